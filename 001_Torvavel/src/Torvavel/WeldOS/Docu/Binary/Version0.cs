/*
 * Builds version-0 weld log content. Factory methods put together fixed F# lists of LogDataItem
 * for each kind of event, wrap them in the LogData case whose id logDataRecordToBytes writes, and
 * encode limit-monitoring state as a bitmask. The *Items methods fix both the item order and the
 * tag numbers, and logRecordToConfig derives a config record from the same list, so data and
 * description stay in step. Default version, config records, timestamps and limits are read from
 * Comparers.Docu.LogFileBuilder. OffsetAdder and LogDataToConfigRecord wrap plain functions as
 * FSharpFunc values for use with F# list functions.
 */
using System;
using System.Collections.Generic;
using Torvavel.WeldOS.Tags;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;


namespace Torvavel.WeldOS.Docu.Binary
{

    public static partial class Builder
    {
        public static partial class Version0
        {
            /// <summary>
            /// Read on every access from Comparers.Docu.LogFileBuilder.StartVersion.
            /// versionRecordToBytes turns the result into the 11-byte 'V' body.
            /// </summary>
            public static VersionRecord versionRecord
            {
                get
                {
                    return Comparers.Docu.LogFileBuilder.StartVersion;
                }
            }

            /// <summary>
            /// Wraps the value in a FloatActual tag whose number is the uint cast to int. It
            /// serialises to four bytes.
            /// </summary>
            internal static LogDataItem createFloatActual(uint number, float value)
            {
                return LogDataItem.NewFloatActual(new Tag<float>((int)number, value));
            }

            /// <summary>
            /// Builds a FloatMinMeanMax whose three tags share the number, in the order min, mean,
            /// max. The number is also stored as item1, which logRecordItemToConfigEntry writes as
            /// optional data. Serialised, the item takes 12 bytes.
            /// </summary>
            internal static LogDataItem createAggrValue(uint number, float min, float mean, float max)
            {
                return LogDataItem.NewFloatMinMeanMax(number, new Tuple<Tag<float>, Tag<float>, Tag<float>>(new Tag<float>((int)number, min), new Tag<float>((int)number, mean), new Tag<float>((int)number, max)));
            }

            /// <summary>
            /// The items follow a fixed order: Time, seamNumber under tag 233, part serial, part
            /// article, user id and user name. This order is also the byte order and the order of
            /// the config entries built from the list. The four strings and userId are written
            /// length-prefixed, so the record length varies with them.
            /// </summary>
            public static FSharpList<LogDataItem> weldingStartLogItems(DateTimeOffset dateTimeOffset, float seamNumber, string partSerialNumber, string partArticleNumber, byte[] userId, string userName)
            {
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewTime(dateTimeOffset), 
                    FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(233, seamNumber)),
                        FSharpList<LogDataItem>.Cons(LogDataItem.NewPartSerialNumber(partSerialNumber),
                            FSharpList<LogDataItem>.Cons(LogDataItem.NewPartArticleNumber(partArticleNumber),
                                FSharpList<LogDataItem>.Cons(LogDataItem.NewUserId(userId),
                                    FSharpList<LogDataItem>.Cons(LogDataItem.NewUserName(userName),
                                        FSharpList<LogDataItem>.Empty))))));
            }

            /// <summary>
            /// Writes the duration as float seconds under tag 236, so 90.5 s becomes 90.5. It then
            /// writes min/mean/max triples under tags 20, 21, 41 and 42, taking the twelve floats
            /// three at a time in argument order. The items total 4 + 4 × 12 = 52 bytes, so the 'D'
            /// body is 55 bytes with the kind byte and the two-byte uid.
            /// </summary>
            public static FSharpList<LogDataItem> weldingEndLogItems(TimeSpan weldingTime, float dspCurrent_0, float dspCurrent_1, float dspCurrent_2, float dspVoltage_0, float dspVoltage_1, float dspVoltage_2, float dspWire_0, float dspWire_1, float dspWire_2, float dspPower_0, float dspPower_1, float dspPower_2)
            {
                float totalSeconds = (float)weldingTime.TotalSeconds;
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(236, totalSeconds)), 
                    FSharpList<LogDataItem>.Cons(createAggrValue(20u, dspCurrent_0, dspCurrent_1, dspCurrent_2),
                        FSharpList<LogDataItem>.Cons(createAggrValue(21u, dspVoltage_0, dspVoltage_1, dspVoltage_2),
                            FSharpList<LogDataItem>.Cons(createAggrValue(41u, dspWire_0, dspWire_1, dspWire_2),
                                FSharpList<LogDataItem>.Cons(createAggrValue(42u, dspPower_0, dspPower_1, dspPower_2),
                                    FSharpList<LogDataItem>.Empty)))));
            }

            /// <summary>
            /// Writes six FloatActual items under tags 235, 110, 199, 102, 103 and 104, 24 bytes in
            /// all.
            /// </summary>
            public static FSharpList<LogDataItem> sectionStartItems(float sectionNumber, float weldingMode, float synergicReference, float feederCommandValue, float arcLengthCorrection, float pulsDynCorrection)
            {
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(235, sectionNumber)), 
                    FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(110, weldingMode)),
                        FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(199, synergicReference)),
                            FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(102, feederCommandValue)),
                                FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(103, arcLengthCorrection)),
                                    FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(104, pulsDynCorrection)),
                                        FSharpList<LogDataItem>.Empty))))));
            }

            /// <summary>
            /// Starts with the same six items as sectionStartItems, then adds tags 44 and 246 for
            /// jobNumber and jobRevision and tag 43 holding TelmeRixTypes.Constants.on. That makes
            /// nine items, or 36 bytes. Both layouts feed the SectionStart case, so both go out
            /// under id 1.
            /// </summary>
            public static FSharpList<LogDataItem> SectionStartWithJobItems(float sectionNumber, float weldingMode, float synergicReference, float feederCommandValue, float arcLengthCorrection, float pulsDynCorrection, float jobNumber, float jobRevision)
            {
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(235, sectionNumber)), 
                    FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(110, weldingMode)),
                        FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(199, synergicReference)),
                            FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(102, feederCommandValue)),
                                FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(103, arcLengthCorrection)),
                                    FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(104, pulsDynCorrection)),
                                        FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(44, jobNumber)),
                                            FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(246, jobRevision)),
                                                FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(43, TelmeRixTypes.Constants.on)),
                                                    FSharpList<LogDataItem>.Empty)))))))));
            }

            /// <summary>
            /// Uses the same layout and argument order as weldingEndLogItems, except that the
            /// duration goes under tag 237.
            /// </summary>
            public static FSharpList<LogDataItem> sectionEndItems(TimeSpan sectionTime, float dspCurrent_0, float dspCurrent_1, float dspCurrent_2, float dspVoltage_0, float dspVoltage_1, float dspVoltage_2, float dspWire_0, float dspWire_1, float dspWire_2, float dspPower_0, float dspPower_1, float dspPower_2)
            {
                float totalSeconds = (float)sectionTime.TotalSeconds;
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(237, totalSeconds)),
                    FSharpList<LogDataItem>.Cons(createAggrValue(20u, dspCurrent_0, dspCurrent_1, dspCurrent_2),
                        FSharpList<LogDataItem>.Cons(createAggrValue(21u, dspVoltage_0, dspVoltage_1, dspVoltage_2),
                            FSharpList<LogDataItem>.Cons(createAggrValue(41u, dspWire_0, dspWire_1, dspWire_2),
                                FSharpList<LogDataItem>.Cons(createAggrValue(42u, dspPower_0, dspPower_1, dspPower_2),
                                    FSharpList<LogDataItem>.Empty)))));
            }

            /// <summary>
            /// Uses the same layout as weldingEndLogItems, with the duration under tag 236 as
            /// there. Only the LogData case tells the two apart: ActualValue gets id 4, WeldingEnd
            /// gets id 3.
            /// </summary>
            public static FSharpList<LogDataItem> actualValueItems(TimeSpan time, float dspCurrent_0, float dspCurrent_1, float dspCurrent_2, float dspVoltage_0, float dspVoltage_1, float dspVoltage_2, float dspWire_0, float dspWire_1, float dspWire_2, float dspPower_0, float dspPower_1, float dspPower_2)
            {
                float totalSeconds = (float)time.TotalSeconds;
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewFloatActual(new Tag<float>(236, totalSeconds)),
                    FSharpList<LogDataItem>.Cons(createAggrValue(20u, dspCurrent_0, dspCurrent_1, dspCurrent_2),
                        FSharpList<LogDataItem>.Cons(createAggrValue(21u, dspVoltage_0, dspVoltage_1, dspVoltage_2),
                            FSharpList<LogDataItem>.Cons(createAggrValue(41u, dspWire_0, dspWire_1, dspWire_2),
                                FSharpList<LogDataItem>.Cons(createAggrValue(42u, dspPower_0, dspPower_1, dspPower_2),
                                    FSharpList<LogDataItem>.Empty)))));
            }

            /// <summary>
            /// Builds Time followed by the status as a UInt32 item, 14 bytes in all.
            /// limitMonitoringEventItems builds the same list.
            /// </summary>
            public static FSharpList<LogDataItem> limitMonitoringItems(DateTimeOffset dateTimeOffset, uint status)
            {
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewTime(dateTimeOffset),
                    FSharpList<LogDataItem>.Cons(LogDataItem.NewUInt32(status),
                        FSharpList<LogDataItem>.Empty));
            }

            /// <summary>
            /// Builds Time followed by an Error item holding number and rising, 10 + 8 = 18 bytes.
            /// rising is written as 1 or 0.
            /// </summary>
            public static FSharpList<LogDataItem> errorLogItems(DateTimeOffset timestamp, int number, bool rising)
            {
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewTime(timestamp), 
                    FSharpList<LogDataItem>.Cons(LogDataItem.NewError(number, rising),
                        FSharpList<LogDataItem>.Empty));
            }

            /// <summary>
            /// Same shape as errorLogItems but with a Notification item, whose config type is 1006
            /// instead of 1002.
            /// </summary>
            public static FSharpList<LogDataItem> notificationLogItems(DateTimeOffset timestamp, int number, bool rising)
            {
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewTime(timestamp), 
                    FSharpList<LogDataItem>.Cons(LogDataItem.NewNotification(number, rising),
                        FSharpList<LogDataItem>.Empty));
            }

            /// <summary>
            /// Same shape again with a Warning item, config type 1007.
            /// </summary>
            public static FSharpList<LogDataItem> warningLogItems(DateTimeOffset timestamp, int number, bool rising)
            {
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewTime(timestamp), 
                    FSharpList<LogDataItem>.Cons(LogDataItem.NewWarning(number, rising),
                        FSharpList<LogDataItem>.Empty));
            }

            /// <summary>
            /// Builds Time followed by the XML as a length-prefixed UTF-8 XmlData item.
            /// </summary>
            public static FSharpList<LogDataItem> userEventLogItems(DateTimeOffset timestamp, string xml)
            {
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewTime(timestamp), 
                    FSharpList<LogDataItem>.Cons(LogDataItem.NewXmlData(xml),
                        FSharpList<LogDataItem>.Empty));
            }

            /// <summary>
            /// Builds the same list as userEventLogItems. rlAlignmentEvent files it under id 10
            /// instead of 11.
            /// </summary>
            public static FSharpList<LogDataItem> rlAlignmentEventLogItems(DateTimeOffset timestamp, string xml)
            {
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewTime(timestamp), 
                    FSharpList<LogDataItem>.Cons(LogDataItem.NewXmlData(xml),
                        FSharpList<LogDataItem>.Empty));
            }

            /// <summary>
            /// limitMonitoringEvent calls this with the mask from limitsToUInt32.
            /// </summary>
            public static FSharpList<LogDataItem> limitMonitoringEventItems(DateTimeOffset timestamp, uint value)
            {
                return FSharpList<LogDataItem>.Cons(LogDataItem.NewTime(timestamp), 
                    FSharpList<LogDataItem>.Cons(LogDataItem.NewUInt32(value),
                        FSharpList<LogDataItem>.Empty));
            }

            /// <summary>
            /// Lower (the min flag) maps to [1], Upper (the max flag) to [2], and LowerAndUpper to [1; 2].
            /// </summary>
            internal static FSharpList<int> ViolationTypeCodes(LimitViolationType _arg2)
            {
                switch (_arg2.Tag)
                {
                    case LimitViolationType.Tags.Lower:
                        return FSharpList<int>.Cons(1, FSharpList<int>.Empty);
                    case LimitViolationType.Tags.Upper:
                        return FSharpList<int>.Cons(2, FSharpList<int>.Empty);
                    default:
                        // LowerAndUpper, and any tag other than Lower or Upper, sets both the min
                        // and the max code.
                        return FSharpList<int>.Cons(1, FSharpList<int>.Cons(2, FSharpList<int>.Empty));
                }
            }

            /// <summary>
            /// The codes 0, 3, 6, 9 and 12 sit three apart. Adding a code from ViolationTypeCodes
            /// (1 or 2) therefore stays below the next one: WirefeedSpeed gives 6..8 and Energy gives
            /// 9..11.
            /// </summary>
            internal static int LimitValueCode(LimitMonitoringValueType _arg1)
            {
                // _Energy and _WeldingDuration are checked first. Any other case is cast to
                // DocuValue, which throws InvalidCastException if the value is none of these.
                LimitMonitoringValueType a = _arg1;
                if (a is LimitMonitoringValueType._Energy)
                    return 9;
                if (a is LimitMonitoringValueType._WeldingDuration)
                    return 12;
                LimitMonitoringValueType.DocuValue docuValue = (LimitMonitoringValueType.DocuValue)_arg1;
                switch (docuValue.item.Tag)
                {
                    case DocuValueType.Tags.Voltage:
                        return 0;
                    case DocuValueType.Tags.Current:
                        return 3;
                    case DocuValueType.Tags.WirefeedSpeed:
                        return 6;
                    // Docu value kinds other than Voltage, Current and WirefeedSpeed have no code
                    // and throw.
                    default:
                        throw new Exception($"LimitMonitoringValue of type {_arg1} not supported");
                }
            }

            /// <summary>
            /// Each public builder pairs a LogData case with its item list. The case alone picks
            /// the record id in logDataRecordToBytes and logRecordToConfig.
            /// </summary>
            /// <summary>
            /// Sets the bit of each active value's code, and for each violation the bits of its
            /// code plus the violation codes (min +1, max +2).
            /// </summary>
            public static uint limitsToUInt32(IEnumerable<LimitMonitoringValueType> active, IEnumerable<Tuple<LimitMonitoringValueType, LimitViolationType>> violations)
            {
                // Example: active [Current] sets bit 3 (0x8). A violation (Voltage, LowerAndUpper)
                // maps [1; 2] through OffsetAdder(0) to bits 1 and 2 (0x6). The result is 0xE. The
                // highest bit reachable is 12 + 2 = 14, so the mask fits in a uint. A repeated
                // value sets the same bit again, and empty inputs give 0.
                uint bits = 0U;
                foreach (LimitMonitoringValueType value in active)
                    bits |= 1U << LimitValueCode(value);
                foreach (Tuple<LimitMonitoringValueType, LimitViolationType> violation in violations)
                    foreach (int bit in ListModule.Map<int, int>(new OffsetAdder(LimitValueCode(violation.Item1)), ViolationTypeCodes(violation.Item2)))
                        bits |= 1U << bit;
                return bits;
            }

            /// <summary>
            /// Wraps weldingStartLogItems as WeldingStart, which is written under id 0.
            /// </summary>
            public static LogData weldingStart(DateTimeOffset dateTimeOffset, float seamNumber, string partSerialNumber, string partArticleNumber, byte[] userId, string userName)
            {
                return LogData.NewWeldingStart(Builder.Version0.weldingStartLogItems(dateTimeOffset, seamNumber, partSerialNumber, partArticleNumber, userId, userName));
            }

            /// <summary>
            /// Wraps weldingEndLogItems as WeldingEnd, id 3.
            /// </summary>
            public static LogData weldingEnd(TimeSpan weldingTime, float dspCurrent_0, float dspCurrent_1, float dspCurrent_2, float dspVoltage_0, float dspVoltage_1, float dspVoltage_2, float dspWire_0, float dspWire_1, float dspWire_2, float dspPower_0, float dspPower_1, float dspPower_2)
            {
                return LogData.NewWeldingEnd(Builder.Version0.weldingEndLogItems(weldingTime, dspCurrent_0, dspCurrent_1, dspCurrent_2, dspVoltage_0, dspVoltage_1, dspVoltage_2, dspWire_0, dspWire_1, dspWire_2, dspPower_0, dspPower_1, dspPower_2));
            }

            [Obsolete("Use sectionStart' instead. Since the default config doesn't match the old format it will not be parseable and the parser will silently swallow such items.")]
            public static LogData sectionStart(float sectionNumber, float weldingMode, float synergicReference, float feederCommandValue, float arcLengthCorrection, float pulsDynCorrection)
            {
                return LogData.NewSectionStart(Builder.Version0.sectionStartItems(sectionNumber, weldingMode, synergicReference, feederCommandValue, arcLengthCorrection, pulsDynCorrection));
            }

            /// <summary>
            /// Wraps the nine-item layout as SectionStart, id 1.
            /// </summary>
            public static LogData SectionStartWithJob(float sectionNumber, float weldingMode, float synergicReference, float feederCommandValue, float arcLengthCorrection, float pulsDynCorrection, float jobNumber, float jobRevision)
            {
                return LogData.NewSectionStart(Builder.Version0.SectionStartWithJobItems(sectionNumber, weldingMode, synergicReference, feederCommandValue, arcLengthCorrection, pulsDynCorrection, jobNumber, jobRevision));
            }

            /// <summary>
            /// Wraps sectionEndItems as SectionEnd, id 2.
            /// </summary>
            public static LogData sectionEnd(TimeSpan sectionTime, float dspCurrent_0, float dspCurrent_1, float dspCurrent_2, float dspVoltage_0, float dspVoltage_1, float dspVoltage_2, float dspWire_0, float dspWire_1, float dspWire_2, float dspPower_0, float dspPower_1, float dspPower_2)
            {
                return LogData.NewSectionEnd(Builder.Version0.sectionEndItems(sectionTime, dspCurrent_0, dspCurrent_1, dspCurrent_2, dspVoltage_0, dspVoltage_1, dspVoltage_2, dspWire_0, dspWire_1, dspWire_2, dspPower_0, dspPower_1, dspPower_2));
            }

            /// <summary>
            /// Wraps actualValueItems as ActualValue, id 4.
            /// </summary>
            public static LogData actualValue(TimeSpan time, float dspCurrent_0, float dspCurrent_1, float dspCurrent_2, float dspVoltage_0, float dspVoltage_1, float dspVoltage_2, float dspWire_0, float dspWire_1, float dspWire_2, float dspPower_0, float dspPower_1, float dspPower_2)
            {
                return LogData.NewActualValue(Builder.Version0.actualValueItems(time, dspCurrent_0, dspCurrent_1, dspCurrent_2, dspVoltage_0, dspVoltage_1, dspVoltage_2, dspWire_0, dspWire_1, dspWire_2, dspPower_0, dspPower_1, dspPower_2));
            }

            /// <summary>
            /// Wraps the list as Error, id 8. Its config entries are Time (4, 10) and Error (1002,
            /// 8).
            /// </summary>
            public static LogData error(DateTimeOffset timestamp, int number, bool rising)
            {
                return LogData.NewError(Builder.Version0.errorLogItems(timestamp, number, rising));
            }

            /// <summary>
            /// Wraps the list as Notification, id 13.
            /// </summary>
            public static LogData notification(DateTimeOffset timestamp, int number, bool rising)
            {
                return LogData.NewNotification(Builder.Version0.notificationLogItems(timestamp, number, rising));
            }

            /// <summary>
            /// Wraps the list as Warning, id 14.
            /// </summary>
            public static LogData warning(DateTimeOffset timestamp, int number, bool rising)
            {
                return LogData.NewWarning(Builder.Version0.warningLogItems(timestamp, number, rising));
            }

            /// <summary>
            /// First folds the active limits and the violations into one mask, then records the
            /// mask with the timestamp as LimitMonitoringEvent, id 9.
            /// </summary>
            public static LogData limitMonitoringEvent(DateTimeOffset timestamp, IEnumerable<LimitMonitoringValueType> active, IEnumerable<Tuple<LimitMonitoringValueType, LimitViolationType>> violations)
            {
                return LogData.NewLimitMonitoringEvent(Builder.Version0.limitMonitoringEventItems(timestamp, limitsToUInt32(active, violations)));
            }

            /// <summary>
            /// Wraps the list as UserEvent, id 11.
            /// </summary>
            public static LogData userEvent(DateTimeOffset timestamp, string xml)
            {
                return LogData.NewUserEvent(Builder.Version0.userEventLogItems(timestamp, xml));
            }

            /// <summary>
            /// Wraps the list as RlAlignmentEvent, id 10.
            /// </summary>
            public static LogData rlAlignmentEvent(DateTimeOffset timestamp, string xml)
            {
                return LogData.NewRlAlignmentEvent(Builder.Version0.rlAlignmentEventLogItems(timestamp, xml));
            }


            /// <summary>
            /// Read from Comparers.Docu.LogFileBuilder.ConfigRecords on every access.
            /// </summary>
            public static FSharpList<ConfigRecord> defaultConfigRecords
            {
                get
                {
                    return Comparers.Docu.LogFileBuilder.ConfigRecords;
                }
            }

            /// <summary>
            /// This property and the internal ones after it each return a value held by
            /// Comparers.Docu.LogFileBuilder, read on every access rather than built here.
            /// </summary>
            internal static DateTimeOffset DefaultTimestamp
            {
                get
                {
                    return Comparers.Docu.LogFileBuilder.MinTimestamp;
                }
            }

            internal static TimeSpan DefaultTime
            {
                get
                {
                    return Comparers.Docu.LogFileBuilder.ZeroDuration;
                }
            }

            internal static byte[] DefaultUserId
            {
                get
                {
                    return Comparers.Docu.LogFileBuilder.EmptyBytes;
                }
            }

            internal static IEnumerable<LimitMonitoringValueType> DefaultActiveLimits
            {
                get
                {
                    return Comparers.Docu.LogFileBuilder.NoMonitoredValues;
                }
            }

            internal static IEnumerable<Tuple<LimitMonitoringValueType, LimitViolationType>> DefaultViolations
            {
                get
                {
                    return Comparers.Docu.LogFileBuilder.NoLimitViolations;
                }
            }

            /// <summary>
            /// Returns a whole Record from Comparers.Docu.LogFileBuilder.DefaultRecord, in the form
            /// recordToBytes and buildLogFile take.
            /// </summary>
            public static Record defaultConfig
            {
                get
                {
                    return Comparers.Docu.LogFileBuilder.DefaultRecord;
                }
            }

            /// <summary>
            /// An FSharpFunc that adds the offset it was built with. limitsToUInt32 maps it over
            /// the violation codes, so offset 6 turns [1; 2] into [7; 8].
            /// </summary>
            [Serializable]
            internal sealed class OffsetAdder : FSharpFunc<int, int>
            {
                public int offset;

                internal OffsetAdder(int offset)
                {
                    this.offset = offset;
                }

                public override int Invoke(int y)
                {
                    return this.offset + y;
                }
            }

            /// <summary>
            /// Exposes Builder.logRecordToConfig as an FSharpFunc, so it can be passed wherever F#
            /// list functions expect a function value. It holds no state.
            /// </summary>
            [Serializable]
            internal sealed class LogDataToConfigRecord : FSharpFunc<LogData, ConfigRecord>
            {
                internal LogDataToConfigRecord()
                {
                }

                public override ConfigRecord Invoke(LogData record)
                {
                    return Builder.logRecordToConfig(record);
                }
            }
        }
    }
}
