/*
 * Four immutable record types hold the limit-monitoring and value data of a welding documentation
 * record: LimitMonitoringInfo pairs a list of TimePeriod values with a list of LimitViolation
 * values, each LimitViolation ties a TimePeriod to a LimitViolationType, and SingleDocuValue pairs
 * a DocuValueType with a formatted tag value. All four give value semantics through FSharp.Core's
 * generic equality, comparison and hashing, so instances can be used as dictionary keys, in sets
 * or sorted. Each type compares and equates field by field in declaration order, and a comparer
 * passed in from outside is handed down to the nested fields so one policy applies to the whole
 * tree. Nothing is shared between instances, and fields are set only by the constructors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu
{

/// <summary>
/// Monitoring information in the Docu file.
/// </summary>
[Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class LimitMonitoringInfo : IEquatable<LimitMonitoringInfo>, IStructuralEquatable, IComparable<LimitMonitoringInfo>, IComparable, IStructuralComparable {
  
  /// <summary>
  /// Monitored time windows; the list order is significant because equality and ordering walk it
  /// element by element.
  /// </summary>
  internal FSharpList<TimePeriod> periods;
  
  internal FSharpList<LimitViolation> violations;
  
  /// <summary>
  /// No validation is done here: null lists are stored as given, and later comparison, hashing or
  /// equality on such an instance depends on how FSharp.Core handles the null field.
  /// </summary>
  public LimitMonitoringInfo(FSharpList<TimePeriod> periods, FSharpList<LimitViolation> violations) {
      this.periods = periods;
      this.violations = violations;
  }
  
  [CompilationMapping(SourceConstructFlags.Field, 0)]
  public FSharpList<TimePeriod> Periods {
    get {
      return this.periods;
    }
  }
  
  [CompilationMapping(SourceConstructFlags.Field, 1)]
  public FSharpList<LimitViolation> Violations {
    get {
      return this.violations;
    }
  }
  
  /// <summary>
  /// Formats through F#'s structured %+A printer, so the text shows the nested lists and records
  /// rather than the type name.
  /// </summary>
  public override string ToString() {
    return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LimitMonitoringInfo, string>>(new PrintfFormat<FSharpFunc<LimitMonitoringInfo, string>, Unit, string, string, LimitMonitoringInfo>("%+A")).Invoke(this);
  }
  
  /// <summary>
  /// Orders by periods first and looks at violations only when the periods are equal. List
  /// comparison is lexicographic, so a list that is a strict prefix of another sorts first. A
  /// non-null instance is always greater than null (returns 1).
  /// </summary>
  public int CompareTo(LimitMonitoringInfo obj) {
    if (this == null) {
      return (obj != null) ? -1 : 0;
    } else {
      if (obj != null) {
        LimitMonitoringInfo obj2 = (LimitMonitoringInfo)obj;
        int num = this.periods.CompareTo(obj2.periods, LanguagePrimitives.GenericComparer);
        if (num < 0) {
          return num;
        } else if (num > 0) {
          return num;
        } else {
          return this.violations.CompareTo(obj2.violations, LanguagePrimitives.GenericComparer);
        }
      } else {
        return 1;
      }
    }
  }
  
  /// <summary>
  /// The cast throws InvalidCastException when obj is not a LimitMonitoringInfo; a null argument
  /// passes the cast and compares as smaller.
  /// </summary>
  public int CompareTo(object obj) {
    return this.CompareTo((LimitMonitoringInfo)obj);
  }
  
  /// <summary>
  /// Same ordering as the typed overload, but the caller's comparer is forwarded into both list
  /// comparisons instead of the default generic comparer.
  /// </summary>
  public int CompareTo(object obj, IComparer comp) {
    LimitMonitoringInfo obj2 = (LimitMonitoringInfo)obj;
    if (this == null) {
      return ((LimitMonitoringInfo)obj != null) ? -1 : 0;
    } else {
      if ((LimitMonitoringInfo)obj != null) {
        int num = this.periods.CompareTo(obj2.periods, comp);
        if (num < 0) {
          return num;
        } else if (num > 0) {
          return num;
        } else {
          return this.violations.CompareTo(obj2.violations, comp);
        }
      } else {
        return 1;
      }
    }
  }
  
  /// <summary>
  /// Uses FSharp.Core's generic equality comparer so the hash agrees with
  /// Equals(LimitMonitoringInfo).
  /// </summary>
  public override int GetHashCode() {
    return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }
  
  /// <summary>
  /// Hashes fields in reverse declaration order, violations first and then periods, mixing each
  /// step with the running value shifted left 6 and arithmetically right 2.
  /// </summary>
  public int GetHashCode(IEqualityComparer comp) {
    if (this == null) {
      return 0;
    } else {
      int num = 0;
      // Because num starts at 0, the shift term is 0 here, so after this line num equals
      // -1640531527 plus the violations hash; int arithmetic wraps on overflow.
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<LimitViolation>>(comp, this.violations) + ((num << 6) + (num >> 2)));
      return (-1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<TimePeriod>>(comp, this.periods) + ((num << 6) + (num >> 2))));
    }
  }
  
  /// <summary>
  /// Any argument that is not a LimitMonitoringInfo, including null, gives false, so mixed-type
  /// collections never compare across types.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj is LimitMonitoringInfo) {
      return this.Equals((LimitMonitoringInfo)obj);
    }
    return false;
  }
  
  /// <summary>
  /// Both lists must be equal element by element under FSharp.Core's generic equality; the
  /// violations are checked only if the periods already match.
  /// </summary>
  public bool Equals(LimitMonitoringInfo obj) {
    LimitMonitoringInfo obj2 = (LimitMonitoringInfo)obj;
    if (this == null) {
      return (obj != null) ? false : true;
    } else {
      if ((LimitMonitoringInfo)obj != null) {
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<TimePeriod>>(this.periods, obj2.periods)) {
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<LimitViolation>>(this.violations, obj2.violations);
        } else {
          return false;
        }
      } else {
        return false;
      }
    }
  }
  
  /// <summary>
  /// Uses as rather than a cast, so a wrong-typed obj yields false instead of throwing; the
  /// comparer is passed on to each list's own structural Equals.
  /// </summary>
  public bool Equals(object obj, IEqualityComparer comp) {
    LimitMonitoringInfo obj2 = obj as LimitMonitoringInfo;
    if (this == null) {
      return (obj != null) ? false : true;
    } else {
      if (obj2 != null) {
        if (this.periods.Equals(obj2.periods, comp)) {
          return this.violations.Equals(obj2.violations, comp);
        } else {
          return false;
        }
      } else {
        return false;
      }
    }
  }
}

/// <summary>
/// A time period that can be represented using just the clock time.
/// </summary>
[Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class TimePeriod : IEquatable<TimePeriod>, IStructuralEquatable, IComparable<TimePeriod>, IComparable, IStructuralComparable {
  
  /// <summary>
  /// Clock-time offset, not a date; the constructor does not check that endTime is at or after
  /// startTime.
  /// </summary>
  internal TimeSpan startTime;
  
  internal TimeSpan endTime;
  
  public TimePeriod(TimeSpan startTime, TimeSpan endTime) {
      this.startTime = startTime;
      this.endTime = endTime;
  }
  
  [CompilationMapping(SourceConstructFlags.Field, 0)]
  public TimeSpan StartTime {
    get {
      return this.startTime;
    }
  }
  
  [CompilationMapping(SourceConstructFlags.Field, 1)]
  public TimeSpan EndTime {
    get {
      return this.endTime;
    }
  }
  
  public override string ToString() {
    return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TimePeriod, string>>(new PrintfFormat<FSharpFunc<TimePeriod, string>, Unit, string, string, TimePeriod>("%+A")).Invoke(this);
  }
  
  /// <summary>
  /// Orders by start and breaks ties by end. For example, 08:00–09:00 against 08:00–10:00 has equal
  /// starts, and 09:00 is before 10:00, so the result is negative.
  /// </summary>
  public int CompareTo(TimePeriod obj) {
    if (this == null) {
      return (obj != null) ? -1 : 0;
    } else {
      if (obj != null) {
        TimePeriod obj2 = (TimePeriod)obj;
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(LanguagePrimitives.GenericComparer, this.startTime, obj2.startTime);
        if (num < 0) {
          return num;
        } else if (num > 0) {
          return num;
        } else {
          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(LanguagePrimitives.GenericComparer, this.endTime, obj2.endTime);
        }
      } else {
        return 1;
      }
    }
  }
  
  public int CompareTo(object obj) {
    return this.CompareTo((TimePeriod)obj);
  }
  
  /// <summary>
  /// A wrong-typed obj throws on the first cast; otherwise both TimeSpan fields are compared with
  /// the supplied comparer, in the same start-then-end order.
  /// </summary>
  public int CompareTo(object obj, IComparer comp) {
    TimePeriod obj2 = (TimePeriod)obj;
    if (this == null) {
      return ((TimePeriod)obj != null) ? -1 : 0;
    } else {
      if ((TimePeriod)obj != null) {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(comp, this.startTime, obj2.startTime);
        if (num < 0) {
          return num;
        } else if (num > 0) {
          return num;
        } else {
          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(comp, this.endTime, obj2.endTime);
        }
      } else {
        return 1;
      }
    }
  }
  
  public override int GetHashCode() {
    return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }
  
  /// <summary>
  /// Same mixing scheme as the other records, applied to endTime first and startTime second; two
  /// periods with swapped start and end usually hash differently.
  /// </summary>
  public int GetHashCode(IEqualityComparer comp) {
    if (this == null) {
      return 0;
    } else {
      int num = 0;
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TimeSpan>(comp, this.endTime) + ((num << 6) + (num >> 2)));
      return (-1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TimeSpan>(comp, this.startTime) + ((num << 6) + (num >> 2))));
    }
  }
  
  public override bool Equals(object obj) {
    if (obj is TimePeriod) {
      return this.Equals((TimePeriod)obj);
    }
    return false;
  }
  
  /// <summary>
  /// Two periods are equal only when both their start and end TimeSpans match exactly, with no
  /// tolerance.
  /// </summary>
  public bool Equals(TimePeriod obj) {
    TimePeriod obj2 = (TimePeriod)obj;
    if (this == null) {
      return (obj != null) ? false : true;
    } else {
      if ((TimePeriod)obj != null) {
        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TimeSpan>(this.startTime, obj2.startTime)) {
          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TimeSpan>(this.endTime, obj2.endTime);
        } else {
          return false;
        }
      } else {
        return false;
      }
    }
  }
  
  /// <summary>
  /// Routes the caller's equality comparer into each TimeSpan check, with a short-circuit on a
  /// start mismatch.
  /// </summary>
  public bool Equals(object obj, IEqualityComparer comp) {
    TimePeriod obj2 = obj as TimePeriod;
    if (this == null) {
      return (obj != null) ? false : true;
    } else {
      if (obj2 != null) {
        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TimeSpan>(comp, this.startTime, obj2.startTime)) {
          return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TimeSpan>(comp, this.endTime, obj2.endTime);
        } else {
          return false;
        }
      } else {
        return false;
      }
    }
  }
}

/// <summary>
/// A limit violation occured during the welding process.
/// </summary>
[Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class LimitViolation : IEquatable<LimitViolation>, IStructuralEquatable, IComparable<LimitViolation>, IComparable, IStructuralComparable {
  
  /// <summary>
  /// Window in which the limit was exceeded; it is the primary sort key for violations.
  /// </summary>
  internal TimePeriod time;
  
  internal LimitViolationType kind;
  
  public LimitViolation(TimePeriod time, LimitViolationType kind) {
      this.time = time;
      this.kind = kind;
  }
  
  [CompilationMapping(SourceConstructFlags.Field, 0)]
  public TimePeriod Time {
    get {
      return this.time;
    }
  }
  
  [CompilationMapping(SourceConstructFlags.Field, 1)]
  public LimitViolationType Kind {
    get {
      return this.kind;
    }
  }
  
  public override string ToString() {
    return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LimitViolation, string>>(new PrintfFormat<FSharpFunc<LimitViolation, string>, Unit, string, string, LimitViolation>("%+A")).Invoke(this);
  }
  
  /// <summary>
  /// Orders violations by time window first (via TimePeriod's structural comparison) and by kind
  /// only when the windows are identical, so a list sorted with this comparison is chronological by
  /// start time.
  /// </summary>
  public int CompareTo(LimitViolation obj) {
    if (this == null) {
      return (obj != null) ? -1 : 0;
    } else {
      if (obj != null) {
        LimitViolation obj2 = (LimitViolation)obj;
        int num = this.time.CompareTo(obj2.time, LanguagePrimitives.GenericComparer);
        if (num < 0) {
          return num;
        } else if (num > 0) {
          return num;
        } else {
          return this.kind.CompareTo(obj2.kind, LanguagePrimitives.GenericComparer);
        }
      } else {
        return 1;
      }
    }
  }
  
  public int CompareTo(object obj) {
    return this.CompareTo((LimitViolation)obj);
  }
  
  /// <summary>
  /// The comparer is forwarded into both TimePeriod.CompareTo(object, IComparer) and the kind's own
  /// structural comparison.
  /// </summary>
  public int CompareTo(object obj, IComparer comp) {
    LimitViolation obj2 = (LimitViolation)obj;
    if (this == null) {
      return ((LimitViolation)obj != null) ? -1 : 0;
    } else {
      if ((LimitViolation)obj != null) {
        int num = this.time.CompareTo(obj2.time, comp);
        if (num < 0) {
          return num;
        } else if (num > 0) {
          return num;
        } else {
          return this.kind.CompareTo(obj2.kind, comp);
        }
      } else {
        return 1;
      }
    }
  }
  
  public override int GetHashCode() {
    return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }
  
  /// <summary>
  /// Hashes kind first and then time; the time hash comes from TimePeriod's own
  /// GetHashCode(IEqualityComparer), so equal windows contribute equal hashes.
  /// </summary>
  public int GetHashCode(IEqualityComparer comp) {
    if (this == null) {
      return 0;
    } else {
      int num = 0;
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<LimitViolationType>(comp, this.kind) + ((num << 6) + (num >> 2)));
      return (-1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TimePeriod>(comp, this.time) + ((num << 6) + (num >> 2))));
    }
  }
  
  public override bool Equals(object obj) {
    if (obj is LimitViolation) {
      return this.Equals((LimitViolation)obj);
    }
    return false;
  }
  
  /// <summary>
  /// Delegates to TimePeriod.Equals and then to the kind's Equals; the kind is consulted only when
  /// the windows are equal.
  /// </summary>
  public bool Equals(LimitViolation obj) {
    LimitViolation obj2 = (LimitViolation)obj;
    if (this == null) {
      return (obj != null) ? false : true;
    } else {
      if ((LimitViolation)obj != null) {
        if (this.time.Equals(obj2.time)) {
          return this.kind.Equals(obj2.kind);
        } else {
          return false;
        }
      } else {
        return false;
      }
    }
  }
  
  /// <summary>
  /// Structural variant: the comparer travels into TimePeriod.Equals(object, IEqualityComparer),
  /// and a non-LimitViolation argument gives false without throwing.
  /// </summary>
  public bool Equals(object obj, IEqualityComparer comp) {
    LimitViolation obj2 = obj as LimitViolation;
    if (this == null) {
      return (obj != null) ? false : true;
    } else {
      if (obj2 != null) {
        if (this.time.Equals(obj2.time, comp)) {
          return this.kind.Equals(obj2.kind, comp);
        } else {
          return false;
        }
      } else {
        return false;
      }
    }
  }
}

/// <summary>
/// A monitored value that is part of the DocuTag.
/// </summary>
[Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class SingleDocuValue : IEquatable<SingleDocuValue>, IStructuralEquatable, IComparable<SingleDocuValue>, IComparable, IStructuralComparable {
  
  /// <summary>
  /// Which documented quantity the value belongs to; it is the primary sort and equality key.
  /// </summary>
  internal DocuValueType valueType;
  
  /// <summary>
  /// Value as already formatted for tag output; it is compared and hashed through its own
  /// structural members.
  /// </summary>
  internal Torvavel.WeldOS.Tags.FormattedTagValue value;
  
  public SingleDocuValue(DocuValueType valueType, Torvavel.WeldOS.Tags.FormattedTagValue value) {
      this.valueType = valueType;
      this.value = value;
  }
  
  [CompilationMapping(SourceConstructFlags.Field, 0)]
  public DocuValueType ValueType {
    get {
      return this.valueType;
    }
  }
  
  [CompilationMapping(SourceConstructFlags.Field, 1)]
  public Torvavel.WeldOS.Tags.FormattedTagValue Value {
    get {
      return this.value;
    }
  }
  
  public override string ToString() {
    return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SingleDocuValue, string>>(new PrintfFormat<FSharpFunc<SingleDocuValue, string>, Unit, string, string, SingleDocuValue>("%+A")).Invoke(this);
  }
  
  /// <summary>
  /// Orders by value type first and by the formatted value only when the types match, so values of
  /// one type group together when sorted.
  /// </summary>
  public int CompareTo(SingleDocuValue obj) {
    if (this == null) {
      return (obj != null) ? -1 : 0;
    } else {
      if (obj != null) {
        SingleDocuValue obj2 = (SingleDocuValue)obj;
        int num = this.valueType.CompareTo(obj2.valueType, LanguagePrimitives.GenericComparer);
        if (num < 0) {
          return num;
        } else if (num > 0) {
          return num;
        } else {
          return this.value.CompareTo(obj2.value, LanguagePrimitives.GenericComparer);
        }
      } else {
        return 1;
      }
    }
  }
  
  public int CompareTo(object obj) {
    return this.CompareTo((SingleDocuValue)obj);
  }
  
  /// <summary>
  /// A wrong-typed obj throws InvalidCastException from the cast; otherwise the comparer is
  /// forwarded to both fields.
  /// </summary>
  public int CompareTo(object obj, IComparer comp) {
    SingleDocuValue obj2 = (SingleDocuValue)obj;
    if (this == null) {
      return ((SingleDocuValue)obj != null) ? -1 : 0;
    } else {
      if ((SingleDocuValue)obj != null) {
        int num = this.valueType.CompareTo(obj2.valueType, comp);
        if (num < 0) {
          return num;
        } else if (num > 0) {
          return num;
        } else {
          return this.value.CompareTo(obj2.value, comp);
        }
      } else {
        return 1;
      }
    }
  }
  
  public override int GetHashCode() {
    return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }
  
  /// <summary>
  /// Mixes the formatted value's hash first and then the value type's, using the same shift-and-add
  /// steps as the other records.
  /// </summary>
  public int GetHashCode(IEqualityComparer comp) {
    if (this == null) {
      return 0;
    } else {
      int num = 0;
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Torvavel.WeldOS.Tags.FormattedTagValue>(comp, this.value) + ((num << 6) + (num >> 2)));
      return (-1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DocuValueType>(comp, this.valueType) + ((num << 6) + (num >> 2))));
    }
  }
  
  public override bool Equals(object obj) {
    if (obj is SingleDocuValue) {
      return this.Equals((SingleDocuValue)obj);
    }
    return false;
  }
  
  /// <summary>
  /// Equal only when both the value type and the formatted value are equal; the value is checked
  /// only after the types match.
  /// </summary>
  public bool Equals(SingleDocuValue obj) {
    SingleDocuValue obj2 = (SingleDocuValue)obj;
    if (this == null) {
      return (obj != null) ? false : true;
    } else {
      if ((SingleDocuValue)obj != null) {
        if (this.valueType.Equals(obj2.valueType)) {
          return this.value.Equals(obj2.value);
        } else {
          return false;
        }
      } else {
        return false;
      }
    }
  }
  
  /// <summary>
  /// Structural equality with the caller's comparer passed into both fields' Equals(object,
  /// IEqualityComparer); a null or foreign obj yields false.
  /// </summary>
  public bool Equals(object obj, IEqualityComparer comp) {
    SingleDocuValue obj2 = obj as SingleDocuValue;
    if (this == null) {
      return (obj != null) ? false : true;
    } else {
      if (obj2 != null) {
        if (this.valueType.Equals(obj2.valueType, comp)) {
          return this.value.Equals(obj2.value, comp);
        } else {
          return false;
        }
      } else {
        return false;
      }
    }
  }
}

}
