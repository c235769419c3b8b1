using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using FSharp.Data.Runtime;
using FSharp.Data.Runtime.BaseTypes;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Torvavel.WeldOS;
using Torvavel.WeldOS.Tags;
using static Torvavel.Synergiclines.Synergiclines;
using HashCompare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Torvavel.Tpsi.Jobs
{
  /// <summary>
  /// A job formatted for display: name, number, revision and the groups of display rows.
  /// Ordered by Comparers.JobComparers.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class FormattedTpsiJob : IEquatable<FormattedTpsiJob>, IComparable<FormattedTpsiJob>, IComparable, IStructuralComparable
  {
    internal string name;
    internal int number;
    internal int revision;
    internal JobValueGroup<TpsiJobValue>[] groups;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Name { get { return this.name; } }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public int Number { get { return this.number; } }
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public int Revision { get { return this.revision; } }
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public JobValueGroup<TpsiJobValue>[] Groups { get { return this.groups; } }
    public FormattedTpsiJob(string name, int number, int revision, JobValueGroup<TpsiJobValue>[] groups)
    {
      this.name = name;
      this.number = number;
      this.revision = revision;
      this.groups = groups;
    }
    public int CompareTo(FormattedTpsiJob obj) { return Comparers.JobComparers.CompareFormattedJobs(this, obj, null); }
    public int CompareTo(object obj) { return this.CompareTo((FormattedTpsiJob) obj); }
    public int CompareTo(object obj, IComparer comp) { return Comparers.JobComparers.CompareFormattedJobsWithComparer(comp, this, obj, (FormattedTpsiJob) obj, null); }
    public bool Equals(FormattedTpsiJob obj)
    {
      return obj != null && string.Equals(this.name, obj.name) && this.number == obj.number && this.revision == obj.revision
        && HashCompare.GenericEqualityERIntrinsic<JobValueGroup<TpsiJobValue>[]>(this.groups, obj.groups);
    }
    public override bool Equals(object obj) { return this.Equals(obj as FormattedTpsiJob); }
    public override int GetHashCode() { return HashCompare.GenericHashIntrinsic(this.groups) ^ this.number ^ (this.name ?? "").GetHashCode(); }
  }

  /// <summary>
  /// One display row of a formatted job: name, value text, value id (-1 for rows that are no
  /// tag), whether the icon is shown and the icon key.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class TpsiJobValue : IEquatable<TpsiJobValue>, IComparable<TpsiJobValue>, IComparable, IStructuralComparable
  {
    internal string name;
    internal string value;
    internal int valueId;
    internal bool isIconShown;
    internal FSharpOption<string> icon;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Name { get { return this.name; } }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string Value { get { return this.value; } }
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public int ValueId { get { return this.valueId; } }
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public bool IsIconShown { get { return this.isIconShown; } }
    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public FSharpOption<string> Icon { get { return this.icon; } }
    public TpsiJobValue(string name, string value, int valueId, bool isIconShown, FSharpOption<string> icon)
    {
      this.name = name;
      this.value = value;
      this.valueId = valueId;
      this.isIconShown = isIconShown;
      this.icon = icon;
    }
    public int CompareTo(TpsiJobValue obj)
    {
      if (obj == null) return 1;
      int n = string.CompareOrdinal(this.name, obj.name);
      return n < 0 ? n : Comparers.JobComparers.CompareTpsiJobValues(this, obj, n, null);
    }
    public int CompareTo(object obj) { return this.CompareTo((TpsiJobValue) obj); }
    public int CompareTo(object obj, IComparer comp)
    {
      TpsiJobValue other = (TpsiJobValue) obj;
      if (other == null) return 1;
      int n = string.CompareOrdinal(this.name, other.name);
      return n < 0 ? n : Comparers.JobComparers.CompareTpsiJobValuesWithComparer(comp, this, other, n, null);
    }
    public bool Equals(TpsiJobValue obj)
    {
      return obj != null && string.Equals(this.name, obj.name) && string.Equals(this.value, obj.value) && this.valueId == obj.valueId && this.isIconShown == obj.isIconShown
        && HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.icon, obj.icon);
    }
    public override bool Equals(object obj) { return this.Equals(obj as TpsiJobValue); }
    public override int GetHashCode() { return (this.name ?? "").GetHashCode() ^ (this.value ?? "").GetHashCode() ^ this.valueId; }
    public override string ToString() { return string.Format("{0}: {1}", this.name, this.value); }
  }

  /// <summary>One job of a job list: uid, name, last change and job type. Ordered by Comparers.JobComparers.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class JobListEntry : IEquatable<JobListEntry>, IComparable<JobListEntry>, IComparable, IStructuralComparable
  {
    internal int number;
    internal string name;
    internal DateTime modified;
    internal int jobType;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public int Number { get { return this.number; } }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string Name { get { return this.name; } }
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public DateTime Modified { get { return this.modified; } }
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public int JobType { get { return this.jobType; } }
    public JobListEntry(int number, string name, DateTime modified, int jobType)
    {
      this.number = number;
      this.name = name;
      this.modified = modified;
      this.jobType = jobType;
    }
    public int CompareTo(JobListEntry obj) { return Comparers.JobComparers.CompareJobInfos(this, obj, null); }
    public int CompareTo(object obj) { return this.CompareTo((JobListEntry) obj); }
    public int CompareTo(object obj, IComparer comp) { return Comparers.JobComparers.CompareJobInfosWithComparer(comp, this, obj, (JobListEntry) obj, null); }
    public bool Equals(JobListEntry obj) { return obj != null && this.number == obj.number && string.Equals(this.name, obj.name) && this.modified == obj.modified && this.jobType == obj.jobType; }
    public override bool Equals(object obj) { return this.Equals(obj as JobListEntry); }
    public override int GetHashCode() { return this.number ^ (this.name ?? "").GetHashCode() ^ this.modified.GetHashCode() ^ this.jobType; }
  }

  /// <summary>A job list: its stamp and the entries in document order.</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class JobList
  {
    internal int stamp;
    internal JobListEntry[] entries;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public int Stamp { get { return this.stamp; } }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public JobListEntry[] Jobs { get { return this.entries; } }
    public JobList(int stamp, JobListEntry[] jobs)
    {
      this.stamp = stamp;
      this.entries = jobs;
    }
  }

  public static partial class Xml
  {
    /// <summary>uid is required; a missing name is "", a missing modified date MinValue, a missing type -1.</summary>
    internal static JobListEntry toJobListEntry(XmlElement job)
    {
      var uid = XmlRuntime.TryGetAttribute(job, "uid");
      var name = XmlRuntime.ConvertOptional<string>(job, "name", t => Operators.DefaultArg(XmlRuntime.TryGetValue(t), ""));
      var modified = XmlRuntime.ConvertOptional<string>(job, "modified", t => Operators.DefaultArg(XmlRuntime.TryGetValue(t), ""));
      var type = XmlRuntime.ConvertOptional<FSharpOption<int>>(job, "type", t => TextRuntime.ConvertInteger("", XmlRuntime.TryGetValue(t)));
      DateTime date;
      return new JobListEntry(TextRuntime.GetNonOptionalValue<int>("Attribute uid", TextRuntime.ConvertInteger("", uid), uid),
        Operators.DefaultArg(name, ""),
        modified != null && DateTime.TryParse(modified.Value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out date) ? date : DateTime.MinValue,
        type != null && type.Value != null ? type.Value.Value : -1);
    }

    /// <summary>Writes one job the way tpsiJobsToXml writes a list of one.</summary>
    public static string tpsiJobToXml(TpsiJob job) => tpsiJobsToXml(FSharpList<TpsiJob>.Cons(job, FSharpList<TpsiJob>.Empty));
  }

  public static partial class Formatted
  {
    internal static TpsiJobValue createJobValue(string name, string value, int valueId, bool isIconShown, FSharpOption<string> icon)
    {
      return new TpsiJobValue(name, value, valueId, isIconShown, icon);
    }

    /// <summary>The intermediate-arc icon shows when the wire feed speed lies in the line's intermediate-arc range.</summary>
    internal static bool isIntermediateIconShown(FSharpOption<Synergicline> synergicLine, float wireFeedSpeed)
    {
      return synergicLine != null && synergicLine.Value.FdMinIntermediateArc <= wireFeedSpeed && wireFeedSpeed <= synergicLine.Value.FdMaxIntermediateArc;
    }
  }

  public static partial class Editor
  {
    /// <summary>
    /// A tag without ranges (or tag 110) edits as text, one whose ranges all carry constants as
    /// an enum, one with a formatted range as a number; anything else is shown read-only.
    /// </summary>
    internal static EditableTpsiJobValue toEditableValue(FSharpFunc<string, string> translateValueName, XmlElement tagDefinition, FSharpMap<float, string> constantsMap, Tag<float> tag)
    {
      FSharpOption<EditableTpsiJobValue> value = ValueEditors.stringEditableJobValue(translateValueName, constantsMap, tagDefinition, tag)
        ?? ValueEditors.enumEditableJobValue(translateValueName, constantsMap, tagDefinition, tag)
        ?? ValueEditors.numericEditableJobValue(translateValueName, constantsMap, tagDefinition, tag);
      if (value != null)
      {
        return value.Value;
      }
      var parName = XmlRuntime.TryGetAttribute(XmlRuntime.GetChild(tagDefinition, "parname"), "def");
      return new StringEditableTpsiJobValue(translateValueName.Invoke(Operators.DefaultArg(parName, "")), tag.tagNumber, true, tag.tagValue.ToString(CultureInfo.InvariantCulture));
    }

    public static partial class Utils
    {
      /// <summary>The computed values (16, 13, 10) follow the wire feed speed and are not edited directly.</summary>
      public static bool isReadOnlyTag(int id)
      {
        return compuatedTags.Contains(id);
      }
    }
  }

  /// <summary>Helpers shared by the editor and the formatter: visible tags, wire texts, unit factors.</summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Shared
  {
    internal static FSharpList<FSharpSet<int>> tagGroups => Comparers.JobTags.Functions.GroupedTagIds;

    /// <summary>The tags the line corrects (its corrections' tag uids); empty without a line.</summary>
    public static FSharpSet<int> getCorrectionTagsOrEmpty(FSharpOption<Synergicline> synergicLine)
    {
      return synergicLine == null ? SetModule.Empty<int>() : new FSharpSet<int>(synergicLine.Value.corrections.Select(c => c.tagUid));
    }

    /// <summary>
    /// A grouped tag is shown only when the line corrects a tag of its group; every other tag is
    /// always shown.
    /// </summary>
    public static bool isTagVisible(FSharpSet<int> correctionTags, int id)
    {
      FSharpOption<FSharpSet<int>> group = Comparers.JobTags.Functions.TagGroupMap.TryFind(id);
      return group == null || !SetModule.IsEmpty(SetModule.Intersect(group.Value, correctionTags));
    }

    /// <summary>The line's wire materials, each named by its constant when one is known, joined with ", ".</summary>
    public static string getWireMaterial(FSharpMap<float, string> constantsMap, Synergicline line)
    {
      return string.Join(", ", line.material.Select(m => Operators.DefaultArg(constantsMap.TryFind(m.ID), m.name)));
    }

    /// <summary>The line's wire diameters (stored in mm), in mm or in inches.</summary>
    public static string getWireDiameter(UnitSystem unitSystem, Synergicline line)
    {
      return string.Join(", ", line.diameter.Select(d => unitSystem == UnitSystem.Metric
        ? d.ID.ToString("0.0#", CultureInfo.InvariantCulture) + " mm"
        : (d.ID / 25.4f).ToString("0.0##", CultureInfo.InvariantCulture) + " in"));
    }

    /// <summary>The factor of a tag definition (1 without one).</summary>
    public static float getUnitSystemFactor(XmlElement tagDefinition)
    {
      return Torvavel.WeldOS.Tags.Xml.factorValue(tagDefinition, 1f);
    }

    /// <summary>Reads "tag uid → index → value" maps from &lt;maps&gt;&lt;map uid&gt;&lt;value index&gt;v&lt;/value&gt;.</summary>
    [Serializable]
    internal sealed class ValueMapParser : FSharpFunc<string, FSharpMap<int, FSharpMap<int, float>>>
    {
      public override FSharpMap<int, FSharpMap<int, float>> Invoke(string xml)
      {
        XmlElement root = XmlElement.Create(new System.IO.StringReader(xml));
        return MapModule.OfSeq(XmlRuntime.ConvertArray(root, "map", t => t).Select(m => Tuple.Create(
          int.Parse(XmlRuntime.TryGetAttribute(m, "uid").Value, CultureInfo.InvariantCulture),
          MapModule.OfSeq(XmlRuntime.ConvertArray(m, "value", t => t).Select(v => Tuple.Create(
            int.Parse(XmlRuntime.TryGetAttribute(v, "index").Value, CultureInfo.InvariantCulture),
            float.Parse(XmlRuntime.TryGetValue(v).Value, CultureInfo.InvariantCulture)))))));
      }
    }

    [Serializable]
    internal sealed class TagListToSet : FSharpFunc<FSharpList<int>, FSharpSet<int>>
    {
      public override FSharpSet<int> Invoke(FSharpList<int> tags) => new FSharpSet<int>(tags);
    }

    [Serializable]
    internal sealed class GroupToPairs : FSharpFunc<FSharpSet<int>, IEnumerable<Tuple<int, FSharpSet<int>>>>
    {
      public override IEnumerable<Tuple<int, FSharpSet<int>>> Invoke(FSharpSet<int> group) => group.Select(id => Tuple.Create(id, group));
    }

    [Serializable]
    internal sealed class GroupSelector : FSharpFunc<FSharpSet<int>, FSharpSet<int>>
    {
      public override FSharpSet<int> Invoke(FSharpSet<int> group) => group;
    }
  }

  /// <summary>Groups display values by the fixed tag grouping.</summary>
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Groups
  {
    public static FSharpList<Tuple<string, FSharpList<int>>> grouping => Comparers.JobTags.Functions.TagGroupDefinitions;

    public static FSharpMap<int, string> valueIdLookup => Comparers.JobTags.Functions.GroupNameById;

    /// <summary>Maps each id to the name of the group listing it.</summary>
    public static FSharpMap<c, a> createValueIdLookup<a, b, c>(FSharpList<Tuple<a, b>> groups) where b : IEnumerable<c>
    {
      return MapModule.OfSeq(groups.SelectMany(g => g.Item2.Select(id => Tuple.Create(id, g.Item1))));
    }

    /// <summary>
    /// One group per grouping entry that holds values, in grouping order; a value whose id is in
    /// no group goes to the last group ("CommandValues"). Values keep their order. Group names are
    /// translated (Common and CommandValues by Translations, the others by TpsiTranslations).
    /// </summary>
    public static JobValueGroup<v>[] BuildValueGroups<k, v>(FSharpList<Tuple<string, FSharpList<k>>> groups, FSharpMap<k, string> lookup, FSharpFunc<v, k> idOf, v[] values)
    {
      string fallback = ListModule.Last(groups).Item1;
      var byGroup = values.ToLookup(x => Operators.DefaultArg(lookup.TryFind(idOf.Invoke(x)), fallback));
      return groups.Where(g => byGroup.Contains(g.Item1)).Select(g => new JobValueGroup<v>(translateGroupName(g.Item1), byGroup[g.Item1].ToArray())).ToArray();
    }

    static string translateGroupName(string name)
    {
      if (name == "Common") return Translations.Common;
      if (name == "CommandValues") return Translations.CommandValues;
      return Torvavel.Tpsi.TpsiTranslations.ResourceManager.GetString(name, Translations.Culture) ?? name;
    }
  }

  /// <summary>Labels of the job rows (neutral resource Torvavel.Tpsi.Jobs.Translations).</summary>
  public class Translations
  {
    static System.Resources.ResourceManager resourceMan;

    public static System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (resourceMan == null)
          resourceMan = new System.Resources.ResourceManager("Torvavel.Tpsi.Jobs.Translations", typeof(Translations).Assembly);
        return resourceMan;
      }
    }

    public static CultureInfo Culture { get; set; }

    public static string Name => ResourceManager.GetString("Name", Culture);
    public static string Gas => ResourceManager.GetString("Gas", Culture);
    public static string Wire => ResourceManager.GetString("Wire", Culture);
    public static string WireDiameter => ResourceManager.GetString("WireDiameter", Culture);
    public static string Characteristic => ResourceManager.GetString("Characteristic", Culture);
    public static string SynergicLineProperty => ResourceManager.GetString("SynergicLineProperty", Culture);
    public static string Common => ResourceManager.GetString("Common", Culture);
    public static string CommandValues => ResourceManager.GetString("CommandValues", Culture);
  }
}

namespace Torvavel.Tpsi.SynergicLines
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Functions
  {
    /// <summary>
    /// The value of the curve (values over positions) at position x, interpolated linearly
    /// between the neighbouring points and held at the ends.
    /// </summary>
    public static float getValueWhere(List<float> values, List<float> positions, float x)
    {
      int n = Math.Min(values.Count, positions.Count);
      if (x <= positions[0]) return values[0];
      for (int i = 1; i < n; i++)
      {
        if (x <= positions[i])
          return values[i - 1] + (values[i] - values[i - 1]) * (x - positions[i - 1]) / (positions[i] - positions[i - 1]);
      }
      return values[n - 1];
    }

    /// <summary>The line whose humanID is the job's reference, or None.</summary>
    public static FSharpOption<Synergicline> tryFindSynergicLine(int reference, List<Synergicline> lines)
    {
      Synergicline line = lines.FirstOrDefault(l => l.humanID == reference);
      return line == null ? null : FSharpOption<Synergicline>.Some(line);
    }
  }
}
