/*
 * Models a logbook event and the outcome of a resistance/inductance (RL) alignment, using F# core
 * helpers for printing, structural equality, hashing and ordering. RLAlignmentEventDetails is one
 * of three cases: Ok, which carries new and old resistance and inductance values, or Error or
 * Broken, which carry nothing and are each served from one shared instance. Its comparison,
 * equality and hashing all read a numeric case tag first and look at Ok's fields only when both
 * sides are Ok. LogbookEvent bundles a timestamp, a machine serial number and a
 * LogbookEntryDetails value. It orders and equates events field by field in that order, handing
 * the last step to the details value.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Torvavel.WeldOS.Docu.Logbook
{
  /// <summary>
  /// A closed union of alignment outcomes. The constructor is internal, so only the nested case
  /// classes below can derive from it. Callers build values through NewOk, Error and Broken and
  /// tell the cases apart with the Is properties or Tag.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.SumType)]
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  public abstract class RLAlignmentEventDetails : IEquatable<RLAlignmentEventDetails>, IStructuralEquatable, IComparable<RLAlignmentEventDetails>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// One shared instance per payload-free case, so reading Error or Broken never allocates.
    /// Equality still goes by tag, not by reference, so another _Error instance would also count as
    /// equal.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly RLAlignmentEventDetails _unique_Error = (RLAlignmentEventDetails) new RLAlignmentEventDetails._Error();
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly RLAlignmentEventDetails _unique_Broken = (RLAlignmentEventDetails) new RLAlignmentEventDetails._Broken();

    /// <summary>
    /// Backs the DebuggerDisplay attribute. It renders the value through F#'s structured %A
    /// printing, so the debugger shows the case name and its fields.
    /// </summary>
    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      return (object) ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<RLAlignmentEventDetails, string>>((PrintfFormat<FSharpFunc<RLAlignmentEventDetails, string>, Unit, string, string>) new PrintfFormat<FSharpFunc<RLAlignmentEventDetails, string>, Unit, string, string, string>("%+0.8A")).Invoke((RLAlignmentEventDetails) this);
    }

    [DebuggerNonUserCode]
    internal RLAlignmentEventDetails()
    {
    }

    /// <summary>
    /// The only public way to build an Ok case; the four values are stored unchanged, with no range
    /// or NaN check.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    public static RLAlignmentEventDetails NewOk(double resistanceNew, double resistanceOld, double inductanceNew, double inductanceOld)
    {
      return (RLAlignmentEventDetails) new RLAlignmentEventDetails.Ok(resistanceNew, resistanceOld, inductanceNew, inductanceOld);
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsOk
    {
      [DebuggerNonUserCode] get
      {
        return this is RLAlignmentEventDetails.Ok;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static RLAlignmentEventDetails Error
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)] get
      {
        return RLAlignmentEventDetails._unique_Error;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsError
    {
      [DebuggerNonUserCode] get
      {
        return this is RLAlignmentEventDetails._Error;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static RLAlignmentEventDetails Broken
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)] get
      {
        return RLAlignmentEventDetails._unique_Broken;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsBroken
    {
      [DebuggerNonUserCode] get
      {
        return this is RLAlignmentEventDetails._Broken;
      }
    }

    /// <summary>
    /// Case number used by ordering and hashing: Ok is 0, Error is 1, Broken is 2.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag
    {
      [DebuggerNonUserCode] get
      {
        // Tests Broken first, then Error, and falls back to 0, so any instance that is neither
        // counts as Ok.
        return !(this is RLAlignmentEventDetails._Broken) ? (!(this is RLAlignmentEventDetails._Error) ? 0 : 1) : 2;
      }
    }

    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<RLAlignmentEventDetails, string>>((PrintfFormat<FSharpFunc<RLAlignmentEventDetails, string>, Unit, string, string>) new PrintfFormat<FSharpFunc<RLAlignmentEventDetails, string>, Unit, string, string, RLAlignmentEventDetails>("%+A")).Invoke((RLAlignmentEventDetails) this);
    }

    /// <summary>
    /// Orders first by case tag, then, for two Ok values, by resistanceNew, and hands any remaining
    /// tie to a helper in Comparers.Docu.Logbook.
    /// </summary>
    public int CompareTo(RLAlignmentEventDetails obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          RLAlignmentEventDetails alignmentEventDetails1 = this;
          // Same tag mapping as Tag, repeated inline for each operand.
          int num1 = alignmentEventDetails1 is RLAlignmentEventDetails._Broken ? 2 : (alignmentEventDetails1 is RLAlignmentEventDetails._Error ? 1 : 0);
          RLAlignmentEventDetails alignmentEventDetails2 = obj;
          int num2 = alignmentEventDetails2 is RLAlignmentEventDetails._Broken ? 2 : (alignmentEventDetails2 is RLAlignmentEventDetails._Error ? 1 : 0);
          // Case order decides before any payload. Example: Ok (tag 0) against Broken (tag 2)
          // returns 0 - 2 = -2, so every Ok sorts before every Error and Broken.
          if (num1 != num2)
            return num1 - num2;
          if (this is RLAlignmentEventDetails.Ok)
          {
            RLAlignmentEventDetails.Ok ok = (RLAlignmentEventDetails.Ok) this;
            RLAlignmentEventDetails.Ok obj1 = (RLAlignmentEventDetails.Ok) obj;
            IComparer genericComparer = LanguagePrimitives.GenericComparer;
            double resistanceNew = ok.resistanceNew;
            double num3 = obj1.resistanceNew;
            // The three direct tests settle ordinary numbers. Only when neither <, > nor == holds,
            // which happens when a NaN is involved, is the result left to the F# generic comparer.
            int num4 = resistanceNew < num3 ? -1 : (resistanceNew > num3 ? 1 : (resistanceNew == num3 ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, resistanceNew, num3)));
            if (num4 == 0)
              return Comparers.Docu.Logbook.CompareRLAlignmentOk(ok, obj1, null);
            return num4;
          }
          // Both sides have the same payload-free tag (both Error or both Broken), so they are
          // equal.
          return 0;
        }
        // A non-null value sorts after null; two nulls compare equal below.
        return 1;
      }
      return obj != null ? -1 : 0;
    }

    public int CompareTo(object obj)
    {
      // A direct cast, so an argument of another type throws InvalidCastException, while null
      // passes through and is handled as null above.
      return this.CompareTo((RLAlignmentEventDetails) obj);
    }

    /// <summary>
    /// Same ordering as the typed overload, but the supplied comparer handles NaN resistance values
    /// and the tie-break helper.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      // The cast comes before any null test, so a wrong argument type throws here before anything
      // else is checked.
      RLAlignmentEventDetails alignmentEventDetails1 = (RLAlignmentEventDetails) obj;
      if (this != null)
      {
        if ((RLAlignmentEventDetails) obj != null)
        {
          RLAlignmentEventDetails alignmentEventDetails2 = this;
          int num1 = alignmentEventDetails2 is RLAlignmentEventDetails._Broken ? 2 : (alignmentEventDetails2 is RLAlignmentEventDetails._Error ? 1 : 0);
          RLAlignmentEventDetails alignmentEventDetails3 = alignmentEventDetails1;
          int num2 = alignmentEventDetails3 is RLAlignmentEventDetails._Broken ? 2 : (alignmentEventDetails3 is RLAlignmentEventDetails._Error ? 1 : 0);
          if (num1 != num2)
            return num1 - num2;
          if (this is RLAlignmentEventDetails.Ok)
          {
            RLAlignmentEventDetails.Ok ok1 = (RLAlignmentEventDetails.Ok) this;
            RLAlignmentEventDetails.Ok ok2 = (RLAlignmentEventDetails.Ok) alignmentEventDetails1;
            double resistanceNew1 = ok1.resistanceNew;
            double resistanceNew2 = ok2.resistanceNew;
            int num3 = resistanceNew1 < resistanceNew2 ? -1 : (resistanceNew1 > resistanceNew2 ? 1 : (resistanceNew1 == resistanceNew2 ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, resistanceNew1, resistanceNew2)));
            if (num3 == 0)
              return Comparers.Docu.Logbook.CompareRLAlignmentOkWithComparer(comp, ok1, ok2, null);
            return num3;
          }
          return 0;
        }
        return 1;
      }
      return (RLAlignmentEventDetails) obj != null ? -1 : 0;
    }

    /// <summary>
    /// Ok hashes all four doubles through comp, folding them from inductanceOld up to
    /// resistanceNew. Error and Broken hash to their tag, 1 and 2, so all instances of one of those
    /// cases share one hash.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this != null)
      {
        if (this is RLAlignmentEventDetails.Ok)
        {
          RLAlignmentEventDetails.Ok ok = (RLAlignmentEventDetails.Ok) this;
          int value = 0;
          // Each step adds the constant -1640531527, the field hash and (acc << 6) + (acc >> 2),
          // starting from acc = 0. The first step therefore reduces to -1640531527 plus the
          // inductanceOld hash. Overflow simply wraps.
          int num1 = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, ok.inductanceOld) + ((value << 6) + (value >> 2));
          int num2 = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, ok.inductanceNew) + ((num1 << 6) + (num1 >> 2));
          int num3 = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, ok.resistanceOld) + ((num2 << 6) + (num2 >> 2));
          return -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, ok.resistanceNew) + ((num3 << 6) + (num3 >> 2));
        }
        RLAlignmentEventDetails alignmentEventDetails = this;
        return alignmentEventDetails is RLAlignmentEventDetails._Broken ? 2 : (alignmentEventDetails is RLAlignmentEventDetails._Error ? 1 : 0);
      }
      return 0;
    }

    /// <summary>
    /// Uses F#'s generic equality comparer, which keeps this hash consistent with the structural
    /// Equals overloads.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Structural equality: same case tag, and for Ok all four doubles equal. An object that is not
    /// an RLAlignmentEventDetails gives false.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        RLAlignmentEventDetails alignmentEventDetails = obj as RLAlignmentEventDetails;
        if (alignmentEventDetails != null)
        {
          RLAlignmentEventDetails alignmentEventDetails1 = this;
          int num1 = alignmentEventDetails1 is RLAlignmentEventDetails._Broken ? 2 : (alignmentEventDetails1 is RLAlignmentEventDetails._Error ? 1 : 0);
          RLAlignmentEventDetails alignmentEventDetails2 = alignmentEventDetails;
          int num2 = alignmentEventDetails2 is RLAlignmentEventDetails._Broken ? 2 : (alignmentEventDetails2 is RLAlignmentEventDetails._Error ? 1 : 0);
          // Different cases are never equal, whatever their payloads.
          if (num1 != num2)
            return false;
          if (this is RLAlignmentEventDetails.Ok)
          {
            RLAlignmentEventDetails.Ok ok = (RLAlignmentEventDetails.Ok) this;
            RLAlignmentEventDetails.Ok obj1 = (RLAlignmentEventDetails.Ok) alignmentEventDetails;
            // Plain double != and ==, so an Ok holding NaN in any field is not equal to itself
            // through this overload.
            if (ok.resistanceNew != obj1.resistanceNew || ok.resistanceOld != obj1.resistanceOld || ok.inductanceNew != obj1.inductanceNew)
              return false;
            return ok.inductanceOld == obj1.inductanceOld;
          }
          // Same payload-free case, so the two values are equal.
          return true;
        }
        return false;
      }
      // A null receiver is equal only to a null argument.
      return obj == null;
    }

    /// <summary>
    /// Typed equality. It checks the tag the same way, then hands two Ok values to a helper in
    /// Comparers.Docu.Logbook.
    /// </summary>
    public bool Equals(RLAlignmentEventDetails obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          RLAlignmentEventDetails alignmentEventDetails1 = this;
          int num1 = alignmentEventDetails1 is RLAlignmentEventDetails._Broken ? 2 : (alignmentEventDetails1 is RLAlignmentEventDetails._Error ? 1 : 0);
          RLAlignmentEventDetails alignmentEventDetails2 = obj;
          int num2 = alignmentEventDetails2 is RLAlignmentEventDetails._Broken ? 2 : (alignmentEventDetails2 is RLAlignmentEventDetails._Error ? 1 : 0);
          if (num1 != num2)
            return false;
          if (this is RLAlignmentEventDetails.Ok)
            return Comparers.Docu.Logbook.EqualsRLAlignmentEventDetails(this, obj, null);
          return true;
        }
        return false;
      }
      return obj == null;
    }

    /// <summary>
    /// Any argument that is null or of another type gives false without reaching the typed
    /// overload.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      RLAlignmentEventDetails alignmentEventDetails = obj as RLAlignmentEventDetails;
      if (alignmentEventDetails != null)
        return this.Equals(alignmentEventDetails);
      return false;
    }

    /// <summary>
    /// The payload-carrying case. Its four doubles are set once by the constructor and are
    /// read-only afterwards.
    /// </summary>
    [Serializable]
    [DebuggerTypeProxy(typeof (RLAlignmentEventDetails.OkDebugView))]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class Ok : RLAlignmentEventDetails
    {
      /// <summary>
      /// The backing fields are internal, so the comparison, hashing and debug-view code in this
      /// file read them directly instead of going through the properties.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly double resistanceNew;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly double resistanceOld;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly double inductanceNew;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly double inductanceOld;

      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public double ResistanceNew
      {
        [DebuggerNonUserCode] get
        {
          return this.resistanceNew;
        }
      }

      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
      public double ResistanceOld
      {
        [DebuggerNonUserCode] get
        {
          return this.resistanceOld;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 2)]
      [DebuggerNonUserCode]
      public double InductanceNew
      {
        [DebuggerNonUserCode] get
        {
          return this.inductanceNew;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 3)]
      [DebuggerNonUserCode]
      public double InductanceOld
      {
        [DebuggerNonUserCode] get
        {
          return this.inductanceOld;
        }
      }

      /// <summary>
      /// Internal, so code outside the assembly must go through NewOk.
      /// </summary>
      [DebuggerNonUserCode]
      internal Ok(double resistanceNew, double resistanceOld, double inductanceNew, double inductanceOld)
      {
        this.resistanceNew = resistanceNew;
        this.resistanceOld = resistanceOld;
        this.inductanceNew = inductanceNew;
        this.inductanceOld = inductanceOld;
      }
    }

    /// <summary>
    /// Payload-free failure case. Outside code reaches it only through the shared Error instance
    /// and tests it with IsError or Tag 1.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof (RLAlignmentEventDetails.ErrorDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal class _Error : RLAlignmentEventDetails
    {
      [DebuggerNonUserCode]
      internal _Error()
      {
      }
    }

    /// <summary>
    /// Payload-free case reached through the shared Broken instance; IsBroken or Tag 2 identify it.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [SpecialName]
    [DebuggerTypeProxy(typeof (RLAlignmentEventDetails.BrokenDebugView))]
    internal class _Broken : RLAlignmentEventDetails
    {
      [DebuggerNonUserCode]
      internal _Broken()
      {
      }
    }

    /// <summary>
    /// Debugger proxy for Ok. It shows the four values as plain properties while the backing fields
    /// stay hidden.
    /// </summary>
    [SpecialName]
    internal class OkDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal RLAlignmentEventDetails.Ok _obj;

      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public double ResistanceNew
      {
        [DebuggerNonUserCode] get
        {
          return this._obj.resistanceNew;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
      [DebuggerNonUserCode]
      public double ResistanceOld
      {
        [DebuggerNonUserCode] get
        {
          return this._obj.resistanceOld;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 2)]
      [DebuggerNonUserCode]
      public double InductanceNew
      {
        [DebuggerNonUserCode] get
        {
          return this._obj.inductanceNew;
        }
      }

      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 0, 3)]
      public double InductanceOld
      {
        [DebuggerNonUserCode] get
        {
          return this._obj.inductanceOld;
        }
      }

      [DebuggerNonUserCode]
      public OkDebugView(RLAlignmentEventDetails.Ok obj)
      {
        this._obj = obj;
      }
    }

    /// <summary>
    /// Debugger proxy for Error. It has nothing to show, so the case appears with no members.
    /// </summary>
    [SpecialName]
    internal class ErrorDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal RLAlignmentEventDetails._Error _obj;

      [DebuggerNonUserCode]
      public ErrorDebugView(RLAlignmentEventDetails._Error obj)
      {
        this._obj = obj;
      }
    }

    /// <summary>
    /// Debugger proxy for Broken, likewise with no fields to show.
    /// </summary>
    [SpecialName]
    internal class BrokenDebugView
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal RLAlignmentEventDetails._Broken _obj;

      [DebuggerNonUserCode]
      public BrokenDebugView(RLAlignmentEventDetails._Broken obj)
      {
        this._obj = obj;
      }
    }
  }

  /// <summary>
  /// An immutable logbook entry: timestamp, machine serial number and details, with structural
  /// equality and ordering over all three.
  /// </summary>
  [CompilationMapping(SourceConstructFlags.RecordType)]
  [Serializable]
  public sealed class LogbookEvent : IEquatable<LogbookEvent>, IStructuralEquatable, IComparable<LogbookEvent>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Set only by the constructor; no member in this file writes them afterwards.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal DateTime eventTimestamp;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string eventMachineSerialNumber;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal LogbookEntryDetails eventDetails;

    /// <summary>
    /// Stores the arguments as given. A null serial number or null details is not rejected here.
    /// </summary>
    public LogbookEvent(DateTime timestamp, string machineSerialNumber, LogbookEntryDetails details)
    {
      this.eventTimestamp = timestamp;
      this.eventMachineSerialNumber = machineSerialNumber;
      this.eventDetails = details;
    }

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public DateTime Timestamp
    {
      get
      {
        return this.eventTimestamp;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string MachineSerialNumber
    {
      get
      {
        return this.eventMachineSerialNumber;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public LogbookEntryDetails Details
    {
      get
      {
        return this.eventDetails;
      }
    }

    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LogbookEvent, string>>((PrintfFormat<FSharpFunc<LogbookEvent, string>, Unit, string, string>) new PrintfFormat<FSharpFunc<LogbookEvent, string>, Unit, string, string, LogbookEvent>("%+A")).Invoke((LogbookEvent) this);
    }

    /// <summary>
    /// Orders by timestamp, then by serial number, then by details, returning at the first field
    /// that differs.
    /// </summary>
    public int CompareTo(LogbookEvent obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          // The timestamps are compared through F#'s generic comparer, which for DateTime compares
          // the instants' tick values.
          int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(LanguagePrimitives.GenericComparer, this.eventTimestamp, obj.eventTimestamp);
          if (num1 != 0)
            return num1;
          // Ordinal, so the order follows character codes, not culture. Example: "B7" sorts before
          // "a1" because 'B' (66) is less than 'a' (97). A null serial sorts before any non-null
          // one.
          int num2 = string.CompareOrdinal(this.eventMachineSerialNumber, obj.eventMachineSerialNumber);
          if (num2 != 0)
            return num2;
          IComparer genericComparer = LanguagePrimitives.GenericComparer;
          LogbookEntryDetails details = this.eventDetails;
          LogbookEntryDetails other = obj.eventDetails;
          // Details decide only when timestamp and serial number both tie. This dereferences
          // eventDetails, so a null there throws.
          return details.CompareTo((object) other, genericComparer);
        }
        return 1;
      }
      // Null sorts first; two nulls are equal.
      return obj != null ? -1 : 0;
    }

    public int CompareTo(object obj)
    {
      return this.CompareTo((LogbookEvent) obj);
    }

    /// <summary>
    /// Same field order as the typed overload, but the timestamps and details are compared with the
    /// supplied comparer.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      LogbookEvent other = (LogbookEvent) obj;
      if (this != null)
      {
        if ((LogbookEvent) obj != null)
        {
          int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(comp, this.eventTimestamp, other.eventTimestamp);
          if (num1 != 0)
            return num1;
          int num2 = string.CompareOrdinal(this.eventMachineSerialNumber, other.eventMachineSerialNumber);
          if (num2 != 0)
            return num2;
          LogbookEntryDetails details = this.eventDetails;
          LogbookEntryDetails other1 = other.eventDetails;
          return details.CompareTo((object) other1, comp);
        }
        return 1;
      }
      return (LogbookEvent) obj != null ? -1 : 0;
    }

    /// <summary>
    /// Folds the fields in reverse order (details, then serial number, then timestamp) with the
    /// same mixing step used for the alignment details.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this != null)
      {
        int hashCode = this.eventDetails.GetHashCode(comp);
        // With acc = 0 the shift term is 0, so this is just -1640531527 plus the hash of the
        // details.
        int num1 = -1640531527 + (hashCode + ((0 << 6) + (0 >> 2)));
        int num2 = -1640531527;
        string serialNumber = this.eventMachineSerialNumber;
        // A null serial number hashes to 0. A non-null one uses string.GetHashCode, not comp, so
        // it matches the ordinal string.Equals used for equality.
        int num3 = serialNumber == null ? 0 : serialNumber.GetHashCode();
        int num4 = num2 + (num3 + ((num1 << 6) + (num1 >> 2)));
        // The timestamp goes in last, through comp, and its hash is the result.
        int num5 = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, this.eventTimestamp) + ((num4 << 6) + (num4 >> 2)));
        return num5;
      }
      return 0;
    }

    public sealed override int GetHashCode()
    {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Equality through the supplied comparer for the timestamp and details. The serial numbers
    /// must match exactly under ordinal string.Equals.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        LogbookEvent other = obj as LogbookEvent;
        if (other != null)
        {
          // Timestamp and serial number are checked first, so the details are compared only when
          // both already match.
          if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DateTime>(comp, this.eventTimestamp, other.eventTimestamp) && string.Equals(this.eventMachineSerialNumber, other.eventMachineSerialNumber))
          {
            LogbookEntryDetails details = this.eventDetails;
            LogbookEntryDetails other1 = other.eventDetails;
            return details.Equals((object) other1, comp);
          }
          return false;
        }
        return false;
      }
      return obj == null;
    }

    /// <summary>
    /// Typed equality: timestamps, then serial numbers, then details, stopping at the first
    /// mismatch.
    /// </summary>
    public bool Equals(LogbookEvent obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<DateTime>(this.eventTimestamp, obj.eventTimestamp))
            return string.Equals(this.eventMachineSerialNumber, obj.eventMachineSerialNumber) && this.eventDetails.Equals(obj.eventDetails);
          return false;
        }
        return false;
      }
      return obj == null;
    }

    /// <summary>
    /// Any argument that is null or of another type gives false; otherwise the typed Equals
    /// decides.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      LogbookEvent other = obj as LogbookEvent;
      if (other != null)
        return this.Equals(other);
      return false;
    }
  }
}
