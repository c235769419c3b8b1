/*
 * Defines an immutable log record type with twelve cases. Each case is a nested subclass that
 * carries a list of LogDataItem values, and the Unknown case also carries a ushort. Callers build
 * values through the static New* factories, because the case constructors are internal, and tell
 * cases apart by the integer tag each subclass constructor passes to the base, read through Tag
 * and the Is* properties. Equality, ordering and hashing check tags first and hand both values to
 * helpers in Comparers.Docu.Types only when the tags match, so values of different cases are never
 * equal and sort by tag. Nested proxy classes show each case's payload in the debugger, while
 * ToString and __DebugDisplay use FSharp.Core's structured %A formatting.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Binary
{
    /// <summary>
    /// Abstract base of the union; every instance is one of the nested case classes, and _tag alone
    /// decides which case it is for equality, ordering and the Is* checks. The base constructor is
    /// internal, so only code in this assembly can derive from it, and any added case must pass a
    /// tag no other case uses.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class LogData : IEquatable<LogData>, IStructuralEquatable, IComparable<LogData>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Case number fixed at construction, 0 for WeldingStart up to 11 for Unknown, following
        /// declaration order. CompareTo subtracts tags, so renumbering a case changes how existing
        /// values sort against each other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Called only by the nested case constructors, each passing its own constant; the field is
        /// readonly, so the case of an instance can never change afterwards.
        /// </summary>
        [DebuggerNonUserCode]
        internal LogData(int _tag)
        {
            this._tag = _tag;
        }
        /// <summary>
        /// Factories are the public way to build a case since every case constructor is internal.
        /// The list reference is stored as given, with no null or emptiness check, so an empty list
        /// makes a valid WeldingStart.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static LogData NewWeldingStart(FSharpList<LogDataItem> item)
        {
            return new LogData.WeldingStart(item);
        }

        /// <summary>
        /// Tag tests like this let callers branch on the case without type checks; each compares
        /// _tag to the constant its case constructor passes, here 0.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsWeldingStart
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag == 0;
            }
        }
        /// <summary>
        /// Same pattern as NewWeldingStart; the result carries tag 1.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static LogData NewSectionStart(FSharpList<LogDataItem> item)
        {
            return new LogData.SectionStart(item);
        }

        /// <summary>
        /// True only for values built through NewSectionStart, whose constructor passes 1.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSectionStart
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag == 1;
            }
        }
        /// <summary>
        /// Builds a SectionEnd with tag 2; like the other factories it neither copies nor validates
        /// the list.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static LogData NewSectionEnd(FSharpList<LogDataItem> item)
        {
            return new LogData.SectionEnd(item);
        }

        /// <summary>
        /// Compares against 2, the constant passed by the SectionEnd constructor.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSectionEnd
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag == 2;
            }
        }
        /// <summary>
        /// Builds a WeldingEnd with tag 3, so it sorts after every WeldingStart, SectionStart and
        /// SectionEnd value.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
        public static LogData NewWeldingEnd(FSharpList<LogDataItem> item)
        {
            return new LogData.WeldingEnd(item);
        }

        /// <summary>
        /// Compares against 3, the constant passed by the WeldingEnd constructor.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsWeldingEnd
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag == 3;
            }
        }
        /// <summary>
        /// Builds an ActualValue with tag 4.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
        public static LogData NewActualValue(FSharpList<LogDataItem> item)
        {
            return new LogData.ActualValue(item);
        }

        /// <summary>
        /// Compares against 4, the constant passed by the ActualValue constructor.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsActualValue
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag == 4;
            }
        }
        /// <summary>
        /// Builds an Error with tag 5, so in CompareTo any Error sorts after every ActualValue (4)
        /// and before every Notification (6), whatever the payloads hold.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
        public static LogData NewError(FSharpList<LogDataItem> item)
        {
            return new LogData.Error(item);
        }

        /// <summary>
        /// Compares against 5, the constant passed by the Error constructor.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsError
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag == 5;
            }
        }
        /// <summary>
        /// Builds a Notification with tag 6.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
        public static LogData NewNotification(FSharpList<LogDataItem> item)
        {
            return new LogData.Notification(item);
        }

        /// <summary>
        /// Compares against 6, the constant passed by the Notification constructor.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsNotification
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag == 6;
            }
        }
        /// <summary>
        /// Builds a Warning with tag 7.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
        public static LogData NewWarning(FSharpList<LogDataItem> item)
        {
            return new LogData.Warning(item);
        }

        /// <summary>
        /// Compares against 7, the constant passed by the Warning constructor.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsWarning
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag == 7;
            }
        }
        /// <summary>
        /// Builds a LimitMonitoringEvent with tag 8.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
        public static LogData NewLimitMonitoringEvent(FSharpList<LogDataItem> item)
        {
            return new LogData.LimitMonitoringEvent(item);
        }

        /// <summary>
        /// Compares against 8, the constant passed by the LimitMonitoringEvent constructor.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsLimitMonitoringEvent
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag == 8;
            }
        }
        /// <summary>
        /// Builds a UserEvent with tag 9.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
        public static LogData NewUserEvent(FSharpList<LogDataItem> item)
        {
            return new LogData.UserEvent(item);
        }

        /// <summary>
        /// Compares against 9, the constant passed by the UserEvent constructor.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsUserEvent
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag == 9;
            }
        }
        /// <summary>
        /// Builds an RlAlignmentEvent with tag 10.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
        public static LogData NewRlAlignmentEvent(FSharpList<LogDataItem> item)
        {
            return new LogData.RlAlignmentEvent(item);
        }

        /// <summary>
        /// Compares against 10, the constant passed by the RlAlignmentEvent constructor.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsRlAlignmentEvent
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag == 10;
            }
        }
        /// <summary>
        /// The only two-argument factory: item1 becomes Unknown.Item1 and item2 becomes Item2. Tag
        /// 11 is the highest, so Unknown sorts after every other case.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
        public static LogData NewUnknown(ushort item1, FSharpList<LogDataItem> item2)
        {
            return new LogData.Unknown(item1, item2);
        }

        /// <summary>
        /// Compares against 11, the constant passed by the Unknown constructor.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsUnknown
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag == 11;
            }
        }

        /// <summary>
        /// Exposes the raw case number, 0 through 11, for switch-style dispatch; each value matches
        /// the case index in the CompilationMapping attribute on the corresponding factory.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag;
            }
        }

        /// <summary>
        /// Target of the DebuggerDisplay attributes on this class and on every case class. The
        /// format runs through FSharp.Core's structured printer, and the nq specifier in the
        /// attribute drops the surrounding quotes in the debugger.
        /// </summary>
        [DebuggerNonUserCode]
        [SpecialName]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LogData, string>>(new PrintfFormat<FSharpFunc<LogData, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Uses FSharp.Core's %+A structured formatting, so the text shows the case name together
        /// with its payload list.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LogData, string>>(new PrintfFormat<FSharpFunc<LogData, string>, Unit, string, string, LogData>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders first by case tag and, only for equal tags, by
        /// Comparers.Docu.Types.CompareLogData on the two values. A null argument yields 1, so null
        /// sorts before every value.
        /// </summary>
        public int CompareTo(LogData obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    LogData x = this;
                    LogData y = obj;
                    int tag = x._tag;
                    int tag2 = y._tag;
                    if (tag == tag2)
                    {
                        return Comparers.Docu.Types.CompareLogData(x, y, null);
                    }
                    // Different cases are ordered by tag alone. For example, Warning (7) against
                    // SectionStart (1) returns 7 - 1 = 6. Tags span 0 to 11, so the difference
                    // stays within -11 to 11; callers should rely only on its sign.
                    return tag - tag2;
                }
                return 1;
            }
            else
            {
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj is not a LogData. A null obj casts to null
        /// and gets 1 from the typed overload.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((LogData)obj);
        }

        /// <summary>
        /// Variant used when a comparer is supplied: same tag-first ordering, but equal tags are
        /// resolved by CompareLogDataWithComparer, which receives comp.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            if (this != null)
            {
                // obj is cast rather than tested with as, so a non-LogData argument throws instead
                // of producing a result.
                if ((LogData)obj != null)
                {
                    LogData x = this;
                    LogData y = (LogData)obj;
                    int tag = x._tag;
                    int tag2 = y._tag;
                    if (tag == tag2)
                    {
                        return Comparers.Docu.Types.CompareLogDataWithComparer(comp, x, y, null);
                    }
                    return tag - tag2;
                }
                return 1;
            }
            else
            {
                if ((LogData)obj != null)
                {
                    return -1;
                }
                return 0;
            }
        }

        /// <summary>
        /// Delegates to HashLogData with the supplied comparer. It must stay consistent with
        /// Equals(object, IEqualityComparer): values that are equal under comp need equal hashes.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return Comparers.Docu.Types.HashLogData(comp, this, null);
            }
            return 0;
        }

        /// <summary>
        /// Sealed, so no case class can override it and drift away from the structural hash. Uses
        /// FSharp.Core's GenericEqualityComparer, and it pairs with the sealed Equals(object)
        /// below; a change to either must be checked against the other.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Unlike the CompareTo overloads this uses as, so a non-LogData obj, including null,
        /// returns false instead of throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                LogData logData = obj as LogData;
                if (logData != null)
                {
                    LogData x = this;
                    LogData logData2 = logData;
                    int tag = x._tag;
                    int tag2 = logData2._tag;
                    // A tag mismatch is settled here without calling EqualsLogData, so that helper
                    // only ever receives two values of the same case.
                    if (tag == tag2)
                    {
                        return Comparers.Docu.Types.EqualsLogData(x, logData2, comp, null);
                    }
                    return false;
                }
                return false;
            }
            else
            {
                return obj == null;
            }
        }

        /// <summary>
        /// Typed equality behind IEquatable and Equals(object). It applies the same tag check, then
        /// EquivalentLogData for the payloads, and passes no external comparer.
        /// </summary>
        public bool Equals(LogData obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    LogData x = this;
                    LogData y = obj;
                    int tag = x._tag;
                    int tag2 = y._tag;
                    // Equal tags mean both values are the same case class, so the helper can
                    // compare their payload fields pairwise.
                    if (tag == tag2)
                    {
                        return Comparers.Docu.Types.EquivalentLogData(x, y, null);
                    }
                    return false;
                }
                return false;
            }
            else
            {
                return obj == null;
            }
        }

        /// <summary>
        /// Any non-LogData or null obj is unequal; otherwise the typed overload decides, so both
        /// entry points give the same answer for the same pair.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            LogData logData = obj as LogData;
            if (logData != null)
            {
                return this.Equals(logData);
            }
            return false;
        }
        /// <summary>
        /// Case 0. Like every case class, it keeps its payload in a readonly field set once by an
        /// internal constructor, so an instance cannot change after the factory returns it.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LogData.WeldingStartProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class WeldingStart : LogData
        {
            /// <summary>
            /// Hidden from the debugger's raw field view; WeldingStartProxy, named in the attribute
            /// above, shows it as Item instead.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<LogDataItem> item;
            /// <summary>
            /// Passes tag 0 to the base; this constant must match IsWeldingStart and the case index
            /// on NewWeldingStart.
            /// </summary>
            [DebuggerNonUserCode]
            internal WeldingStart(FSharpList<LogDataItem> item) : base(0)
            {
                this.item = item;
            }
            /// <summary>
            /// Returns the stored list reference itself. FSharpList is immutable, so callers cannot
            /// alter the case through it.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 1, same shape as WeldingStart, with SectionStartProxy as its debugger view.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LogData.SectionStartProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class SectionStart : LogData
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<LogDataItem> item;
            /// <summary>
            /// Tag 1 here must agree with IsSectionStart and NewSectionStart's case index.
            /// </summary>
            [DebuggerNonUserCode]
            internal SectionStart(FSharpList<LogDataItem> item) : base(1)
            {
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 2, same shape as WeldingStart, with SectionEndProxy as its debugger view.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LogData.SectionEndProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class SectionEnd : LogData
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<LogDataItem> item;
            /// <summary>
            /// Tag 2 here must agree with IsSectionEnd.
            /// </summary>
            [DebuggerNonUserCode]
            internal SectionEnd(FSharpList<LogDataItem> item) : base(2)
            {
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 3, same shape as WeldingStart, with WeldingEndProxy as its debugger view.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LogData.WeldingEndProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class WeldingEnd : LogData
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<LogDataItem> item;
            /// <summary>
            /// Tag 3 here must agree with IsWeldingEnd.
            /// </summary>
            [DebuggerNonUserCode]
            internal WeldingEnd(FSharpList<LogDataItem> item) : base(3)
            {
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 4, same shape as WeldingStart, with ActualValueProxy as its debugger view.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LogData.ActualValueProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class ActualValue : LogData
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<LogDataItem> item;
            /// <summary>
            /// Tag 4 here must agree with IsActualValue.
            /// </summary>
            [DebuggerNonUserCode]
            internal ActualValue(FSharpList<LogDataItem> item) : base(4)
            {
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 5, same shape as WeldingStart. Inside LogData the simple name Error refers to this
        /// nested class.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LogData.ErrorProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class Error : LogData
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<LogDataItem> item;
            /// <summary>
            /// Tag 5 here must agree with IsError.
            /// </summary>
            [DebuggerNonUserCode]
            internal Error(FSharpList<LogDataItem> item) : base(5)
            {
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 6, same shape as WeldingStart, with NotificationProxy as its debugger view.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LogData.NotificationProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class Notification : LogData
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<LogDataItem> item;
            /// <summary>
            /// Tag 6 here must agree with IsNotification.
            /// </summary>
            [DebuggerNonUserCode]
            internal Notification(FSharpList<LogDataItem> item) : base(6)
            {
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 7, same shape as WeldingStart, with WarningProxy as its debugger view.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LogData.WarningProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class Warning : LogData
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<LogDataItem> item;
            /// <summary>
            /// Tag 7 here must agree with IsWarning.
            /// </summary>
            [DebuggerNonUserCode]
            internal Warning(FSharpList<LogDataItem> item) : base(7)
            {
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 8, same shape as WeldingStart, with LimitMonitoringEventProxy as its debugger view.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LogData.LimitMonitoringEventProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class LimitMonitoringEvent : LogData
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<LogDataItem> item;
            /// <summary>
            /// Tag 8 here must agree with IsLimitMonitoringEvent.
            /// </summary>
            [DebuggerNonUserCode]
            internal LimitMonitoringEvent(FSharpList<LogDataItem> item) : base(8)
            {
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 9, same shape as WeldingStart, with UserEventProxy as its debugger view.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LogData.UserEventProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class UserEvent : LogData
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<LogDataItem> item;
            /// <summary>
            /// Tag 9 here must agree with IsUserEvent.
            /// </summary>
            [DebuggerNonUserCode]
            internal UserEvent(FSharpList<LogDataItem> item) : base(9)
            {
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 10, same shape as WeldingStart, with RlAlignmentEventProxy as its debugger view.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LogData.RlAlignmentEventProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class RlAlignmentEvent : LogData
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<LogDataItem> item;
            /// <summary>
            /// Tag 10 here must agree with IsRlAlignmentEvent.
            /// </summary>
            [DebuggerNonUserCode]
            internal RlAlignmentEvent(FSharpList<LogDataItem> item) : base(10)
            {
                this.item = item;
            }
            [CompilationMapping(SourceConstructFlags.Field, 10, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }
        /// <summary>
        /// Case 11 and the only case with two fields: a ushort and the item list, stored in the
        /// order NewUnknown receives them.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LogData.UnknownProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class Unknown : LogData
        {
            /// <summary>
            /// Any ushort value from 0 to 65535 is accepted; it is field 0 of case 11, per the
            /// mapping on Item1.
            /// </summary>
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly ushort item1;
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<LogDataItem> item2;
            /// <summary>
            /// Tag 11 here must agree with IsUnknown; the argument order matches NewUnknown.
            /// </summary>
            [DebuggerNonUserCode]
            internal Unknown(ushort item1, FSharpList<LogDataItem> item2) : base(11)
            {
                this.item1 = item1;
                this.item2 = item2;
            }
            /// <summary>
            /// Read-only view of the ushort field, mapped as field 0 of case 11.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
            [DebuggerNonUserCode]
            public ushort Item1
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item1;
                }
            }
            /// <summary>
            /// Read-only view of the list field, mapped as field 1 of case 11, returned by
            /// reference like Item on the other cases.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 11, 1)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item2
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item2;
                }
            }
        }
        /// <summary>
        /// Debugger view for WeldingStart, named in that class's DebuggerTypeProxy attribute. The
        /// debugger constructs it with the case instance and shows its public members in place of
        /// the hidden field.
        /// </summary>
        [SpecialName]
        internal class WeldingStartProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LogData.WeldingStart _obj;
            [DebuggerNonUserCode]
            public WeldingStartProxy(LogData.WeldingStart obj)
            {
                // Keeps a reference to the live instance rather than a snapshot, so the view
                // always reflects that object.
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    // Reads the case's internal field directly, returning the same list as
                    // WeldingStart.Item.
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for SectionStart, built the same way as WeldingStartProxy.
        /// </summary>
        [SpecialName]
        internal class SectionStartProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LogData.SectionStart _obj;
            [DebuggerNonUserCode]
            public SectionStartProxy(LogData.SectionStart obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for SectionEnd, built the same way as WeldingStartProxy.
        /// </summary>
        [SpecialName]
        internal class SectionEndProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LogData.SectionEnd _obj;
            [DebuggerNonUserCode]
            public SectionEndProxy(LogData.SectionEnd obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for WeldingEnd, built the same way as WeldingStartProxy.
        /// </summary>
        [SpecialName]
        internal class WeldingEndProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LogData.WeldingEnd _obj;
            [DebuggerNonUserCode]
            public WeldingEndProxy(LogData.WeldingEnd obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for ActualValue, built the same way as WeldingStartProxy.
        /// </summary>
        [SpecialName]
        internal class ActualValueProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LogData.ActualValue _obj;
            [DebuggerNonUserCode]
            public ActualValueProxy(LogData.ActualValue obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for Error, built the same way as WeldingStartProxy.
        /// </summary>
        [SpecialName]
        internal class ErrorProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LogData.Error _obj;
            [DebuggerNonUserCode]
            public ErrorProxy(LogData.Error obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for Notification, built the same way as WeldingStartProxy.
        /// </summary>
        [SpecialName]
        internal class NotificationProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LogData.Notification _obj;
            [DebuggerNonUserCode]
            public NotificationProxy(LogData.Notification obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for Warning, built the same way as WeldingStartProxy.
        /// </summary>
        [SpecialName]
        internal class WarningProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LogData.Warning _obj;
            [DebuggerNonUserCode]
            public WarningProxy(LogData.Warning obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for LimitMonitoringEvent, built the same way as WeldingStartProxy.
        /// </summary>
        [SpecialName]
        internal class LimitMonitoringEventProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LogData.LimitMonitoringEvent _obj;
            [DebuggerNonUserCode]
            public LimitMonitoringEventProxy(LogData.LimitMonitoringEvent obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for UserEvent, built the same way as WeldingStartProxy.
        /// </summary>
        [SpecialName]
        internal class UserEventProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LogData.UserEvent _obj;
            [DebuggerNonUserCode]
            public UserEventProxy(LogData.UserEvent obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for RlAlignmentEvent, built the same way as WeldingStartProxy.
        /// </summary>
        [SpecialName]
        internal class RlAlignmentEventProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LogData.RlAlignmentEvent _obj;
            [DebuggerNonUserCode]
            public RlAlignmentEventProxy(LogData.RlAlignmentEvent obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 10, 0)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }
        /// <summary>
        /// Debugger view for Unknown; unlike the other proxies it shows two members, under the same
        /// names Item1 and Item2 that the case class uses.
        /// </summary>
        [SpecialName]
        internal class UnknownProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal LogData.Unknown _obj;
            [DebuggerNonUserCode]
            public UnknownProxy(LogData.Unknown obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
            [DebuggerNonUserCode]
            public ushort Item1
            {
                [DebuggerNonUserCode]
                get
                {
                    // Reads the ushort field straight from the wrapped Unknown instance.
                    return this._obj.item1;
                }
            }
            [CompilationMapping(SourceConstructFlags.Field, 11, 1)]
            [DebuggerNonUserCode]
            public FSharpList<LogDataItem> Item2
            {
                [DebuggerNonUserCode]
                get
                {
                    // Reads the list field straight from the wrapped Unknown instance, returning
                    // the same reference as Unknown.Item2.
                    return this._obj.item2;
                }
            }
        }
    }
}
