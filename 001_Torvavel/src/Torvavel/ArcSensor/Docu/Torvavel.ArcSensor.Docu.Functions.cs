/*
 * Turns a welding record and its sections into a WeldingDetails value. getWeldingDetails maps a
 * SectionDetailsConverter over the sections in parallel; each converter carries the two tag
 * formatters and the culture. Each section's converter builds an ActualValueConverter with the
 * same three values and maps it over that section's values before building the section.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using Torvavel.WeldOS.Docu.Binary;
using Torvavel.WeldOS.Tags;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Torvavel.ArcSensor.Docu
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class Functions
    {
        [Serializable]
        internal sealed partial class FloatToText : FSharpFunc<float, string>
        {
            [DebuggerNonUserCode]
            internal FloatToText()
            {
            }
        }

        [Serializable]
        internal sealed class ActualValueConverter : FSharpFunc<ActualValue, WeldOS.Docu.ActualValue>
        {
            public FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> tagFormatter;
            public FSharpFunc<Tag<float>, FSharpOption<float>> floatTagFormatter;
            public CultureInfo culture;
            [DebuggerNonUserCode]
            internal ActualValueConverter(FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> tagFormatter, FSharpFunc<Tag<float>, FSharpOption<float>> floatTagFormatter, CultureInfo culture)
            {
                this.tagFormatter = tagFormatter;
                this.floatTagFormatter = floatTagFormatter;
                this.culture = culture;
            }

            public override WeldOS.Docu.ActualValue Invoke(ActualValue actualValue)
            {
                return Torvavel.WeldOS.Docu.Functions.toDomainActualValue(this.floatTagFormatter, this.tagFormatter, this.culture, actualValue);
            }
        }

        [Serializable]
        internal sealed class SectionDetailsConverter : FSharpFunc<Tuple<Section, FSharpList<ActualValue>>, SectionDetails>
        {
            public FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> tagFormatter;
            public FSharpFunc<Tag<float>, FSharpOption<float>> floatTagFormatter;
            public CultureInfo culture;
            [DebuggerNonUserCode]
            internal SectionDetailsConverter(FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> tagFormatter, FSharpFunc<Tag<float>, FSharpOption<float>> floatTagFormatter, CultureInfo culture)
            {
                this.tagFormatter = tagFormatter;
                this.floatTagFormatter = floatTagFormatter;
                this.culture = culture;
            }

            public override SectionDetails Invoke(Tuple<Section, FSharpList<ActualValue>> tupledArg)
            {
                Section section = tupledArg.Item1;
                FSharpList<ActualValue> actualValues = tupledArg.Item2;
                FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> tagFormatter = this.tagFormatter;
                // ListModule.Map keeps the order of actualValues.
                FSharpList<WeldOS.Docu.ActualValue> values = ListModule.Map<ActualValue, WeldOS.Docu.ActualValue>(new Functions.ActualValueConverter(tagFormatter, this.floatTagFormatter, this.culture), actualValues);
                return Functions.toDomainSection(tagFormatter, section, values, this.culture);
            }
        }

        /// <summary>
        /// Each parameter forms its own argument group, so F# callers see this as a curried
        /// function of six arguments.
        /// </summary>
        [CompilationArgumentCounts(new int[]
        {
            1,
            1,
            1,
            1,
            1,
            1
        })]
        public static WeldingDetails<a> getWeldingDetails<a>(FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> tagFormatter, FSharpFunc<Tag<float>, FSharpOption<float>> floatTagFormatter, Welding welding, FSharpList<Tuple<Section, FSharpList<ActualValue>>> sections, CultureInfo culture, a machine)
        {
            // Array.Parallel.Map can convert several sections on different threads at once, so the
            // formatters are called concurrently. Results keep input order, and an empty sections
            // list gives an empty portalSections.
            FSharpList<SectionDetails> portalSections = ArrayModule.ToList<SectionDetails>(ArrayModule.Parallel.Map<Tuple<Section, FSharpList<ActualValue>>, SectionDetails>(new Functions.SectionDetailsConverter(tagFormatter, floatTagFormatter, culture), ListModule.ToArray<Tuple<Section, FSharpList<ActualValue>>>(sections)));
            return new WeldingDetails<a>(Torvavel.WeldOS.Docu.Functions.toCommonWeldingDetails<a>(tagFormatter, machine, welding, false, culture), portalSections);
        }
    }
}
