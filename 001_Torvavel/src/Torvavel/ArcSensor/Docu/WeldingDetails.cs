/*
 * Defines two immutable F# record types for arc sensor documentation. A per-section record pairs
 * shared section details with a welding mode string, and a per-weld record pairs shared welding
 * details with an ordered list of those sections. Both records get value semantics from
 * field-by-field equality, hashing and %+A printing. The weld record reaches into each section
 * through the F# list's own structural equality and hashing. The generic parameter flows only into
 * the common welding details and is not otherwise touched here.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Torvavel.ArcSensor.Docu
{
  ///<summary>File version: 2.15.8.0</summary>
  [System.Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class SectionDetails : System.IEquatable<SectionDetails>, System.Collections.IStructuralEquatable
  {
    /// <summary>
    /// Arc sensor section record, holding only the shared section details and the welding mode. It
    /// is unrelated to the SectionDetails in Torvavel.Tpsi.Docu despite the shared name. Equals uses
    /// an exact type test, so the two types never compare equal.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly global::Torvavel.WeldOS.Docu.CommonSectionDetails commonSectionDetails;
    /// <summary>
    /// Stored as given, and null is allowed: hashing maps a null mode to 0, and string.Equals
    /// treats two nulls as equal.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string weldingMode;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public global::Torvavel.WeldOS.Docu.CommonSectionDetails CommonSectionDetails
    {
      get
      {
        return this.commonSectionDetails;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string WeldingMode
    {
      get
      {
        return this.weldingMode;
      }
    }

    /// <summary>
    /// Assigns both fields without validation, so null inputs are stored as they are; both fields
    /// are readonly, so the instance never changes after construction.
    /// </summary>
    public SectionDetails(global::Torvavel.WeldOS.Docu.CommonSectionDetails commonSectionDetails, string weldingMode)
    {
      this.commonSectionDetails = commonSectionDetails;
      this.weldingMode = weldingMode;
    }

    public override string ToString()
    {
      // The %+A format object is built on every call, and F#'s structured printer then renders the
      // record with its field names and nested values, so any added field shows up in the text
      // automatically.
      Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<Torvavel.ArcSensor.Docu.SectionDetails,string>, Unit, string, string> printfFormat = new PrintfFormat<FSharpFunc<Torvavel.ArcSensor.Docu.SectionDetails,string>, Unit, string, string, Torvavel.ArcSensor.Docu.SectionDetails>("%+A");
      return (ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Torvavel.ArcSensor.Docu.SectionDetails,string>>((Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Torvavel.ArcSensor.Docu.SectionDetails,string>,Microsoft.FSharp.Core.Unit,string,string>) printfFormat)).Invoke(this);
    }

    public int GetHashCode(System.Collections.IEqualityComparer comp)
    {
      int objectHashCode = 0;
      // Fields are folded last-declared first: weldingMode, then commonSectionDetails. Each step
      // adds the constant, the field hash and the previous value shifted left by 6 and right by 2.
      // With a null weldingMode the start value 0 gives -1640531527 + (0 + (0 + 0)) = -1640531527,
      // which the next step shifts and mixes again. Only the nested record receives comp; the
      // string uses its own GetHashCode, which matches the ordinal string.Equals used below.
      objectHashCode = -1640531527 + (((object) this.weldingMode == null ? 0 : this.weldingMode.GetHashCode()) + ((objectHashCode << 6) + (objectHashCode >> 2)));
      objectHashCode = -1640531527 + (this.commonSectionDetails.GetHashCode(comp) + ((objectHashCode << 6) + (objectHashCode >> 2)));
      return objectHashCode;
    }

    public sealed override int GetHashCode()
    {
      // Supplies F#'s generic equality comparer, so callers without a comparer get the same
      // field-by-field hash.
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(object obj, System.Collections.IEqualityComparer comp)
    {
      // The as cast yields null both for null input and for an object of another type, and both
      // cases end in false.
      Torvavel.ArcSensor.Docu.SectionDetails obj1 = obj as Torvavel.ArcSensor.Docu.SectionDetails;
      if (obj1 != null)
      {
        Torvavel.ArcSensor.Docu.SectionDetails index1 = this;
        Torvavel.ArcSensor.Docu.SectionDetails index2 = obj1;
        // Nested details are compared first, using the caller's comparer; the welding modes are
        // compared only if that passes, ordinally and case-sensitively.
        return (index1.commonSectionDetails.Equals((object) index2.commonSectionDetails, comp)) && string.Equals(index1.weldingMode, index2.weldingMode);
      }
      return false;
    }

    public bool Equals(Torvavel.ArcSensor.Docu.SectionDetails obj)
    {
      if ((Torvavel.ArcSensor.Docu.SectionDetails) obj != null)
      {
        // Unlike the comparer overload, the nested details are compared here with their own Equals
        // and no comparer.
        if (this.commonSectionDetails.Equals(obj.commonSectionDetails))
          return string.Equals(this.weldingMode, obj.weldingMode);
        else
          return false;
      }
      else
        return false;
    }

    public sealed override bool Equals(object obj)
    {
      Torvavel.ArcSensor.Docu.SectionDetails obj1 = obj as Torvavel.ArcSensor.Docu.SectionDetails;
      // Delegates to the typed overload after the cast, so both entry points share one comparison.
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
    /// Carries the TMachineInfo-typed data, which this record only compares, hashes and prints.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly global::Torvavel.WeldOS.Docu.CommonWeldingDetails<TMachineInfo> commonWeldingDetails;
    /// <summary>
    /// An immutable F# list kept in the caller's order; an empty section list is still a non-null
    /// list value. Order matters to equality, so [a; b] and [b; a] are different.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly FSharpList<Torvavel.ArcSensor.Docu.SectionDetails> sections;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public global::Torvavel.WeldOS.Docu.CommonWeldingDetails<TMachineInfo> CommonWeldingDetails
    {
      get
      {
        return this.commonWeldingDetails;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpList<Torvavel.ArcSensor.Docu.SectionDetails> Sections
    {
      get
      {
        return this.sections;
      }
    }

    public WeldingDetails(global::Torvavel.WeldOS.Docu.CommonWeldingDetails<TMachineInfo> commonWeldingDetails, FSharpList<Torvavel.ArcSensor.Docu.SectionDetails> sections)
    {
      this.commonWeldingDetails = commonWeldingDetails;
      this.sections = sections;
    }

    public override string ToString()
    {
      Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<Torvavel.ArcSensor.Docu.WeldingDetails<TMachineInfo>,string>, Unit, string, string> printfFormat = new PrintfFormat<FSharpFunc<Torvavel.ArcSensor.Docu.WeldingDetails<TMachineInfo>,string>, Unit, string, string, Torvavel.ArcSensor.Docu.WeldingDetails<TMachineInfo>>("%+A");
      return (ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Torvavel.ArcSensor.Docu.WeldingDetails<TMachineInfo>,string>>(printfFormat)).Invoke(this);
    }

    public int GetHashCode(System.Collections.IEqualityComparer comp)
    {
      int objectHashCode = 0;
      // Uses the same folding as the section record: sections first, then the common details. The
      // list's comparer-aware hash covers the sections.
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
      Torvavel.ArcSensor.Docu.WeldingDetails<TMachineInfo> obj1 = obj as Torvavel.ArcSensor.Docu.WeldingDetails<TMachineInfo>;
      if (obj1 != null)
      {
        Torvavel.ArcSensor.Docu.WeldingDetails<TMachineInfo> index1 = this;
        Torvavel.ArcSensor.Docu.WeldingDetails<TMachineInfo> index2 = obj1;
        // The common details are checked first, and the lists are compared only if they match; the
        // list comparison receives comp for its elements.
        return (index1.commonWeldingDetails.Equals((object) index2.commonWeldingDetails, comp)) && index1.sections.Equals((object) index2.sections, comp);
      }
      return false;
    }

    public bool Equals(Torvavel.ArcSensor.Docu.WeldingDetails<TMachineInfo> obj)
    {
      if ((Torvavel.ArcSensor.Docu.WeldingDetails<TMachineInfo>) obj != null)
      {
        // Walks both lists pairwise, and differing lengths or any unequal section give false.
        if (this.commonWeldingDetails.Equals(obj.commonWeldingDetails))
          return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Torvavel.ArcSensor.Docu.SectionDetails>>(this.sections, obj.sections);
        else
          return false;
      }
      else
        return false;
    }

    public sealed override bool Equals(object obj)
    {
      Torvavel.ArcSensor.Docu.WeldingDetails<TMachineInfo> obj1 = obj as Torvavel.ArcSensor.Docu.WeldingDetails<TMachineInfo>;
      if (obj1 != null)
        return this.Equals(obj1);
      else
        return false;
    }
  }
}
