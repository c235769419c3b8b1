/*
 * Defines the tag records used for logged values and their display. Tag pairs a tag number with a
 * value, and FormattedTagValue holds the display text, unit, factored value and name. Both
 * implement F#-style structural equality, ordering and hashing over their fields. TagMetaData
 * carries the two XML texts a formatter is built from. Xml turns those texts into a tag-definition
 * map and a constants map, then closes over both maps in two functions: one formats a tag and one
 * only factors its value. Utils reads embedded resources as text.
 */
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
    /// <summary>
    /// The backing fields are hidden from the debugger, while Number and Value expose them as
    /// record fields 0 and 1.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int tagNumber;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal a tagValue;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public int Number { get { return this.tagNumber; } }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public a Value { get { return this.tagValue; } }
    /// <summary>
    /// These are internal aliases of the same two fields.
    /// </summary>
    internal int id { get { return this.tagNumber; } }
    internal a value { get { return this.tagValue; } }
    public Tag(int number, a value)
    {
      this.tagNumber = number;
      this.tagValue = value;
    }
    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Tag<a>, string>>(new PrintfFormat<FSharpFunc<Tag<a>, string>, Unit, string, string, Tag<a>>("%+A")).Invoke(this);
    }
    /// <summary>
    /// A non-Tag argument throws InvalidCastException at the cast, and null sorts before any tag.
    /// The number decides first, so Tag(20, 9f) is less than Tag(21, 1f), and only equal numbers
    /// compare the values through comp.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      Tag<a> other = (Tag<a>) obj;
      if (other == null) return 1;
      int n = this.tagNumber.CompareTo(other.tagNumber);
      return n != 0 ? n : HashCompare.GenericComparisonWithComparerIntrinsic<a>(comp, this.tagValue, other.tagValue);
    }
    public int CompareTo(Tag<a> obj) { return this.CompareTo((object) obj, LanguagePrimitives.GenericComparer); }
    public int CompareTo(object obj) { return this.CompareTo(obj, LanguagePrimitives.GenericComparer); }
    public int GetHashCode(IEqualityComparer comp)
    {
      int i = 0;
      // The value's hash is mixed in first and the number second, each step shifting the running
      // hash, so tags equal by both fields hash alike.
      i = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<a>(comp, this.tagValue) + ((i << 6) + (i >> 2)));
      i = -1640531527 + (this.tagNumber + ((i << 6) + (i >> 2)));
      return i;
    }
    public override int GetHashCode() { return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
    /// <summary>
    /// Null or a non-Tag gives false. Otherwise both the number and the value must match under
    /// comp.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      Tag<a> other = obj as Tag<a>;
      return other != null && this.tagNumber == other.tagNumber && HashCompare.GenericEqualityWithComparerIntrinsic<a>(comp, this.tagValue, other.tagValue);
    }
    public bool Equals(Tag<a> obj)
    {
      // ER equality treats NaN as equal to NaN, so Tag(1, NaN).Equals(Tag(1, NaN)) is true here.
      return obj != null && this.tagNumber == obj.tagNumber && HashCompare.GenericEqualityERIntrinsic<a>(this.tagValue, obj.tagValue);
    }
    /// <summary>
    /// The as-cast makes any non-Tag compare unequal instead of throwing.
    /// </summary>
    public override bool Equals(object obj) { return this.Equals(obj as Tag<a>); }
  }

  /// <summary>A tag value formatted for display: text (with unit), the unit, the factored value and the parameter name.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class FormattedTagValue : IEquatable<FormattedTagValue>, IStructuralEquatable, IComparable<FormattedTagValue>, IComparable, IStructuralComparable
  {
    internal string text;
    internal FSharpOption<string> unit;
    internal float value;
    internal string name;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Text { get { return this.text; } }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpOption<string> Unit { get { return this.unit; } }
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public float Value { get { return this.value; } }
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public string Name { get { return this.name; } }
    public FormattedTagValue(string text, FSharpOption<string> unit, float value, string name)
    {
      this.text = text;
      this.unit = unit;
      this.value = value;
      this.name = name;
    }
    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FormattedTagValue, string>>(new PrintfFormat<FSharpFunc<FormattedTagValue, string>, Microsoft.FSharp.Core.Unit, string, string, FormattedTagValue>("%+A")).Invoke(this);
    }
    /// <summary>
    /// Ordering is delegated to Comparers.TagFormatCache, and null sorts first.
    /// </summary>
    public int CompareTo(FormattedTagValue obj) { return obj == null ? 1 : Comparers.TagFormatCache.CompareFormattedTagValues(this, obj, null); }
    /// <summary>
    /// A non-null object of another type throws InvalidCastException, while null reaches the typed
    /// overload and gives 1.
    /// </summary>
    public int CompareTo(object obj) { return this.CompareTo((FormattedTagValue) obj); }
    public int CompareTo(object obj, IComparer comp) { return obj == null ? 1 : Comparers.TagFormatCache.CompareFormattedTagValuesWithComparer(comp, this, (FormattedTagValue) obj, null); }
    public int GetHashCode(IEqualityComparer comp)
    {
      int i = 0;
      // The fields are hashed in reverse declaration order (name, value, unit, text), with null
      // strings contributing 0.
      i = -1640531527 + ((this.name != null ? this.name.GetHashCode() : 0) + ((i << 6) + (i >> 2)));
      i = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<float>(comp, this.value) + ((i << 6) + (i >> 2)));
      i = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.unit) + ((i << 6) + (i >> 2)));
      i = -1640531527 + ((this.text != null ? this.text.GetHashCode() : 0) + ((i << 6) + (i >> 2)));
      return i;
    }
    public override int GetHashCode() { return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
    public bool Equals(object obj, IEqualityComparer comp)
    {
      FormattedTagValue other = obj as FormattedTagValue;
      // Strings are compared ordinally, and the unit option and float value are compared through
      // comp.
      return other != null && string.Equals(this.text, other.text) && HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.unit, other.unit)
        && HashCompare.GenericEqualityWithComparerIntrinsic<float>(comp, this.value, other.value) && string.Equals(this.name, other.name);
    }
    /// <summary>
    /// Uses the ER comparer, so NaN values compare equal here.
    /// </summary>
    public bool Equals(FormattedTagValue obj) { return this.Equals((object) obj, LanguagePrimitives.GenericEqualityERComparer); }
    public override bool Equals(object obj) { return this.Equals(obj as FormattedTagValue); }
  }

  /// <summary>The tag definitions XML and the constants XML a formatter is built from; equal when both texts are equal.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class TagMetaData : IEquatable<TagMetaData>
  {
    internal string tagsXml;
    internal string constantsXml;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string TagsXml { get { return this.tagsXml; } }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string ConstantsXml { get { return this.constantsXml; } }
    public TagMetaData(string tagsXml, string constantsXml)
    {
      this.tagsXml = tagsXml;
      this.constantsXml = constantsXml;
    }
    /// <summary>
    /// Two metadata records are equal only when both XML texts match exactly, and a null text
    /// equals only another null.
    /// </summary>
    public bool Equals(TagMetaData obj) { return obj != null && string.Equals(this.tagsXml, obj.tagsXml) && string.Equals(this.constantsXml, obj.constantsXml); }
    public override bool Equals(object obj) { return this.Equals(obj as TagMetaData); }
    public override int GetHashCode()
    {
      int i = 0;
      // The constants text is hashed first, then the tags text, with null contributing 0.
      i = -1640531527 + ((this.constantsXml != null ? this.constantsXml.GetHashCode() : 0) + ((i << 6) + (i >> 2)));
      i = -1640531527 + ((this.tagsXml != null ? this.tagsXml.GetHashCode() : 0) + ((i << 6) + (i >> 2)));
      return i;
    }
  }

  public static partial class Xml
  {
    /// <summary>The tag definitions (for the unit system) and the constants of the metadata.</summary>
    public static Tuple<FSharpMap<int, XmlElement>, FSharpMap<float, string>> metaInfoToMaps(TagMetaData metaData, UnitSystem unitSystem)
    {
      // The tags XML is parsed into elements and reduced to a map for the unit system, while the
      // constants text goes through its own converter.
      return new Tuple<FSharpMap<int, XmlElement>, FSharpMap<float, string>>(
        toTagsMap(XmlElement.Create(new StringReader(metaData.tagsXml)), unitSystem), toConstantsMapFromXml.Invoke(metaData.constantsXml));
    }

    /// <summary>None when the tag has no definition.</summary>
    internal static FSharpOption<FormattedTagValue> formatTagValue(FSharpMap<int, XmlElement> tagsMap, FSharpMap<float, string> constantsMap, IFormatProvider culture, Tag<float> tag)
    {
      // A tag number missing from the map yields None instead of a formatted value.
      FSharpOption<XmlElement> definition = tagsMap.TryFind(tag.tagNumber);
      return definition == null ? null : FSharpOption<FormattedTagValue>.Some(formatTagWithDefinition(definition.Value, constantsMap, tag.tagValue, culture));
    }

    internal static Tuple<FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpFunc<Tag<float>, FSharpOption<float>>> createTagFormattersInternal(TagMetaData metaData, UnitSystem unitSystem, CultureInfo culture)
    {
      // The XML is parsed once here, and both returned closures reuse these maps on every call
      // instead of reparsing.
      var maps = metaInfoToMaps(metaData, unitSystem);
      FSharpMap<int, XmlElement> tagsMap = maps.Item1;
      // The second function gives None for an undefined tag and otherwise the definition's
      // factored value.
      return new Tuple<FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpFunc<Tag<float>, FSharpOption<float>>>(
        new TagFormatValueClosure(culture, tagsMap, maps.Item2),
        FSharpFunc<Tag<float>, FSharpOption<float>>.FromConverter(tag => OptionModule.Map(FSharpFunc<XmlElement, float>.FromConverter(d => factorValue(d, tag.tagValue)), tagsMap.TryFind(tag.tagNumber))));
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
      // GetManifestResourceStream returns null for an unknown name, and StreamReader then throws
      // ArgumentNullException. Both the stream and the reader are disposed on exit.
      using (Stream stream = typeof(Utils).GetTypeInfo().Assembly.GetManifestResourceStream(name))
      using (StreamReader reader = new StreamReader(stream))
        return reader.ReadToEnd();
    }
  }
}
