/*
 * Defines the Tpsi variants of the section and weld documentation records. A section pairs shared
 * section details with optional JobNumber, JobRevision and SynRefNumber values, a JobMode flag and
 * a welding mode string. The weld record pairs shared welding details with an ordered list of
 * these sections and a map of limit-monitoring information keyed by value type. Both records are
 * immutable and get value semantics from field-by-field equality, hashing and %+A printing. The
 * weld record reaches into each section and map entry through F# list and map structural equality.
 * Absent optional values are F# None, and two None values in the same field compare equal.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Torvavel.Tpsi.Docu
{
  ///<summary>File version: 2.15.8.0</summary>
  [System.Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class SectionDetails : System.IEquatable<SectionDetails>, System.Collections.IStructuralEquatable
  {
    /// <summary>
    /// This is the same shared section type the arc sensor section record holds, so both section
    /// kinds carry identical common data.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly global::Torvavel.WeldOS.Docu.CommonSectionDetails commonSectionDetails;
    /// <summary>
    /// None when no job number is given; Some 0 and None are distinct values for both equality and
    /// hashing.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly FSharpOption<int> jobNumber;
    /// <summary>
    /// Optional in the same way as jobNumber; it is compared and hashed independently of it.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly FSharpOption<int> jobRevision;
    /// <summary>
    /// A plain flag; the hash maps false to 0 and true to 1.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly bool jobMode;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string weldingMode;
    /// <summary>
    /// Optional like the job fields, and it is the first field folded into the hash.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly FSharpOption<int> synRefNumber;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public global::Torvavel.WeldOS.Docu.CommonSectionDetails CommonSectionDetails
    {
      get
      {
        return this.commonSectionDetails;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpOption<int> JobNumber
    {
      get
      {
        return this.jobNumber;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public FSharpOption<int> JobRevision
    {
      get
      {
        return this.jobRevision;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public bool JobMode
    {
      get
      {
        return this.jobMode;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public string WeldingMode
    {
      get
      {
        return this.weldingMode;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public FSharpOption<int> SynRefNumber
    {
      get
      {
        return this.synRefNumber;
      }
    }

    /// <summary>
    /// Takes the six fields in declaration order, which is also the order in which Equals checks
    /// them; no field is validated.
    /// </summary>
    public SectionDetails(global::Torvavel.WeldOS.Docu.CommonSectionDetails commonSectionDetails, FSharpOption<int> jobNumber, FSharpOption<int> jobRevision, bool jobMode, string weldingMode, FSharpOption<int> synRefNumber)
    {
      this.commonSectionDetails = commonSectionDetails;
      this.jobNumber = jobNumber;
      this.jobRevision = jobRevision;
      this.jobMode = jobMode;
      this.weldingMode = weldingMode;
      this.synRefNumber = synRefNumber;
    }

    public override string ToString()
    {
      // %+A prints the options as None or Some value, so missing job data stays visible in the
      // output.
      Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<Torvavel.Tpsi.Docu.SectionDetails,string>, Unit, string, string> printfFormat = new PrintfFormat<FSharpFunc<Torvavel.Tpsi.Docu.SectionDetails,string>, Unit, string, string, Torvavel.Tpsi.Docu.SectionDetails>("%+A");
      return (ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Torvavel.Tpsi.Docu.SectionDetails,string>>((Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Torvavel.Tpsi.Docu.SectionDetails,string>,Microsoft.FSharp.Core.Unit,string,string>) printfFormat)).Invoke(this);
    }

    public int GetHashCode(System.Collections.IEqualityComparer comp)
    {
      int objectHashCode = 0;
      // Fields are folded from the last declared, synRefNumber, back to commonSectionDetails. Each
      // step adds the constant, the field hash and the previous value shifted by 6 and 2. Options
      // go through F#'s generic hash with comp, so they hash by content. If synRefNumber hashes to
      // s, this first step gives -1640531527 + s, because the start value 0 contributes nothing.
      objectHashCode = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, this.synRefNumber) + ((objectHashCode << 6) + (objectHashCode >> 2)));
      objectHashCode = -1640531527 + (((object) this.weldingMode == null ? 0 : this.weldingMode.GetHashCode()) + ((objectHashCode << 6) + (objectHashCode >> 2)));
      // With jobMode true this step adds 1, and with false it adds 0; flipping only the flag
      // changes this step's input by 1, and later steps mix that difference further.
      objectHashCode = -1640531527 + ((!this.jobMode ? 0 : 1) + ((objectHashCode << 6) + (objectHashCode >> 2)));
      objectHashCode = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, this.jobRevision) + ((objectHashCode << 6) + (objectHashCode >> 2)));
      objectHashCode = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, this.jobNumber) + ((objectHashCode << 6) + (objectHashCode >> 2)));
      // commonSectionDetails is mixed in last and, unlike the other fields, hashes through its own
      // comparer-aware GetHashCode.
      objectHashCode = -1640531527 + (this.commonSectionDetails.GetHashCode(comp) + ((objectHashCode << 6) + (objectHashCode >> 2)));
      return objectHashCode;
    }

    public sealed override int GetHashCode()
    {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// This overload passes comp down to the nested record and the options. It returns false for
    /// null and for any other type, including Torvavel.ArcSensor.Docu.SectionDetails.
    /// </summary>
    public bool Equals(object obj, System.Collections.IEqualityComparer comp)
    {
      Torvavel.Tpsi.Docu.SectionDetails obj1 = obj as Torvavel.Tpsi.Docu.SectionDetails;
      if (obj1 != null)
      {
        Torvavel.Tpsi.Docu.SectionDetails index1 = this;
        Torvavel.Tpsi.Docu.SectionDetails index2 = obj1;
        // The chain stops at the first mismatch and checks fields in declaration order. Strings
        // use ordinal string.Equals, and the options use F#'s generic equality with comp, so two
        // None values are equal.
        return index1.commonSectionDetails.Equals((object) index2.commonSectionDetails, comp)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, index1.jobNumber, index2.jobNumber)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, index1.jobRevision, index2.jobRevision)
          && index1.jobMode == index2.jobMode
          && string.Equals(index1.weldingMode, index2.weldingMode)
          && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, index1.synRefNumber, index2.synRefNumber);
      }
      return false;
    }

    public bool Equals(Torvavel.Tpsi.Docu.SectionDetails obj)
    {
      if ((Torvavel.Tpsi.Docu.SectionDetails) obj != null)
      {
        // The typed path uses GenericEqualityERIntrinsic for the options and the nested details'
        // own Equals, with no comparer. The evaluation order matches the comparer overload, so the
        // first differing field ends the check.
        if (this.commonSectionDetails.Equals(obj.commonSectionDetails) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.jobNumber, obj.jobNumber) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.jobRevision, obj.jobRevision) && (this.jobMode == obj.jobMode))
          return string.Equals(this.weldingMode, obj.weldingMode) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.synRefNumber, obj.synRefNumber);
        else
          return false;
      }
      else
        return false;
    }

    public sealed override bool Equals(object obj)
    {
      // Funnels through the typed overload, so both Equals entry points agree on every field.
      Torvavel.Tpsi.Docu.SectionDetails obj1 = obj as Torvavel.Tpsi.Docu.SectionDetails;
      if (obj1 != null)
        return this.Equals(obj1);
      else
        return false;
    }
  }

  ///<summary>File version: 2.15.8.0</summary>
  [System.Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class WeldingDetails<TMachineInfo> : System.IEquatable<WeldingDetails<TMachineInfo>>, System.Collections.IStructuralEquatable
  {
    /// <summary>
    /// Shared weld data typed by TMachineInfo, stored and compared as given.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly global::Torvavel.WeldOS.Docu.CommonWeldingDetails<TMachineInfo> commonWeldingDetails;
    /// <summary>
    /// An ordered list of Tpsi sections; equality is positional, so reordering the sections makes
    /// two records unequal.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly FSharpList<Torvavel.Tpsi.Docu.SectionDetails> sections;
    /// <summary>
    /// An F# map keyed by LimitMonitoringValueType, so each key appears at most once. Map equality
    /// compares keys and values independently of insertion order, so the same entries added in
    /// another order give an equal record.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly FSharpMap<Torvavel.WeldOS.Docu.LimitMonitoringValueType, global::Torvavel.WeldOS.Docu.LimitMonitoringInfo> limitMonitoring;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public global::Torvavel.WeldOS.Docu.CommonWeldingDetails<TMachineInfo> CommonWeldingDetails
    {
      get
      {
        return this.commonWeldingDetails;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpList<Torvavel.Tpsi.Docu.SectionDetails> Sections
    {
      get
      {
        return this.sections;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public FSharpMap<Torvavel.WeldOS.Docu.LimitMonitoringValueType, global::Torvavel.WeldOS.Docu.LimitMonitoringInfo> LimitMonitoring
    {
      get
      {
        return this.limitMonitoring;
      }
    }

    /// <summary>
    /// All three fields are stored as given; an empty list or an empty map is a valid value.
    /// </summary>
    public WeldingDetails(global::Torvavel.WeldOS.Docu.CommonWeldingDetails<TMachineInfo> commonWeldingDetails, FSharpList<Torvavel.Tpsi.Docu.SectionDetails> sections, FSharpMap<Torvavel.WeldOS.Docu.LimitMonitoringValueType, global::Torvavel.WeldOS.Docu.LimitMonitoringInfo> limitMonitoring)
    {
      this.commonWeldingDetails = commonWeldingDetails;
      this.sections = sections;
      this.limitMonitoring = limitMonitoring;
    }

    public override string ToString()
    {
      Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<Torvavel.Tpsi.Docu.WeldingDetails<TMachineInfo>,string>, Unit, string, string> printfFormat = new PrintfFormat<FSharpFunc<Torvavel.Tpsi.Docu.WeldingDetails<TMachineInfo>,string>, Unit, string, string, Torvavel.Tpsi.Docu.WeldingDetails<TMachineInfo>>("%+A");
      return (ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Torvavel.Tpsi.Docu.WeldingDetails<TMachineInfo>,string>>(printfFormat)).Invoke(this);
    }

    public int GetHashCode(System.Collections.IEqualityComparer comp)
    {
      int objectHashCode = 0;
      // Folds the map first, then the sections, then the common details. The map is hashed by F#'s
      // generic hash with comp, which derives from its entries.
      objectHashCode = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<Torvavel.WeldOS.Docu.LimitMonitoringValueType, global::Torvavel.WeldOS.Docu.LimitMonitoringInfo>>(comp, this.limitMonitoring) + ((objectHashCode << 6) + (objectHashCode >> 2)));
      objectHashCode = -1640531527 + (this.sections.GetHashCode(comp) + ((objectHashCode << 6) + (objectHashCode >> 2)));
      objectHashCode = -1640531527 + (this.commonWeldingDetails.GetHashCode(comp) + ((objectHashCode << 6) + (objectHashCode >> 2)));
      return objectHashCode;
    }

    public sealed override int GetHashCode()
    {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(object obj, System.Collections.IEqualityComparer comp)
    {
      Torvavel.Tpsi.Docu.WeldingDetails<TMachineInfo> obj1 = obj as Torvavel.Tpsi.Docu.WeldingDetails<TMachineInfo>;
      if (obj1 != null)
      {
        Torvavel.Tpsi.Docu.WeldingDetails<TMachineInfo> index1 = this;
        Torvavel.Tpsi.Docu.WeldingDetails<TMachineInfo> index2 = obj1;
        // Short-circuits in declaration order: common details, then sections with comp, then the
        // map with F#'s comparer-aware generic equality. A mismatch in the sections skips the map
        // comparison.
        return ((index1.commonWeldingDetails.Equals((object) index2.commonWeldingDetails, comp)) && index1.sections.Equals((object) index2.sections, comp)) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<Torvavel.WeldOS.Docu.LimitMonitoringValueType, global::Torvavel.WeldOS.Docu.LimitMonitoringInfo>>(comp, index1.limitMonitoring, index2.limitMonitoring);
      }
      return false;
    }

    public bool Equals(Torvavel.Tpsi.Docu.WeldingDetails<TMachineInfo> obj)
    {
      if ((Torvavel.Tpsi.Docu.WeldingDetails<TMachineInfo>) obj != null)
      {
        if (this.commonWeldingDetails.Equals(obj.commonWeldingDetails))
        {
          // Sections and map go through GenericEqualityERIntrinsic without a comparer: the lists
          // are compared pairwise and the maps entry by entry.
          return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Torvavel.Tpsi.Docu.SectionDetails>>(this.sections, obj.sections) && global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpMap<Torvavel.WeldOS.Docu.LimitMonitoringValueType, global::Torvavel.WeldOS.Docu.LimitMonitoringInfo>>(this.limitMonitoring, obj.limitMonitoring);
        }
        else
          return false;
      }
      else
        return false;
    }

    public sealed override bool Equals(object obj)
    {
      Torvavel.Tpsi.Docu.WeldingDetails<TMachineInfo> obj1 = obj as Torvavel.Tpsi.Docu.WeldingDetails<TMachineInfo>;
      if (obj1 != null)
        return this.Equals(obj1);
      else
        return false;
    }
  }
}
