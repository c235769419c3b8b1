/*
 * Turns decoded binary log data into domain values and text. It maps logged tag numbers to docu
 * value kinds and builds actual value sets with a time read from tag 236. It also provides small
 * F# closures (option default, identity, seconds to TimeSpan, float to int) and an indented title
 * printer. The Tpsi part derives limit-violation kinds, welding details and TIG flags from a bit
 * word. The ArcSensor part adds the welding mode read from tag 110 to a section's common details.
 */
using System;
using System.Globalization;
using Torvavel.WeldOS.Docu.Binary;
using Torvavel.WeldOS.Tags;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu
{
    public static partial class Functions
    {
        /// <summary>
        /// The docu value kind of a logged tag: 20 current, 21 voltage, 41 wire feed speed, 42
        /// power, 342 welding speed, 184 motor current, 408 motor force (as in getUnits).
        /// </summary>
        internal static DocuValueType tagNrToDocuValue(uint tagNr)
        {
            // Only these seven numbers are recognised, so tag 342 gives WeldingSpeed and tag 343
            // gives Unknown.
            switch (tagNr)
            {
                case 20U: return DocuValueType.Current;
                case 21U: return DocuValueType.Voltage;
                case 41U: return DocuValueType.WirefeedSpeed;
                case 42U: return DocuValueType.Power;
                case 342U: return DocuValueType.WeldingSpeed;
                case 184U: return DocuValueType.MotorCurrent;
                case 408U: return DocuValueType.MotorForce;
                default: return DocuValueType.Unknown;
            }
        }

        /// <summary>
        /// Both helpers negate ListContainsValue, which takes the value first and the list second.
        /// </summary>
        internal static bool IsNotInList(FSharpList<int> list, int value) => !ListContainsValue(value, list);

        internal static bool IsTagNotInList(FSharpList<int> list, int tagNr) => !ListContainsValue(tagNr, list);

        /// <summary>
        /// One logged actual value set: its time (tag 236), its min/mean/max values and its single
        /// values.
        /// </summary>
        public static ActualValue toDomainActualValue(FSharpFunc<Tag<float>, FSharpOption<float>> floatTagFormatter, FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> tagFormatter, CultureInfo culture, Binary.ActualValue actualValue)
        {
            // Tag 236 is already consumed as the time, and this one-element list is passed to the
            // single values. The aggregates get an empty list.
            FSharpList<int> timeTag = FSharpList<int>.Cons(236, FSharpList<int>.Empty);
            // op_BarQmark is a two-argument curried closure run through InvokeFast. When no tag
            // 236 is logged the option is None, so the time becomes TimeSpan.Zero.
            TimeSpan time = FSharpFunc<FSharpOption<TimeSpan>, TimeSpan>.InvokeFast(op_BarQmark<TimeSpan>(), actualTagToTimeStamp(actualValue.values, 236U), TimeSpan.Zero);
            return new ActualValue(time,
                logItemsToAggregateDocuValues(floatTagFormatter, actualValue.values, FSharpList<int>.Empty, culture),
                logItemsToSingleDocuValues(tagFormatter, actualValue.values, timeTag, culture));
        }

        [Serializable]
        internal sealed class OptionOrDefault<a> : OptimizedClosures.FSharpFunc<FSharpOption<a>, a, a>
        {
            /// <summary>
            /// F# represents None as null, so a null option yields the default, for example (None,
            /// 5) gives 5 and (Some 3, 5) gives 3.
            /// </summary>
            public override a Invoke(FSharpOption<a> option, a defaultValue) => option == null ? defaultValue : option.Value;
        }

        [Serializable]
        internal sealed class FloatIdentity : FSharpFunc<float, float>
        {
            public override float Invoke(float x) => x;
        }

        /// <summary>A logged duration in seconds.</summary>
        [Serializable]
        internal sealed class FloatToTimeSpan : FSharpFunc<float, TimeSpan>
        {
            /// <summary>
            /// The float widens to double, so 1.5f gives a span of 1.5 seconds.
            /// </summary>
            public override TimeSpan Invoke(float seconds) => TimeSpan.FromSeconds(seconds);
        }

        [Serializable]
        internal sealed class FloatToInt : FSharpFunc<float, int>
        {
            /// <summary>
            /// The C# cast truncates toward zero, so 2.9 gives 2 and -2.9 gives -2.
            /// </summary>
            public override int Invoke(float x) => (int) x;
        }
    }

    public static partial class PrettyPrinting
    {
        /// <summary>The title, then each item's lines indented below it.</summary>
        internal static string FormatTitledItems<a>(FSharpFunc<a, FSharpList<string>> prettifyer, string name, FSharpList<a> items)
        {
            // Each item's lines are concatenated into one list and each line is indented, with the
            // unindented name put in front before combine joins them. Items printing ["x"] and
            // ["y", "z"] under "A" give "A" followed by the indented "x", "y" and "z".
            return combine.Invoke(FSharpList<string>.Cons(name, ListModule.Map(indent, ListModule.Collect(prettifyer, items))));
        }
    }
}

namespace Torvavel.Tpsi.Docu
{
    using Torvavel.WeldOS.Docu;

    public static partial class Functions
    {
        /// <summary>Min flag alone: Lower; max flag alone: Upper; both: LowerAndUpper; none: None.</summary>
        internal static FSharpOption<LimitViolationType> toViolationType(bool min, bool max)
        {
            // Both flags must be checked first, or a min-and-max violation would return Lower from
            // the next line.
            if (min && max) return FSharpOption<LimitViolationType>.Some(LimitViolationType.LowerAndUpper);
            if (min) return FSharpOption<LimitViolationType>.Some(LimitViolationType.Lower);
            if (max) return FSharpOption<LimitViolationType>.Some(LimitViolationType.Upper);
            // null is F#'s None, the result when neither flag is set.
            return null;
        }

        /// <summary>The welding's common details with its sections and limit-monitoring periods.</summary>
        internal static WeldingDetails<A> toDomainWelding<A>(FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<Torvavel.WeldOS.Tags.FormattedTagValue>> tagFormatter, A machine, Torvavel.WeldOS.Docu.Binary.Welding welding, FSharpList<SectionDetails> sections, bool ignoreMotorTagValues, System.Globalization.CultureInfo culture)
        {
            // The common details are built once, and their startDate and duration anchor the
            // limit-monitoring periods.
            CommonWeldingDetails<A> common = Torvavel.WeldOS.Docu.Functions.toCommonWeldingDetails(tagFormatter, machine, welding, ignoreMotorTagValues, culture);
            return new WeldingDetails<A>(common, sections, createLimitMonitoringInfos(welding.limitMonitoringEvents, common.startDate, common.duration));
        }
    }

    /// <summary>Reads the TIG flags word of a section: one bit per flag, in field order from bit 0.</summary>
    internal static class TigFlagsFactory
    {
        internal static TigFlags CreateTigFlags(uint bits)
        {
            // Each flag is one bit. For example, 133 (128 + 4 + 1) sets ac, hfEnabled and
            // tacEnabled and clears the rest, and bits above 128 are ignored.
            return new TigFlags
            {
                tacEnabled = (bits & 1U) != 0,
                pulseEnabled = (bits & 2U) != 0,
                hfEnabled = (bits & 4U) != 0,
                dcPlus = (bits & 8U) != 0,
                dcMinus = (bits & 16U) != 0,
                cycleTigEnabled = (bits & 32U) != 0,
                calotteModeEnabled = (bits & 64U) != 0,
                ac = (bits & 128U) != 0
            };
        }
    }
}

namespace Torvavel.ArcSensor.Docu
{
    using Torvavel.WeldOS.Docu.Binary;

    public static partial class Functions
    {
        /// <summary>The section's common details and its welding mode (tag 110, "" when absent).</summary>
        internal static SectionDetails toDomainSection(FSharpFunc<Torvavel.WeldOS.Tags.Tag<float>, FSharpOption<Torvavel.WeldOS.Tags.FormattedTagValue>> tagFormatter, Section section, FSharpList<Torvavel.WeldOS.Docu.ActualValue> actualValues, System.Globalization.CultureInfo culture)
        {
            // findFloatActualTag(110) returns a lookup function that is then run over the
            // section's values, giving None when no float actual with tag 110 is present.
            FSharpOption<float> mode = LogDataHelper.findFloatActualTag(110U).Invoke(section.values);
            // The found float is turned into text by MapToString, and a missing tag gives the
            // empty string.
            return new SectionDetails(Torvavel.WeldOS.Docu.Functions.toCommonSectionDetails(tagFormatter, section, actualValues, culture, null),
                mode == null ? "" : TelmeRixTypes.Constants.MapToString(mode.Value));
        }
    }
}
