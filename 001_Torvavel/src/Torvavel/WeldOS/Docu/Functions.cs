/*
 * Turns parsed welding-log items into documentation records for a whole welding
 * (toCommonWeldingDetails) and for one section (toCommonSectionDetails). Both paths run the same
 * steps: they project mean and actual tags into single values, project min/mean/max tags into
 * aggregate values, read energy, welding speed and wire-feed speed tags, and combine them into arc
 * energy and total wire length. The caller's tagFormatter is passed down to every projection and
 * decides which tags come out and with what text and unit. The nested function classes pick error
 * and notification numbers out of log items and collect them across several lists.
 */
using System;
using System.Globalization;
using Torvavel.WeldOS.Docu.Binary;
using Torvavel.WeldOS.Tags;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using TelmeRixTypes;

namespace Torvavel.WeldOS.Docu
{
    [AutoOpen]
    public static partial class Functions
    {
        /// <summary>
        /// Returns a new OptionOrDefault function object; each caller in this file applies it
        /// curried, first to an option and then to a fallback value, and passes 0 as the fallback
        /// every time.
        /// </summary>
        public static FSharpFunc<FSharpOption<a>, FSharpFunc<a, a>> op_BarQmark<a>()
        {
            return new OptionOrDefault<a>();
        }

        /// <summary>
        /// Tests whether a value is in a list.
        /// </summary>
        /// <returns>true if the element is in list</returns>
        internal static bool ListContainsValue<a>(a e, FSharpList<a> xs)
        {
            //// if list is empty, return false
            while (xs.TailOrNull != null)
            {
                // The loop ends when TailOrNull is null, which is true only for the empty list, so
                // an empty list returns false without any comparison.
                FSharpList<a> list = xs;
                FSharpList<a> x1 = list.TailOrNull;
                a x2 = list.HeadOrDefault;
                // GenericEqualityIntrinsic uses F# structural equality, so tuples, records and
                // unions count as equal when their contents match, not only when they are the same
                // reference.
                if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(e, x2)) return true;
                a e1 = e;
                xs = x1;
                e = e1;
            }

            return false;
        }

        /// <summary>
        /// Builds min/mean/max documentation values from FloatMinMeanMax log items; any other kind
        /// of item, an item whose number fails the IsNotInList check, or an item that cannot be
        /// fully formatted is dropped by Choose.
        /// </summary>
        public static FSharpList<MinMeanMax<a>> logItemsToAggregateDocuValues<a>(
            FSharpFunc<Tag<float>, FSharpOption<a>> tagFormatter
            , FSharpList<LogDataItem> items
            , FSharpList<int> ignoreList
            , CultureInfo culture)
        {
            FSharpFunc<FSharpList<float>, bool> containsValidValue;
            // A value counts as valid when it differs from the shared invalid marker;
            // containsValidValue asks whether at least one value in a list passes this test.
            FSharpFunc<float, bool> isValidValue = FSharpFunc<float, bool>.FromConverter((y) => !(TelmeRixTypes.Constants.invalid == y));
            containsValidValue = FSharpFunc<FSharpList<float>, bool>.FromConverter(
                (list) => ListModule.Exists(isValidValue, list));
            return ListModule.Choose(
                FSharpFunc<LogDataItem, FSharpOption<MinMeanMax<a>>>.FromConverter(
                    (_arg1) =>
                    {
                        if (_arg1.Tag == LogDataItem.Tags.FloatMinMeanMax)
                        {
                            var minMeanMaxItem = (LogDataItem.FloatMinMeanMax) _arg1;
                            uint cp1 = minMeanMaxItem.item1;
                            // The check uses item1, the item's own number, and not the tag numbers
                            // inside the triple.
                            if (IsNotInList(ignoreList, (int) cp1))
                            {
                                Tag<float> t1 = minMeanMaxItem.item2.Item1;
                                Tag<float> t2 = minMeanMaxItem.item2.Item2;
                                Tag<float> t3 = minMeanMaxItem.item2.Item3;
                                // The item is kept when at least one of min, mean and max is
                                // valid; for example, a triple of invalid, 5 and invalid still
                                // passes, and the two invalid tags are then handed to the
                                // formatter as well.
                                if (containsValidValue.Invoke(
                                    FSharpList<float>.Cons(t1.tagValue,
                                        FSharpList<float>.Cons(t2.tagValue,
                                            FSharpList<float>.Cons(t3.tagValue, FSharpList<float>.Empty)))))
                                {
                                    uint cp2 = minMeanMaxItem.item1;
                                    var tuple = minMeanMaxItem.item2;
                                    Tag<float> _t1 = tuple.Item1;
                                    Tag<float> _t2 = tuple.Item2;
                                    Tag<float> _t3 = tuple.Item3;
                                    FSharpOption<a> tag1 = tagFormatter.Invoke(_t1);
                                    FSharpOption<a> tag2 = tagFormatter.Invoke(_t2);
                                    FSharpOption<a> tag3 = tagFormatter.Invoke(_t3);
                                    // All three formatted values must be Some; if the formatter
                                    // rejects any one of min, mean or max, the whole item is
                                    // dropped and no partial record is produced.
                                    if (tag1 != null)
                                    {
                                        FSharpOption<a> tag11 = tag1;
                                        if (tag2 != null)
                                        {
                                            FSharpOption<a> tag21 = tag2;
                                            if (tag3 != null)
                                            {
                                                FSharpOption<a> tag31 = tag3;
                                                a min = tag11.Value;
                                                a mean = tag21.Value;
                                                a max = tag31.Value;
                                                // The display name is looked up in the
                                                // TagTranslations resources with the item number's
                                                // string key from TagNumbers.MapToString, in the
                                                // requested culture.
                                                return FSharpOption<MinMeanMax<a>>.Some(new MinMeanMax<a>(min, mean, max,
                                                    tagNrToDocuValue(cp2),
                                                    Torvavel.Tpsi.TagTranslations.ResourceManager.GetString(
                                                        TagNumbers.MapToString((int) cp2), culture)));
                                            }
                                        }
                                    }

                                    return null;
                                }
                            }

                            return null;
                        }

                        return null;
                    }), items);
        }

        /// <summary>
        ///     Tests whether a value is in a list.
        /// </summary>
        /// <returns>true if the element is in list</returns>
        internal static bool ListContainsItem<a>(a e, FSharpList<a> xs)
        {
            // if list is empty, return false
            while (xs.TailOrNull != null)
            {
                FSharpList<a> list = xs;
                FSharpList<a> x1 = list.TailOrNull;
                a x2 = list.HeadOrDefault;
                if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(e, x2)) return true;
                a e1 = e;
                xs = x1;
                e = e1;
            }

            return false;
        }

        /// <summary>
        /// Projects FloatMean and FloatActual items into single documentation values that carry a
        /// translated name; every other item kind returns None and so drops out of the result.
        /// </summary>
        public static FSharpList<SingleDocuValue> logItemsToSingleDocuValues(
            FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> tagFormatter,
            FSharpList<LogDataItem> items, FSharpList<int> ignoreList, CultureInfo culture)
        {
            return ListModule.Choose(FSharpFunc<LogDataItem, FSharpOption<SingleDocuValue>>.FromConverter(
                (_arg1) =>
                {
                    Tag<float> tag2;
                    switch (_arg1.Tag)
                    {
                        case LogDataItem.Tags.FloatMean:
                            tag2 = ((LogDataItem.FloatMean) _arg1).item;
                            break;

                        case LogDataItem.Tags.FloatActual:
                            tag2 = ((LogDataItem.FloatActual) _arg1).item;
                            break;

                        default:
                            return null;
                    }

                    // An item is kept only when IsTagNotInList returns true for its tag number, so
                    // callers pass here the tag numbers they want left out.
                    if (!IsTagNotInList(ignoreList, tag2.tagNumber))
                        return null;

                    // If the formatter returns None for this tag, Map passes the None through and
                    // the item is dropped. Otherwise the text, unit and value are copied as they
                    // are, and only the name is replaced by its translation for the culture.
                    return OptionModule.Map(FSharpFunc<FormattedTagValue, SingleDocuValue>.FromConverter(
                            (formattedTag) => new SingleDocuValue(tagNrToDocuValue((uint) tag2.tagNumber),
                                new FormattedTagValue(formattedTag.text, formattedTag.unit, formattedTag.value,
                                    Globalization.translate(culture, formattedTag.name))))
                        , tagFormatter.Invoke(tag2));
                }), items);
        }

        /// <summary>
        /// Reads the min/mean/max item for tag 342 and keeps only its mean; the result is None when
        /// no such item is found.
        /// </summary>
        public static FSharpOption<float> getWeldingSpeedMean(FSharpList<LogDataItem> values)
        {
            return OptionModule.Map(
                FSharpFunc<Tuple<Tag<float>, Tag<float>, Tag<float>>, float>.FromConverter(tupledArg =>
                {
                    var a = tupledArg.Item1;
                    var b = tupledArg.Item2;
                    var c = tupledArg.Item3;
                    // An invalid mean becomes 0 rather than None, and getArcEnergy then refuses to
                    // divide by it because it requires a speed above 0.
                    if (b.tagValue != TelmeRixTypes.Constants.invalid) return b.tagValue;
                    return 0;
                }), LogDataHelper.findFloatMinMeanMaxValue(342U).Invoke(values));
        }

        public static FSharpOption<float> getEnergy(FSharpList<LogDataItem> values)
        {
            // Returns the value of actual tag 172 through FloatIdentity, or None when the tag is
            // absent.
            return OptionModule.Map(new FloatIdentity(), LogDataHelper.findFloatActualTag(172U).Invoke(values));
        }

        public static FSharpOption<TimeSpan> actualTagToTimeStamp(FSharpList<LogDataItem> values, uint tagNumber)
        {
            // Finds the actual-value item for the given tag number and converts its float through
            // FloatToTimeSpan; the result is None when the tag is absent.
            return OptionModule.Map(new FloatToTimeSpan(), LogDataHelper.findFloatActualTag(tagNumber).Invoke(values));
        }

        /// <summary>
        /// Uses the same mean-or-zero rule as getWeldingSpeedMean, applied to the min/mean/max item
        /// for tag 42.
        /// </summary>
        public static FSharpOption<float> getPower(FSharpList<LogDataItem> values)
        {
            return OptionModule.Map(
                FSharpFunc<Tuple<Tag<float>, Tag<float>, Tag<float>>, float>.FromConverter(tupledArg =>
                {
                    var a = tupledArg.Item1;
                    var b = tupledArg.Item2;
                    var c = tupledArg.Item3;
                    if (b.tagValue != TelmeRixTypes.Constants.invalid) return b.tagValue;
                    return 0;
                }), LogDataHelper.findFloatMinMeanMaxValue(42U).Invoke(values));
        }

        public static FSharpOption<float> getWireFeedSpeedMean(FSharpList<LogDataItem> values)
        {
            return OptionModule.Map(
                FSharpFunc<Tuple<Tag<float>, Tag<float>, Tag<float>>, float>.FromConverter(tupledArg =>
                {
                    var a = tupledArg.Item1;
                    var b = tupledArg.Item2;
                    var c = tupledArg.Item3;
                    // The mean of tag 41 is divided by 60 here, so a mean of 600 becomes 10. Both
                    // callers multiply this result by a duration in seconds.
                    if (b.tagValue != TelmeRixTypes.Constants.invalid) return b.tagValue / 60f;
                    return 0;
                }), LogDataHelper.findFloatMinMeanMaxValue(41U).Invoke(values));
        }

        /// <summary>
        /// Arc energy is defined only when a duration is given, the energy and speed are valid, the
        /// duration is longer than zero seconds and the speed is above zero; in every other case
        /// the method returns None.
        /// </summary>
        public static FSharpOption<float> getArcEnergy(FSharpList<LogDataItem> values, FSharpOption<TimeSpan> duration)
        {
            if (duration != null)
            {
                var t1 = duration.Value;
                var t2 = getEnergy(values);
                var value = FSharpFunc<FSharpOption<float>, float>.InvokeFast(op_BarQmark<float>(), t2, 0);
                var t3 = getWeldingSpeedMean(values);
                var weldingSpeed = FSharpFunc<FSharpOption<float>, float>.InvokeFast(op_BarQmark<float>(), t3, 0);
                // The positive-value checks stop a division by zero; a missing energy or speed
                // option first passes through op_BarQmark with a fallback of 0, and that 0 then
                // fails the speed > 0 test or leads to a zero result.
                if (value != TelmeRixTypes.Constants.invalid && weldingSpeed != TelmeRixTypes.Constants.invalid &&
                    t1.TotalSeconds > 0 && weldingSpeed > 0)
                {
                    // Worked example: energy 6000 over 10 seconds gives 600, then 600 / 1000 * 60
                    // gives 36, and with a speed of 4 the result is 9.
                    var t4 = value / (float) t1.TotalSeconds;
                    var t5 = t4 / 1000 * 60;
                    return FSharpOption<float>.Some(t5 / weldingSpeed);
                }
            }

            return null;
        }

        /// <summary>
        /// Exposed as an F# value, so each read returns the function held by GroupItemCounts;
        /// toCommonWeldingDetails applies it to the list of error-item lists of a welding.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<FSharpList<FSharpList<LogDataItem>>, FSharpList<int>> findErrorNumbers =>
            global::Comparers.Docu.Functions.GroupItemCounts;

        /// <summary>
        /// The per-item selector that GroupLengths passes to Choose: items for which it returns
        /// None are left out of that list's numbers.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static FSharpFunc<LogDataItem, FSharpOption<int>> ErrorNumberSelector =>
            global::Comparers.Docu.Functions.ItemValueSelector;

        /// <summary>
        /// Builds a unit lookup for seven fixed documentation value types by formatting a
        /// placeholder tag with value 0 for each type's tag number; a type is left out of the map
        /// when the formatter returns None or gives no unit.
        /// </summary>
        public static FSharpMap<DocuValueType, string> getUnits(FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> tagFormatter)
        {
            return MapModule.OfList(ListModule.Choose(
                FSharpFunc<Tuple<DocuValueType, FSharpOption<FormattedTagValue>>, FSharpOption<Tuple<DocuValueType, string>>>.FromConverter(
                    (_arg1) =>
                    {
                        // Both the formatter result and its unit are options, and both must be
                        // Some before a pair is produced.
                        if (_arg1.Item2 != null)
                        {
                            FSharpOption<FormattedTagValue> formattedTag = _arg1.Item2;
                            if (formattedTag.Value.unit != null)
                            {
                                FSharpOption<string> unit = formattedTag.Value.unit;
                                var p1 = _arg1.Item1;
                                var p2 = unit.Value;
                                return FSharpOption<Tuple<DocuValueType, string>>.Some(
                                    new Tuple<DocuValueType, string>(p1, p2));
                            }
                        }

                        return null;
                    }), ListModule.Map(
                    FSharpFunc<Tuple<DocuValueType, uint>, Tuple<DocuValueType, FSharpOption<FormattedTagValue>>>
                        .FromConverter((tupledArg) =>
                        {
                            var t1 = tupledArg.Item1;
                            var t2 = tupledArg.Item2;
                            // The 0 is only a placeholder value; for each tag number, only the
                            // unit that the formatter returns is read.
                            return new Tuple<DocuValueType, FSharpOption<FormattedTagValue>>(t1,
                                tagFormatter.Invoke(new Tag<float>((int) t2, 0)));
                        }),
                        FSharpList<Tuple<DocuValueType, uint>>.Cons(
                            new Tuple<DocuValueType, uint>(DocuValueType.Current, 20U),
                            FSharpList<Tuple<DocuValueType, uint>>.Cons(
                                new Tuple<DocuValueType, uint>(DocuValueType.Voltage, 21U),
                                FSharpList<Tuple<DocuValueType, uint>>.Cons(
                                    new Tuple<DocuValueType, uint>(DocuValueType.WirefeedSpeed, 41U),
                                    FSharpList<Tuple<DocuValueType, uint>>.Cons(
                                        new Tuple<DocuValueType, uint>(DocuValueType.Power, 42U),
                                        FSharpList<Tuple<DocuValueType, uint>>.Cons(
                                            new Tuple<DocuValueType, uint>(DocuValueType.WeldingSpeed, 342U),
                                            FSharpList<Tuple<DocuValueType, uint>>.Cons(
                                                new Tuple<DocuValueType, uint>(DocuValueType.MotorCurrent, 184U),
                                                FSharpList<Tuple<DocuValueType, uint>>.Cons(
                                                    new Tuple<DocuValueType, uint>(DocuValueType.MotorForce, 408U),
                                                    FSharpList<Tuple<DocuValueType, uint>>.Empty))))))))));
        }

        /// <summary>
        ///     Normalizes the welding data to a common basis.
        /// </summary>
        public static CommonWeldingDetails<a> toCommonWeldingDetails<a>(
            FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> tagFormatter,
            a machine,
            Welding welding,
            bool ignoreMotorTagValues, CultureInfo culture)
        {
            // When motor values are to be ignored, tags 184 and 408 are passed as the ignore list
            // for aggregate values, and those match the MotorCurrent and MotorForce entries in
            // getUnits.
            FSharpList<int> ignoredMotorTags;
            if (ignoreMotorTagValues)
                ignoredMotorTags = FSharpList<int>.Cons(184, FSharpList<int>.Cons(408, FSharpList<int>.Empty));
            else
                ignoredMotorTags = FSharpList<int>.Empty;
            FSharpList<SingleDocuValue> miscellaneousValues;
            // Tags 236 and 233 are kept out of the single values here because they are read
            // directly below, as the duration and the weld counter.
            var projectedDocuValues = logItemsToSingleDocuValues(tagFormatter, welding.values,
                ListModule.Map(FSharpFunc<uint, int>.FromConverter(value1 => (int) value1),
                    FSharpList<uint>.Cons(236, FSharpList<uint>.Cons(233, FSharpList<uint>.Empty))), culture);
            // Single values whose numeric value equals the invalid marker are removed, so only
            // values that were actually measured are listed as miscellaneous.
            miscellaneousValues = SeqModule.ToList(SeqModule.Filter(
                FSharpFunc<SingleDocuValue, bool>.FromConverter(v => !(v.Value.value == TelmeRixTypes.Constants.invalid)), projectedDocuValues));
            var weldingDuration = actualTagToTimeStamp(welding.values, 236);
            var weldingWireSpeedInMillimetersPerSecondMean = getWireFeedSpeedMean(welding.values);
            // OptionModule.GetValue throws when the option is None, so a welding without a
            // timestamp, weld counter (tag 233), part serial number or article number fails here
            // instead of returning partial details.
            var timestamp = OptionModule.GetValue(LogDataHelper.findTimestamp.Invoke(welding.values));
            // The float counter is cast to int, and the cast truncates toward zero.
            var weldcounter = (int) OptionModule.GetValue(LogDataHelper.findFloatActualTag(233U).Invoke(welding.values));
            var success = welding.isCompleted;
            var serial = OptionModule.GetValue(LogDataHelper.findPartSerialNumber.Invoke(welding.values));
            var articleNumber = OptionModule.GetValue(LogDataHelper.findPartArticleNumber.Invoke(welding.values));
            var aggregateDocuValues = logItemsToAggregateDocuValues(tagFormatter, welding.values, ignoredMotorTags, culture);
            var energy = getEnergy(welding.values);
            var energyInMilliwattSeconds = FSharpFunc<FSharpOption<float>, float>.InvokeFast(op_BarQmark<float>(), energy, 0);
            // Duration comes from actual tag 236 for a whole welding, while toCommonSectionDetails
            // reads it from tag 237.
            var arcTimeEnergyInMilliJoulePerMillimeter = getArcEnergy(welding.values, weldingDuration);
            // The total stays 0 unless both the duration and the wire-feed speed exist; for
            // example, 30 seconds at a speed of 10 (a tag 41 mean of 600) gives 300.
            float totalWireRequiredInMillimeters = 0;
            if (weldingDuration != null)
            {
                if (weldingWireSpeedInMillimetersPerSecondMean != null)
                {
                    var wireFeedSpeed = weldingWireSpeedInMillimetersPerSecondMean.Value;
                    var duration = weldingDuration.Value;
                    totalWireRequiredInMillimeters = (float) duration.TotalSeconds * wireFeedSpeed;
                }
            }

            var errorNumbers = findErrorNumbers.Invoke(welding.errors);
            var machineTag = LogDataHelper.findUserName.Invoke(welding.values);
            var actual_375 = LogDataHelper.findFloatActualTag(375).Invoke(welding.values);
            var actual_376 = LogDataHelper.findFloatActualTag(376).Invoke(welding.values);
            // The unit map does not depend on this welding's data; it comes only from the
            // formatter.
            var docuValues = getUnits(tagFormatter);
            return new CommonWeldingDetails<a>(timestamp, weldcounter, success,
                serial, articleNumber, weldingDuration, machine,
                energyInMilliwattSeconds, arcTimeEnergyInMilliJoulePerMillimeter,
                totalWireRequiredInMillimeters, errorNumbers, aggregateDocuValues,
                miscellaneousValues,docuValues, machineTag,actual_375,actual_376);
        }

        /// <summary>
        /// Finds the actual-value tag with the given number in the section and converts its float
        /// with FloatToInt; the result is None when the tag is absent.
        /// </summary>
        internal static FSharpOption<int> GetActualIntValue(Section section, uint nr)
        {
            return OptionModule.Map(
                new FloatToInt(),
                LogDataHelper.findFloatActualTag(nr).Invoke(section.values));
        }

        /// <summary>
        ///     Normalizes section data to a common basis.
        /// </summary>
        /// <param name="tagFormatter">formatter for Rsi tags to some common representation</param>
        /// <param name="section">logged section to be analyzed</param>
        /// <param name="actualValues">possible actual values to be attached for SPC</param>
        /// <param name="culture">culture to use</param>
        /// <param name="tigFlags">common tig flags to be returned</param>
        public static CommonSectionDetails toCommonSectionDetails(
            FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> tagFormatter, Section section, FSharpList<ActualValue> actualValues, 
            CultureInfo culture, FSharpOption<TigFlags> tigFlags)
        {
            FSharpList<int> criticalTagNumbers;

            // These tag numbers are left out of the section's single values; 235 and 375 are read
            // separately below.
            criticalTagNumbers =
                ListModule.Map(FSharpFunc<uint, int>.FromConverter(value => (int) value),
                    FSharpList<uint>.Cons(44U, FSharpList<uint>.Cons(246U,
                        FSharpList<uint>.Cons(43U, FSharpList<uint>.Cons(235U,
                            FSharpList<uint>.Cons(375U, FSharpList<uint>.Empty))))));

            var projectedDocuValues = logItemsToSingleDocuValues(tagFormatter, section.values, criticalTagNumbers, culture);

            var miscellaneousValues = SeqModule.ToList(SeqModule.Filter(
                FSharpFunc<SingleDocuValue, bool>.FromConverter(v => !(v.Value.value == TelmeRixTypes.Constants.invalid)), projectedDocuValues));

            // Unlike a welding, a section passes an empty ignore list, so motor min/mean/max
            // values are always included here.
            var aggregateDocuValues = logItemsToAggregateDocuValues(tagFormatter, section.values, FSharpList<int>.Empty, culture);

            var wireFeedSpeedInMillimetersPerSecondMean = getWireFeedSpeedMean(section.values);
            var duration = actualTagToTimeStamp(section.values, 237U);
            // The number from tag 235 is required: GetValue throws when the section has no such
            // actual value.
            var syergicNumber = OptionModule.GetValue(GetActualIntValue(section, 235U));

            var sucess = section.isCompleted;
            var energy = getEnergy(section.values);
            var energyInMW1S = FSharpFunc<FSharpOption<float>, float>.InvokeFast(op_BarQmark<float>(), energy, 0);
            var arcTimeEnergyInMilliJoulePerMillimeter = getArcEnergy(section.values, duration);
            // Uses the same rule as the welding path: 0 unless both the duration (tag 237 here)
            // and the wire-feed speed are present.
            float totalWireRequiredInMillimeters = 0;

            if (duration != null)
            {
                if (wireFeedSpeedInMillimetersPerSecondMean != null)
                {
                    var wireFeedSpeed = wireFeedSpeedInMillimetersPerSecondMean.Value;
                    totalWireRequiredInMillimeters = (float) duration.Value.TotalSeconds * wireFeedSpeed;
                }
            }

            var actual_375 = LogDataHelper.findFloatActualTag(375).Invoke(section.values);
            var wireType = LogDataHelper.findWireType.Invoke(section.values);
            var wireDiameter = LogDataHelper.findWireDiameter.Invoke(section.values);
            var gasType = LogDataHelper.findGasType.Invoke(section.values);

            // The caller's actualValues and tigFlags are passed into the result unchanged.
            return new CommonSectionDetails(syergicNumber, duration, aggregateDocuValues, miscellaneousValues, actualValues, sucess,
                energyInMW1S, arcTimeEnergyInMilliJoulePerMillimeter, totalWireRequiredInMillimeters, actual_375, wireType, wireDiameter, gasType, tigFlags);
        }

        /// <summary>
        /// A function object that maps a log item to its number: Notification and Error items give
        /// item1 when their item2 flag is true, and every other case gives None.
        /// </summary>
        [Serializable]
        internal sealed class LogItemIdSelector : FSharpFunc<LogDataItem, FSharpOption<int>>
        {
            internal LogItemIdSelector()
            {
            }

            public override FSharpOption<int> Invoke(LogDataItem ldi)
            {
                switch (ldi.Tag)
                {
                    case LogDataItem.Tags.Notification:
                    {
                        var notification = (LogDataItem.Notification) ldi;
                        if (notification.item2) return FSharpOption<int>.Some(notification.item1);
                        return null;
                    }

                    case LogDataItem.Tags.Error:
                    {
                        var error = (LogDataItem.Error) ldi;
                        if (error.item2) return FSharpOption<int>.Some(error.item1);
                        return null;
                    }

                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Applies ErrorNumberSelector to one list of items and keeps only the numbers it returns
        /// as Some, in the order of the list.
        /// </summary>
        [Serializable]
        internal sealed class GroupLengths : FSharpFunc<FSharpList<LogDataItem>, FSharpList<int>>
        {
            internal GroupLengths()
            {
            }

            public override FSharpList<int> Invoke(FSharpList<LogDataItem> x)
            {
                return ListModule.Choose(ErrorNumberSelector, x);
            }
        }

        /// <summary>
        /// Applies the stored per-list mapping to each inner list and joins the results in order,
        /// so a number that appears in several lists is kept once per occurrence.
        /// </summary>
        [Serializable]
        internal sealed class ItemCountsMapper : FSharpFunc<FSharpList<FSharpList<LogDataItem>>, FSharpList<int>>
        {
            /// <summary>
            /// The function applied to each inner list; it is set once by the constructor.
            /// </summary>
            public FSharpFunc<FSharpList<LogDataItem>, FSharpList<int>> mapping;

            internal ItemCountsMapper(FSharpFunc<FSharpList<LogDataItem>, FSharpList<int>> mapping)
            {
                this.mapping = mapping;
            }

            public override FSharpList<int> Invoke(FSharpList<FSharpList<LogDataItem>> list)
            {
                return ListModule.Collect(mapping, list);
            }
        }
    }
}
