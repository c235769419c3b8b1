using Torvavel.WeldOS.Docu;
using Torvavel.WeldOS.Docu.Binary;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Globalization;

using Torvavel.WeldOS.Tags;
using Tag = Torvavel.WeldOS.Tags.Tag<float>;
using DomainActualValue = Torvavel.WeldOS.Docu.ActualValue;
using BinaryActualValue = Torvavel.WeldOS.Docu.Binary.ActualValue;

namespace Torvavel.Tpsi.Docu
{
  public static partial class Functions
  {
    /// <summary>
    /// 3 bits form one LimitMonitoringValue.
    /// </summary>
    public static FSharpList<Tuple<LimitMonitoringValueType, Tuple<bool, FSharpOption<LimitViolationType>>>> parseLimitMonitoringUInt32(UInt32 value)
    {
      // BitArray indexes the bytes least significant bit first, so on a little-endian platform bit
      // i of the array is bit i of value; only bits 0 to 14 are ever read.
      var bits = new BitArray(BitConverter.GetBytes(value));

      // Curried so MapIndexed can supply the list position and the value type; position i selects
      // bits 3i, 3i+1 and 3i+2, e.g. WirefeedSpeed at index 2 reads bits 6, 7 and 8 and Energy at
      // index 3 reads bits 9, 10 and 11.
      var f = FSharpFunc<int, FSharpFunc<LimitMonitoringValueType, Tuple<LimitMonitoringValueType, Tuple<bool, FSharpOption<LimitViolationType>>>>>.FromConverter(index =>
        FSharpFunc<LimitMonitoringValueType, Tuple<LimitMonitoringValueType, Tuple<bool, FSharpOption<LimitViolationType>>>>.FromConverter(valueType =>
        {
          var bitIndex = index * 3;
          var singleValues = bits.Get(bitIndex);
          var minValues = bits.Get(bitIndex + 1);
          var maxValues = bits.Get(bitIndex + 2);
          // The min and max flags together decide the optional violation type, while the single
          // flag is returned unchanged beside it.
          var violationType = toViolationType(minValues, maxValues);
          return Tuple.Create(valueType, Tuple.Create(singleValues, violationType));
        }));

      // The order of this list fixes which bit triple belongs to which value type, so reordering
      // or inserting an entry shifts every later mapping.
      var valueTypes = ListModule.OfArray(new[]
        {
          LimitMonitoringValueType.NewDocuValue(DocuValueType.Voltage),
          LimitMonitoringValueType.NewDocuValue(DocuValueType.Current),
          LimitMonitoringValueType.NewDocuValue(DocuValueType.WirefeedSpeed),
          LimitMonitoringValueType.Energy,
          LimitMonitoringValueType.WeldingDuration,
        });

      // Always yields exactly five entries, one per value type, whatever the bits hold.
      return ListModule.MapIndexed(f, valueTypes);
    }

    public static Tuple<DateTimeOffset, FSharpList<Tuple<LimitMonitoringValueType, Tuple<bool, FSharpOption<LimitViolationType>>>>> itemsToLimitEvent(FSharpList<LogDataItem> items)
    {
      // Both lookups return options; a null option means the item list held no timestamp or no
      // UInt32.
      var time = LogDataHelper.findTimestamp.Invoke(items);
      var value = LogDataHelper.findUInt32.Invoke(items);

      // A record missing either part throws instead of being skipped, which aborts
      // createLimitMonitoringInfos for the whole list.
      if (time != null && value != null)
        return Tuple.Create(
          time.Value,
          parseLimitMonitoringUInt32(value.Value));
      else
        throw new Exception("limit monitoring doesn't contain a time or value.");
    }

    public static FSharpMap<LimitMonitoringValueType, LimitMonitoringInfo> createLimitMonitoringInfos(
      FSharpList<FSharpList<LogDataItem>> logItems,
      DateTimeOffset weldingStartDate, FSharpOption<TimeSpan> durationOpt)
    {
      // Each inner list becomes one (timestamp, five flag entries) event, kept in the order of
      // logItems; a malformed list throws here.
      var limitEvents = ListModule.Map(
        FSharpFunc<FSharpList<LogDataItem>, Tuple<DateTimeOffset, FSharpList<Tuple<LimitMonitoringValueType, Tuple<bool, FSharpOption<LimitViolationType>>>>>>.FromConverter(itemsToLimitEvent),
        logItems);

      return MapModule.Map(
        FSharpFunc<LimitMonitoringValueType, FSharpFunc<FSharpList<Tuple<DateTimeOffset, Tuple<bool, FSharpOption<LimitViolationType>>>>, LimitMonitoringInfo>>.FromConverter(
          valueType => FSharpFunc<FSharpList<Tuple<DateTimeOffset, Tuple<bool, FSharpOption<LimitViolationType>>>>, LimitMonitoringInfo>.FromConverter(events =>
          {
            // First fold: walks this value type's events in log order, carrying an optional open
            // violation (start date, type) and a list of closed violations built newest first.
            var tmp =
              ListModule.Fold(
                FSharpFunc<Tuple<FSharpOption<Tuple<DateTimeOffset, LimitViolationType>>, FSharpList<LimitViolation>>,
                         FSharpFunc<Tuple<DateTimeOffset, FSharpOption<LimitViolationType>>, Tuple<FSharpOption<Tuple<DateTimeOffset, LimitViolationType>>, FSharpList<LimitViolation>>>
                                >.FromConverter(
                                  tuple => FSharpFunc<Tuple<DateTimeOffset, FSharpOption<LimitViolationType>>, Tuple<FSharpOption<Tuple<DateTimeOffset, LimitViolationType>>, FSharpList<LimitViolation>>>.FromConverter(x =>
                                  {
                                    var stateOpt = tuple.Item1;
                                    var timePeriods = tuple.Item2;
                                    var currentDate = x.Item1;
                                    var violationTypeOpt = x.Item2;

                                    // With no open violation, an event with a violation type opens
                                    // one at the current date; an event without one changes
                                    // nothing.
                                    if (stateOpt == null)
                                    {
                                      if (violationTypeOpt == null)
                                      {
                                        return Tuple.Create((FSharpOption<Tuple<DateTimeOffset, LimitViolationType>>)null, timePeriods);
                                      }

                                      return Tuple.Create(
                                        FSharpOption<Tuple<DateTimeOffset, LimitViolationType>>.Some(
                                        new Tuple<DateTimeOffset, LimitViolationType>(currentDate, violationTypeOpt.Value))
                                      , timePeriods);
                                    }

                                    // With an open violation, the candidate period runs from its
                                    // start to the current event, both as offsets from
                                    // weldingStartDate; it is only recorded if one of the closing
                                    // branches below is taken.
                                    var projectBegin = stateOpt.Value.Item1 - weldingStartDate;
                                    var projectEnd = currentDate - weldingStartDate;

                                    var timePeriod = new TimePeriod(projectBegin, projectEnd);
                                    var limitViolation = new LimitViolation(timePeriod, stateOpt.Value.Item2);

                                    // A different violation type closes the open one and opens the
                                    // new type at the same date, e.g. Min at 1 s, Min at 2 s, then
                                    // Max at 3 s gives a closed Min period 1–3 s and an open Max
                                    // from 3 s.
                                    if (violationTypeOpt != null && violationTypeOpt.Value.Equals((object)stateOpt.Value.Item2) == false)
                                    {
                                      return Tuple.Create(
                                        FSharpOption<Tuple<DateTimeOffset, LimitViolationType>>.Some(
                                        new Tuple<DateTimeOffset, LimitViolationType>(currentDate, violationTypeOpt.Value))
                                      , FSharpList<LimitViolation>.Cons(limitViolation, timePeriods));
                                    }

                                    // An event without a violation ends the open period and leaves
                                    // nothing open.
                                    if (violationTypeOpt == null)
                                    {
                                      return Tuple.Create((FSharpOption<Tuple<DateTimeOffset, LimitViolationType>>)null
                                      , FSharpList<LimitViolation>.Cons(limitViolation, timePeriods));
                                    }

                                    // Same type as the open violation: the start stays put and
                                    // nothing is recorded, so repeated records merge into one
                                    // period.
                                    return Tuple.Create(stateOpt, timePeriods);
                                  })),
                              Tuple.Create(
                                (FSharpOption<Tuple<DateTimeOffset, LimitViolationType>>)null,
                              ListModule.Empty<LimitViolation>()),
                              ListModule.Map(
                                FSharpFunc<Tuple<DateTimeOffset, Tuple<bool, FSharpOption<LimitViolationType>>>, Tuple<DateTimeOffset, FSharpOption<LimitViolationType>>>.FromConverter(
                                  x => Tuple.Create(x.Item1, x.Item2.Item2)),
                                events));

            var lastState = tmp.Item1;
            var violations = tmp.Item2;

            // A violation still open after the last event is closed at durationOpt, which is used
            // directly as the end offset; without a duration it is dropped.
            var violations2 =
              (durationOpt != null && lastState != null) ?
              FSharpList<LimitViolation>.Cons(new LimitViolation(
                new TimePeriod(
                  lastState.Value.Item1 - weldingStartDate
                , durationOpt.Value),
                lastState.Value.Item2), violations)
              :
              violations;

            // The fold conses newest first, so the list is sorted by start offset before use.
            var violationsList =
              ListModule.SortBy(FSharpFunc<LimitViolation, TimeSpan>.FromConverter(x => x.time.startTime), violations2);

            // Second fold applies the same idea to the single flag: a run of true events becomes
            // one period from the first true to the next false, and further trues keep the
            // original start.
            var tmp2 =
              ListModule.Fold(
                FSharpFunc<Tuple<FSharpOption<DateTimeOffset>, FSharpList<TimePeriod>>, FSharpFunc<Tuple<DateTimeOffset, bool>, Tuple<FSharpOption<DateTimeOffset>, FSharpList<TimePeriod>>>>.FromConverter(
                  tuple => FSharpFunc<Tuple<DateTimeOffset, bool>, Tuple<FSharpOption<DateTimeOffset>, FSharpList<TimePeriod>>>.FromConverter(x =>
                  {
                    var stateOpt = tuple.Item1;
                    var timePeriods = tuple.Item2;
                    var date = x.Item1;
                    var violation = x.Item2;

                    if (violation)
                    {
                      if (stateOpt == null)
                      {
                        return Tuple.Create(FSharpOption<DateTimeOffset>.Some(date), timePeriods);
                      }
                      else
                      {
                        return Tuple.Create(stateOpt, timePeriods);
                      }
                    }
                    else
                    {
                      // A false with nothing open changes nothing.
                      if (stateOpt == null)
                      {
                        return Tuple.Create((FSharpOption<DateTimeOffset>)null, timePeriods);
                      }
                      else
                      {
                        // Closes the run at this event's date, e.g. true at 2 s, true at 4 s,
                        // false at 5 s yields one period 2–5 s after the welding start.
                        var state = stateOpt.Value;
                        return Tuple.Create((FSharpOption<DateTimeOffset>)null, FSharpList<TimePeriod>.Cons(new TimePeriod(state - weldingStartDate, date - weldingStartDate), timePeriods));
                      }
                    }
                  })),
                Tuple.Create((FSharpOption<DateTimeOffset>)null, ListModule.Empty<TimePeriod>()),
                ListModule.Map(
                  FSharpFunc<Tuple<DateTimeOffset, Tuple<bool, FSharpOption<LimitViolationType>>>, Tuple<DateTimeOffset, bool>>.FromConverter(
                    x => Tuple.Create(x.Item1, x.Item2.Item1)),
                  events));

            var lastState2 = tmp2.Item1;

            var timePeriods2 = tmp2.Item2;

            // Same end handling as for violations: a run still true at the last event ends at
            // durationOpt or is discarded when there is no duration.
            var timePeriods3 =
              (durationOpt != null && lastState2 != null) ?
              FSharpList<TimePeriod>.Cons(new TimePeriod(lastState2.Value - weldingStartDate, durationOpt.Value), timePeriods2)
              :
              timePeriods2;

            var timePeriodsList =
              ListModule.SortBy(FSharpFunc<TimePeriod, TimeSpan>.FromConverter(x => x.startTime), timePeriods3);

            // Each value type gets its single-flag periods and its violations, both sorted by
            // start offset.
            return new LimitMonitoringInfo(timePeriodsList, violationsList);
          }))
        , MapModule.OfList(
            ListModule.Map(
              FSharpFunc<Tuple<LimitMonitoringValueType, FSharpList<Tuple<LimitMonitoringValueType, Tuple<DateTimeOffset, Tuple<bool, FSharpOption<LimitViolationType>>>>>>,
                         Tuple<LimitMonitoringValueType, FSharpList<Tuple<DateTimeOffset, Tuple<bool, FSharpOption<LimitViolationType>>>>>>.FromConverter(
                group => Tuple.Create(
                  group.Item1,
                  ListModule.Map(
                    FSharpFunc<Tuple<LimitMonitoringValueType, Tuple<DateTimeOffset, Tuple<bool, FSharpOption<LimitViolationType>>>>, Tuple<DateTimeOffset, Tuple<bool, FSharpOption<LimitViolationType>>>>.FromConverter(
                      x => x.Item2),
                    group.Item2))),
              ListModule.GroupBy(
                FSharpFunc<Tuple<LimitMonitoringValueType, Tuple<DateTimeOffset, Tuple<bool, FSharpOption<LimitViolationType>>>>, LimitMonitoringValueType>.FromConverter(
                  x => x.Item1),
                ListModule.Collect(
                  FSharpFunc<Tuple<DateTimeOffset, FSharpList<Tuple<LimitMonitoringValueType, Tuple<bool, FSharpOption<LimitViolationType>>>>>,
                             FSharpList<Tuple<LimitMonitoringValueType, Tuple<DateTimeOffset, Tuple<bool, FSharpOption<LimitViolationType>>>>>>.FromConverter(
                    limitEvent => ListModule.Map(
                      FSharpFunc<Tuple<LimitMonitoringValueType, Tuple<bool, FSharpOption<LimitViolationType>>>, Tuple<LimitMonitoringValueType, Tuple<DateTimeOffset, Tuple<bool, FSharpOption<LimitViolationType>>>>>.FromConverter(
                        x => Tuple.Create(x.Item1, Tuple.Create(limitEvent.Item1, x.Item2))),
                      limitEvent.Item2)),
                  limitEvents)))));
    }

    /// <summary>
    /// Looks up a float actual tag by number and truncates it toward zero with a cast, e.g. 3.9
    /// becomes 3; the result is empty when the tag is absent.
    /// </summary>
    internal static FSharpOption<int> ReadIntActualTag(Section section, uint nr)
    {
      return OptionModule.Map(
        FSharpFunc<float, int>.FromConverter(x => (int)x),
        LogDataHelper.findFloatActualTag(nr).Invoke(section.values));
    }

    public static SectionDetails toDomainSection(
      FSharpFunc<Tag, FSharpOption<FormattedTagValue>> tagFormatter,
      Section section,
      FSharpList<DomainActualValue> actualValues,
      CultureInfo culture
    )
    {
      // Emergency stop is true only when tag 43 is present and equals the on constant; an absent
      // tag counts as false.
      var emergencyStopOpt = LogDataHelper.findFloatActualTag(43u)
                                          .Invoke(section.values);
      var emergencyStop = emergencyStopOpt != null && emergencyStopOpt.Value == TelmeRixTypes.Constants.on;

      // TIG flags are read by position from the seventh value, and only when it is a UInt32 item;
      // shorter sections or another item kind give no flags.
      var tigFlags =
        section.values.Length <= 6
          ? null
          : section.values[6] switch
          {
            LogDataItem.UInt32 { Item: var value }
              => FSharpOption<TigFlags>.Some(TigFlagsFactory.CreateTigFlags(value)),
            _ => null,
          };

      // The trigger tag, when present, is mapped to its text form; otherwise the option stays
      // empty.
      var trigger =
        OptionModule.Map(
          FSharpFunc<float, string>.FromConverter(x => TelmeRixTypes.Constants.MapToString(x)),
          LogDataHelper.findFloatActualTag(110u)
                       .Invoke(section.values));

      // The trigger option is passed together with an empty string to op_BarQmark before storing,
      // while the readings of tags 44 and 246 stay optional.
      return new SectionDetails(
        Torvavel.WeldOS.Docu.Functions.toCommonSectionDetails(tagFormatter, section, actualValues, culture, tigFlags),
        ReadIntActualTag(section, 44u),
        ReadIntActualTag(section, 246u),
        emergencyStop,
        FSharpFunc<FSharpOption<string>, string>.InvokeFast(Torvavel.WeldOS.Functions.op_BarQmark<string>(), trigger, ""),
        LogDataHelper.findSynergicReference.Invoke(section.values)
      );
    }

    /// <summary>
    /// Creates a well formed WeldingDetails from the welding and its sections.
    /// </summary>
    public static WeldingDetails<A> getWeldingDetails<A>(
      FSharpFunc<Tag, FSharpOption<FormattedTagValue>> tagFormatter,
      FSharpFunc<Tag, FSharpOption<float>> floatTagFormatter,
      Welding welding,
      FSharpList<Tuple<Section, FSharpList<BinaryActualValue>>> sections,
      bool ignoreMotorTagValues,
      CultureInfo culture,
      A machine
    )
    {
      // Sections are converted in parallel, so both formatters and the culture are used from
      // several threads at once; Array.Parallel.map keeps results in the order of sections.
      var weldDataSectionDetails = ArrayModule.ToList(
        ArrayModule.Parallel.Map(
          FSharpFunc<Tuple<Section, FSharpList<BinaryActualValue>>, SectionDetails>.FromConverter(
          tuple =>
          {
            var section = tuple.Item1;
            var actualValues = tuple.Item2;

            return toDomainSection(tagFormatter, section, ListModule.Map(
              FSharpFunc<BinaryActualValue, DomainActualValue>.FromConverter(
                x => Torvavel.WeldOS.Docu.Functions.toDomainActualValue(floatTagFormatter, tagFormatter, culture, x)),
              actualValues),
              culture);
          }), ListModule.ToArray(sections)));

      return toDomainWelding(tagFormatter, machine, welding, weldDataSectionDetails, ignoreMotorTagValues, culture);
    }
  }
}
