using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using XmlElement = FSharp.Data.Runtime.BaseTypes.XmlElement;
using HashCompare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Torvavel.WeldOS.Tags
{
  /// <summary>A tag number with its value (F# record, structural equality and order: number, then value).</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Tag<a> : IEquatable<Tag<a>>, IStructuralEquatable, IComparable<Tag<a>>, IComparable, IStructuralComparable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int ur;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal a us;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public int Number { get { return this.ur; } }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public a Value { get { return this.us; } }
    internal int id { get { return this.ur; } }
    internal a value { get { return this.us; } }
    public Tag(int number, a value)
    {
      this.ur = number;
      this.us = value;
    }
    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Tag<a>, string>>(new PrintfFormat<FSharpFunc<Tag<a>, string>, Unit, string, string, Tag<a>>("%+A")).Invoke(this);
    }
    public int CompareTo(object obj, IComparer comp)
    {
      Tag<a> other = (Tag<a>) obj;
      if (other == null) return 1;
      int n = this.ur.CompareTo(other.ur);
      return n != 0 ? n : HashCompare.GenericComparisonWithComparerIntrinsic<a>(comp, this.us, other.us);
    }
    public int CompareTo(Tag<a> obj) { return this.CompareTo((object) obj, LanguagePrimitives.GenericComparer); }
    public int CompareTo(object obj) { return this.CompareTo(obj, LanguagePrimitives.GenericComparer); }
    public int GetHashCode(IEqualityComparer comp)
    {
      int i = 0;
      i = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<a>(comp, this.us) + ((i << 6) + (i >> 2)));
      i = -1640531527 + (this.ur + ((i << 6) + (i >> 2)));
      return i;
    }
    public override int GetHashCode() { return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
    public bool Equals(object obj, IEqualityComparer comp)
    {
      Tag<a> other = obj as Tag<a>;
      return other != null && this.ur == other.ur && HashCompare.GenericEqualityWithComparerIntrinsic<a>(comp, this.us, other.us);
    }
    public bool Equals(Tag<a> obj)
    {
      return obj != null && this.ur == obj.ur && HashCompare.GenericEqualityERIntrinsic<a>(this.us, obj.us);
    }
    public override bool Equals(object obj) { return this.Equals(obj as Tag<a>); }
  }

  /// <summary>A tag value formatted for display: text (with unit), the unit, the factored value and the parameter name.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class FormattedTagValue : IEquatable<FormattedTagValue>, IStructuralEquatable, IComparable<FormattedTagValue>, IComparable, IStructuralComparable
  {
    internal string ut;
    internal FSharpOption<string> uu;
    internal float uv;
    internal string uw;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Text { get { return this.ut; } }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpOption<string> Unit { get { return this.uu; } }
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public float Value { get { return this.uv; } }
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public string Name { get { return this.uw; } }
    public FormattedTagValue(string text, FSharpOption<string> unit, float value, string name)
    {
      this.ut = text;
      this.uu = unit;
      this.uv = value;
      this.uw = name;
    }
    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FormattedTagValue, string>>(new PrintfFormat<FSharpFunc<FormattedTagValue, string>, Microsoft.FSharp.Core.Unit, string, string, FormattedTagValue>("%+A")).Invoke(this);
    }
    public int CompareTo(FormattedTagValue obj) { return obj == null ? 1 : Comparers.TagFormatCache.CompareFormattedTagValues(this, obj, null); }
    public int CompareTo(object obj) { return this.CompareTo((FormattedTagValue) obj); }
    public int CompareTo(object obj, IComparer comp) { return obj == null ? 1 : Comparers.TagFormatCache.CompareFormattedTagValuesWithComparer(comp, this, (FormattedTagValue) obj, null); }
    public int GetHashCode(IEqualityComparer comp)
    {
      int i = 0;
      i = -1640531527 + ((this.uw != null ? this.uw.GetHashCode() : 0) + ((i << 6) + (i >> 2)));
      i = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<float>(comp, this.uv) + ((i << 6) + (i >> 2)));
      i = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.uu) + ((i << 6) + (i >> 2)));
      i = -1640531527 + ((this.ut != null ? this.ut.GetHashCode() : 0) + ((i << 6) + (i >> 2)));
      return i;
    }
    public override int GetHashCode() { return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
    public bool Equals(object obj, IEqualityComparer comp)
    {
      FormattedTagValue other = obj as FormattedTagValue;
      return other != null && string.Equals(this.ut, other.ut) && HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.uu, other.uu)
        && HashCompare.GenericEqualityWithComparerIntrinsic<float>(comp, this.uv, other.uv) && string.Equals(this.uw, other.uw);
    }
    public bool Equals(FormattedTagValue obj) { return this.Equals((object) obj, LanguagePrimitives.GenericEqualityERComparer); }
    public override bool Equals(object obj) { return this.Equals(obj as FormattedTagValue); }
  }

  /// <summary>The tag definitions XML and the constants XML a formatter is built from; equal when both texts are equal.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class TagMetaData : IEquatable<TagMetaData>
  {
    internal string ux;
    internal string uy;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string TagsXml { get { return this.ux; } }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string ConstantsXml { get { return this.uy; } }
    public TagMetaData(string tagsXml, string constantsXml)
    {
      this.ux = tagsXml;
      this.uy = constantsXml;
    }
    public bool Equals(TagMetaData obj) { return obj != null && string.Equals(this.ux, obj.ux) && string.Equals(this.uy, obj.uy); }
    public override bool Equals(object obj) { return this.Equals(obj as TagMetaData); }
    public override int GetHashCode()
    {
      int i = 0;
      i = -1640531527 + ((this.uy != null ? this.uy.GetHashCode() : 0) + ((i << 6) + (i >> 2)));
      i = -1640531527 + ((this.ux != null ? this.ux.GetHashCode() : 0) + ((i << 6) + (i >> 2)));
      return i;
    }
  }

  public static partial class Xml
  {
    /// <summary>The tag definitions (for the unit system) and the constants of the metadata.</summary>
    public static Tuple<FSharpMap<int, XmlElement>, FSharpMap<float, string>> metaInfoToMaps(TagMetaData metaData, UnitSystem unitSystem)
    {
      return new Tuple<FSharpMap<int, XmlElement>, FSharpMap<float, string>>(
        toTagsMap(XmlElement.Create(new StringReader(metaData.ux)), unitSystem), toConstantsMapFromXml.Invoke(metaData.uy));
    }

    /// <summary>None when the tag has no definition.</summary>
    internal static FSharpOption<FormattedTagValue> formatTagValue(FSharpMap<int, XmlElement> tagsMap, FSharpMap<float, string> constantsMap, IFormatProvider culture, Tag<float> tag)
    {
      FSharpOption<XmlElement> definition = tagsMap.TryFind(tag.ur);
      return definition == null ? null : FSharpOption<FormattedTagValue>.Some(formatTagWithDefinition(definition.Value, constantsMap, tag.us, culture));
    }

    internal static Tuple<FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpFunc<Tag<float>, FSharpOption<float>>> createTagFormattersInternal(TagMetaData metaData, UnitSystem unitSystem, CultureInfo culture)
    {
      var maps = metaInfoToMaps(metaData, unitSystem);
      FSharpMap<int, XmlElement> tagsMap = maps.Item1;
      return new Tuple<FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpFunc<Tag<float>, FSharpOption<float>>>(
        new TagFormatValueClosure(culture, tagsMap, maps.Item2),
        FSharpFunc<Tag<float>, FSharpOption<float>>.FromConverter(tag => OptionModule.Map(FSharpFunc<XmlElement, float>.FromConverter(d => factorValue(d, tag.us)), tagsMap.TryFind(tag.ur))));
    }
  }
}

namespace Torvavel.WeldOS
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Utils
  {
    /// <summary>Reads an embedded resource of this assembly as text.</summary>
    public static string readEmbeddedResource(string name)
    {
      using (Stream stream = typeof(Utils).GetTypeInfo().Assembly.GetManifestResourceStream(name))
      using (StreamReader reader = new StreamReader(stream))
        return reader.ReadToEnd();
    }
  }
}
