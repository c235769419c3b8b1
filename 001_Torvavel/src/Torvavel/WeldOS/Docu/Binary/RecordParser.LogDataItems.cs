/*
 * Decodes the value bytes of logged data items and picks the LogData case of a data record.
 * parseLogDataEntry passes an entry's raw item type on to CreateLogDataItem.
 * CreateGenericLogDataItem switches on that numeric type code and reads floats, integers, flags or
 * UTF-8 text from fixed byte offsets. DataRecordEntryParser chains two steps: reading the entry's
 * raw bytes, then decoding them against the same entry. mapLogData wraps a decoded item list in
 * the case matching the record's config uid. EqualityPredicate tests items against one captured
 * item.
 */
using System;
using System.Text;
using Torvavel.WeldOS.Tags;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Binary
{
    public static partial class RecordParser
    {
        /// <summary>Decodes one value's bytes by the item type of its config entry.</summary>
        public static LogDataItem parseLogDataEntry(ConfigEntry configEntry, byte[] data)
        {
            // The raw item type becomes the match value, and null stands for F#'s unit argument.
            return CreateLogDataItem(data, configEntry, configEntry.RawItemType, null);
        }

        /// <summary>
        /// The item types other than XML, time, part numbers and errors, read the way
        /// Builder.logDataRecordItemToBytes writes them. The float items take their tag number from
        /// the entry's optional data. An unknown type keeps its bytes.
        /// </summary>
        internal static LogDataItem CreateGenericLogDataItem(byte[] data, ConfigEntry configEntry, uint matchValue, Unit unitVar)
        {
            // Codes 0 to 2 are float items whose tag number comes from the first four bytes of the
            // entry's optional data. Codes 1003 to 1009 read only the value bytes. BitConverter
            // throws an argument exception when data or the optional data is shorter than the
            // offsets read here, and it uses the machine's byte order.
            switch (matchValue)
            {
                case 0U:
                    // The tag number is read here as a signed int, while case 1U reads it unsigned
                    // and casts it.
                    return LogDataItem.NewFloatMean(new Tag<float>(BitConverter.ToInt32(configEntry.RawOptionalData, 0), BitConverter.ToSingle(data, 0)));
                case 1U:
                    uint tagNr = BitConverter.ToUInt32(configEntry.RawOptionalData, 0);
                    // Twelve value bytes are read as min at offset 0, mean at 4 and max at 8, and
                    // all three tags carry the same number. For example, a tag number of 20 gives
                    // Tag(20, min), Tag(20, mean), Tag(20, max), with the uint 20 also stored on
                    // the item itself.
                    return LogDataItem.NewFloatMinMeanMax(tagNr, Tuple.Create(new Tag<float>((int) tagNr, BitConverter.ToSingle(data, 0)),
                        new Tag<float>((int) tagNr, BitConverter.ToSingle(data, 4)), new Tag<float>((int) tagNr, BitConverter.ToSingle(data, 8))));
                case 2U:
                    return LogDataItem.NewFloatActual(new Tag<float>(BitConverter.ToInt32(configEntry.RawOptionalData, 0), BitConverter.ToSingle(data, 0)));
                case 1003U:
                    // The user id is kept as the raw byte array, undecoded.
                    return LogDataItem.NewUserId(data);
                case 1004U:
                    return LogDataItem.NewUInt32(BitConverter.ToUInt32(data, 0));
                case 1005U:
                    return LogDataItem.NewUserName(Encoding.UTF8.GetString(data));
                case 1006U:
                    // Bytes 0 to 3 hold the signed id and bytes 4 to 7 a flag word, where any
                    // nonzero value counts as true. A flag word of 1 or of 256 both give true.
                    return LogDataItem.NewNotification(BitConverter.ToInt32(data, 0), BitConverter.ToUInt32(data, 4) != 0U);
                case 1007U:
                    return LogDataItem.NewWarning(BitConverter.ToInt32(data, 0), BitConverter.ToUInt32(data, 4) != 0U);
                case 1008U:
                    return LogDataItem.NewWireType(Encoding.UTF8.GetString(data));
                case 1009U:
                    return LogDataItem.NewGasType(Encoding.UTF8.GetString(data));
                default:
                    // An unlisted code keeps both the code and the untouched bytes, so decoding
                    // never fails on an unknown type.
                    return LogDataItem.NewUnknownItem(matchValue, data);
            }
        }

        /// <summary>The LogData case of a data record, chosen by its config uid as Builder.logRecordToConfig assigns them.</summary>
        public static LogData mapLogData(ConfigRecord config, FSharpList<LogDataItem> items)
        {
            // Uids 5, 6, 7, 12 and any others fall to Unknown, which keeps the uid next to the
            // items.
            switch (config.uid)
            {
                case 0: return LogData.NewWeldingStart(items);
                case 1: return LogData.NewSectionStart(items);
                case 2: return LogData.NewSectionEnd(items);
                case 3: return LogData.NewWeldingEnd(items);
                case 4: return LogData.NewActualValue(items);
                case 8: return LogData.NewError(items);
                case 9: return LogData.NewLimitMonitoringEvent(items);
                case 10: return LogData.NewRlAlignmentEvent(items);
                case 11: return LogData.NewUserEvent(items);
                case 13: return LogData.NewNotification(items);
                case 14: return LogData.NewWarning(items);
                default: return LogData.NewUnknown(config.uid, items);
            }
        }

        internal sealed partial class DataRecordEntryParser
        {
            /// <summary>Reads the entry's raw bytes, then decodes them against the entry.</summary>
            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogDataItem>> Invoke(Unit unitVar)
            {
                // The raw bytes are read first and their result is bound to the finisher, which
                // decodes them against the same configEntry.
                return Parsing.parse.Bind<byte[], LogDataItem>(RecordParser.parseRawDataBytes(configEntry), new RecordParser.LogDataItemFinisher(configEntry));
            }
        }

        internal sealed partial class EqualityPredicate<T>
        {
            public override bool Invoke(T x)
            {
                // Uses F#'s generic structural equality between the captured logDataItem and the
                // argument, so this predicate matches items equal by value and not only the same
                // instance.
                return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<T>(logDataItem, x);
            }
        }
    }
}
