/*
 * Models a weld-job logbook event as a closed set of five cases. Each case is a subclass that
 * carries one LogbookRecord and a fixed integer tag from Tags. Outside this assembly, values are
 * built through the static New* factories because the case constructors are internal, and callers
 * tell cases apart with the Is* properties or Tag. Comparer-based ordering, hashing and equality
 * pass their work to the Comparers.Docu.Types helpers, while Equals(LogbookEvent) checks the tags
 * and the wrapped records itself. Nested debug-view classes show each case's record in the
 * debugger.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Binary
{
    /// <summary>
    /// Events that occur during a Weld Job
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class LogbookEvent : IEquatable<LogbookEvent>, IStructuralEquatable, IComparable<LogbookEvent>, IComparable, IStructuralComparable
    {
        /// <summary>The case numbers of LogbookEvent, as Tag returns them.</summary>
        public static class Tags
        {
            /// <summary>
            /// The values run 0 to 4 in declaration order. CompareTo subtracts them, so their
            /// numeric order decides how events of different cases sort, and each subclass
            /// constructor must pass its own value here.
            /// </summary>
            public const int ErrorEvent = 0;
            public const int NotificationEvent = 1;
            public const int WarningEvent = 2;
            public const int UserEvent = 3;
            public const int RlAlignmentEvent = 4;
        }

        /// <summary>
        /// Set once by the base constructor. The Is* properties, Tag, CompareTo and
        /// Equals(LogbookEvent) all read it to tell the cases apart without a type test.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// The tag given must match the subclass, because Equals(LogbookEvent) casts to the
        /// subclass that the tag selects.
        /// </summary>
        [DebuggerNonUserCode]
        internal LogbookEvent(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Each New* factory wraps the given record in its case subclass without checking it, so a
        /// null record is stored as it is.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static LogbookEvent NewErrorEvent(LogbookRecord item) => new ErrorEvent(item);

        /// <summary>
        /// True if the value matches the union case ErrorEvent
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsErrorEvent => _tag == 0;

        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static LogbookEvent NewNotificationEvent(LogbookRecord item) => new NotificationEvent(item);

        /// <summary>
        /// True if the value matches the union case NotificationEvent
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsNotificationEvent => _tag == 1;

        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static LogbookEvent NewWarningEvent(LogbookRecord item) => new WarningEvent(item);

        /// <summary>
        /// True if the value matches the union case WarningEvent
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsWarningEvent => _tag == 2;

        [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
        public static LogbookEvent NewUserEvent(LogbookRecord item) => new UserEvent(item);

        /// <summary>
        /// True if the value matches the union case UserEvent
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsUserEvent => _tag == 3;

        [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
        public static LogbookEvent NewRlAlignmentEvent(LogbookRecord item) => new RlAlignmentEvent(item);

        /// <summary>
        /// True if the value matches the union case RlAlignmentEvent
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsRlAlignmentEvent => _tag == 4;

        /// <summary>
        /// Holds the same number as the matching Tags constant, for example 2 for a WarningEvent.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag => _tag;

        /// <summary>
        /// Backs the DebuggerDisplay attribute on the class and on each case. It uses the F#
        /// structured %A printer like ToString, but with the extra flags and precision written in
        /// its format string.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LogbookEvent, string>>(new PrintfFormat<FSharpFunc<LogbookEvent, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Formats the value with F#'s structured %+A printer, so the text follows that printer's
        /// layout of the case and its record.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LogbookEvent, string>>(new PrintfFormat<FSharpFunc<LogbookEvent, string>, Unit, string, string, LogbookEvent>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders first by case and only then by content. Unequal tags return their difference, so
        /// an ErrorEvent (0) against a WarningEvent (2) gives -2, and callers must test the sign
        /// rather than expect -1 or 1. Equal tags defer to CompareLogbookEvent.
        /// </summary>
        public int CompareTo(LogbookEvent obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var tmp = _tag;
                    var tag = obj._tag;
                    if (tmp == tag)
                    {
                        return Comparers.Docu.Types.CompareLogbookEvent(this, obj, null);
                    }

                    return tmp - tag;
                }

                // Any event sorts after a null argument.
                return 1;
            }


            if (obj != null)
            {
                return -1;
            }


            return 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a non-null argument that is not a LogbookEvent;
        /// a null argument yields 1 from the typed overload.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((LogbookEvent)obj);
        }

        /// <summary>
        /// Unlike CompareTo(LogbookEvent), this overload makes no tag check of its own. It passes
        /// the caller's comparer and both events to CompareLogbookEventWithComparer, so the order
        /// of different cases here depends on that helper.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            LogbookEvent obj2 = (LogbookEvent)obj;
            if (this != null)
            {
                if ((LogbookEvent)obj != null)
                {
                    return Comparers.Docu.Types.CompareLogbookEventWithComparer(comp, this, obj2, null);
                }

                return 1;
            }

            if ((LogbookEvent)obj != null)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// The parameterless GetHashCode routes here with F#'s generic equality comparer, so both
        /// overloads hash through HashLogbookEvent.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return Comparers.Docu.Types.HashLogbookEvent(comp, this, null);
            }

            return 0;
        }

        /// <returns>A 32-bit signed integer hash code.</returns>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Returns false for null or any non-LogbookEvent argument. Otherwise EqualsLogbookEvent
        /// decides with the given comparer, including whether the cases match.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                LogbookEvent left = obj as LogbookEvent;
                if (left != null)
                {
                    return Comparers.Docu.Types.EqualsLogbookEvent(this, left, comp, null);
                }

                return false;
            }


            return !(obj != null);
        }

        /// <summary>
        /// Two events are equal only when their tags match and their records are equal by
        /// LogbookRecord.Equals(LogbookRecord). An ErrorEvent and a WarningEvent holding the same
        /// record are therefore unequal.
        /// </summary>
        public bool Equals(LogbookEvent obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var tag = _tag;
                    var tag2 = obj._tag;
                    if (tag == tag2)
                    {
                        // The tags already match, so both casts succeed as long as each subclass
                        // passes its own Tags value to the base constructor.
                        switch (Tag)
                        {
                            case 0:
                                {
                                    var errorEvent = (ErrorEvent)(object)this;
                                    var errorEvent2 =
                                        (ErrorEvent)(object)obj;
                                    return errorEvent.item.Equals(errorEvent2.item);
                                }
                            case 1:
                                {
                                    var notificationEvent = (NotificationEvent)(object)this;
                                    var notificationEvent2 =
                                        (NotificationEvent)(object)obj;
                                    return notificationEvent.item.Equals(notificationEvent2.item);
                                }
                            case 2:
                                {
                                    var warningEvent = (WarningEvent)(object)this;
                                    var warningEvent2 =
                                        (WarningEvent)(object)obj;
                                    return warningEvent.item.Equals(warningEvent2.item);
                                }
                            case 3:
                                {
                                    var userEvent = (UserEvent)(object)this;
                                    var userEvent2 =
                                        (UserEvent)(object)obj;
                                    return userEvent.item.Equals(userEvent2.item);
                                }
                            case 4:
                                {
                                    var rlAlignmentEvent = (RlAlignmentEvent)(object)this;
                                    var rlAlignmentEvent2 =
                                        (RlAlignmentEvent)(object)obj;
                                    return rlAlignmentEvent.item.Equals(rlAlignmentEvent2.item);
                                }
                        }
                    }

                    // Reached when the tags differ, or for a tag outside 0 to 4, which no subclass
                    // here sets.
                    return false;
                }

                return false;
            }

            return !(obj != null);
        }

        /// <summary>
        /// Returns false for null or another type; otherwise it uses the typed overload, so
        /// object-based equality also follows the tag-plus-record rule.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            LogbookEvent left = obj as LogbookEvent;
            if (left != null)
            {
                return Equals(left);
            }

            return false;
        }

        /// <summary>
        /// Events that occur during a Weld Job
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(ErrorEventDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class ErrorEvent : LogbookEvent
        {
            /// <summary>
            /// The only payload of this case. It is readonly, so the record is fixed at
            /// construction, and Equals(LogbookEvent) and the debug view read it directly.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly LogbookRecord item;

            /// <summary>
            /// Passes tag 0, which must agree with Tags.ErrorEvent so that IsErrorEvent and the
            /// casts in Equals(LogbookEvent) hold.
            /// </summary>
            [DebuggerNonUserCode]
            internal ErrorEvent(LogbookRecord item) : base(0)
            {
                this.item = item;
            }

            /// <summary>
            /// Exposes the wrapped record read-only.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public LogbookRecord Item => item;
        }

        /// <summary>
        /// Events that occur during a Weld Job
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(NotificationEventDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class NotificationEvent : LogbookEvent
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly LogbookRecord item;

            /// <summary>
            /// Passes tag 1, matching Tags.NotificationEvent.
            /// </summary>
            [DebuggerNonUserCode]
            internal NotificationEvent(LogbookRecord item) : base(1)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public LogbookRecord Item => item;
        }

        /// <summary>
        /// Events that occur during a Weld Job
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(WarningEventDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class WarningEvent : LogbookEvent
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly LogbookRecord item;

            /// <summary>
            /// Passes tag 2, matching Tags.WarningEvent.
            /// </summary>
            [DebuggerNonUserCode]
            internal WarningEvent(LogbookRecord item) : base(2)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public LogbookRecord Item => item;
        }

        /// <summary>
        /// Events that occur during a Weld Job
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(UserEventDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class UserEvent : LogbookEvent
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly LogbookRecord item;

            /// <summary>
            /// Passes tag 3, matching Tags.UserEvent.
            /// </summary>
            [DebuggerNonUserCode]
            internal UserEvent(LogbookRecord item) : base(3)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCode]
            public LogbookRecord Item => item;
        }

        /// <summary>
        /// Events that occur during a Weld Job
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(RlAlignmentEventDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class RlAlignmentEvent : LogbookEvent
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly LogbookRecord item;

            /// <summary>
            /// Passes tag 4, matching Tags.RlAlignmentEvent.
            /// </summary>
            [DebuggerNonUserCode]
            internal RlAlignmentEvent(LogbookRecord item) : base(4)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
            [DebuggerNonUserCode]
            public LogbookRecord Item => item;
        }

        /// <summary>
        /// Debugger proxy named by ErrorEvent's DebuggerTypeProxy attribute. It shows only Item,
        /// because the raw field is hidden from the debugger.
        /// </summary>
        [SpecialName]
        internal class ErrorEventDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ErrorEvent _obj;

            [DebuggerNonUserCode]
            public ErrorEventDebugView(ErrorEvent obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public LogbookRecord Item => _obj.item;
        }

        /// <summary>
        /// Same proxy role for NotificationEvent.
        /// </summary>
        [SpecialName]
        internal class NotificationEventDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal NotificationEvent _obj;

            [DebuggerNonUserCode]
            public NotificationEventDebugView(NotificationEvent obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public LogbookRecord Item => _obj.item;
        }

        /// <summary>
        /// Same proxy role for WarningEvent.
        /// </summary>
        [SpecialName]
        internal class WarningEventDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal WarningEvent _obj;

            [DebuggerNonUserCode]
            public WarningEventDebugView(WarningEvent obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public LogbookRecord Item => _obj.item;
        }

        /// <summary>
        /// Same proxy role for UserEvent.
        /// </summary>
        [SpecialName]
        internal class UserEventDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal UserEvent _obj;

            [DebuggerNonUserCode]
            public UserEventDebugView(UserEvent obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCode]
            public LogbookRecord Item => _obj.item;
        }

        /// <summary>
        /// Same proxy role for RlAlignmentEvent.
        /// </summary>
        [SpecialName]
        internal class RlAlignmentEventDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal RlAlignmentEvent _obj;

            [DebuggerNonUserCode]
            public RlAlignmentEventDebugView(RlAlignmentEvent obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
            [DebuggerNonUserCode]
            public LogbookRecord Item => _obj.item;
        }
    }
}
