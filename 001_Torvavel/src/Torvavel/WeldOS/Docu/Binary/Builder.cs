/*
 * Serialises the weld log into bytes. Each Record becomes a body whose first byte names its kind:
 * 'V' for version, 'C' for config, 'D' for data and 'X' for XML. buildLogFile joins these bodies,
 * each behind a length prefix. For a data record, logDataRecordToBytes maps the LogData case to a
 * numeric id and passes the id and item list to LogItemsToBytes, which writes each item through
 * logDataRecordItemToBytes. logRecordToConfig walks the same case-to-id table and item list to
 * build the ConfigRecord that describes that layout, with logRecordItemToConfigEntry giving each
 * item's type code, length mode and optional data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Torvavel.WeldOS.Tags;
using Microsoft.FSharp.Collections;

namespace Torvavel.WeldOS.Docu.Binary
{
    public static partial class Builder
    {
        /// <summary>
        /// Writes a fixed 11-byte body: 'V' at index 0, the first eight bytes of magicBytes at
        /// 1..8, and two bytes of the version number at 9..10. If magicBytes is shorter than eight
        /// bytes, the first loop throws IndexOutOfRangeException. Bytes past the eighth are
        /// ignored.
        /// </summary>
        public static byte[] versionRecordToBytes(VersionRecord record)
        {
            byte[] targetArray = new byte[11];
            targetArray[0] = (byte)'V';
            byte[] item2 = record.magicBytes;
            for (int index = 0; index < 8; ++index)
                targetArray[1 + index] = item2[index];
            // item2 is reused for the version number's BitConverter bytes. The loop bound is num1
            // - num2 = 10 - 9 = 1, so only indices 0 and 1 of these bytes are copied, into
            // positions 9 and 10.
            item2 = BitConverter.GetBytes(record.versionNumber);
            int length = targetArray.Length;
            int num1 = length - 1;
            int num2 = 9;
            for (int index = 0; index <= num1 - num2; ++index)
                targetArray[num2 + index] = item2[index];
            return targetArray;
        }

        /// <summary>
        /// Writes 'C', then the record count as an int32. For each ConfigRecord it writes the uid
        /// and the entry count. For each entry it writes the item type, the length mode, the
        /// optional-data length and the optional-data bytes. Every number goes through
        /// BitConverter, so its width comes from the property's type and its byte order from the
        /// machine. An empty list gives only 'C' and a zero count, five bytes in all.
        /// </summary>
        public static byte[] configRecordToBytes(FSharpList<ConfigRecord> records)
        {
            return new byte[] { (byte)'C' }
                .Concat(BitConverter.GetBytes(records.Length))
                .Concat(records.SelectMany(config =>
                    BitConverter.GetBytes(config.uid)
                        .Concat(BitConverter.GetBytes(config.entries.Length))
                        .Concat(config.entries.SelectMany(entry =>
                            BitConverter.GetBytes(entry.RawItemType)
                                .Concat(BitConverter.GetBytes(entry.RawLengthMode))
                                .Concat(BitConverter.GetBytes(entry.RawOptionalData.Length))
                                .Concat(entry.RawOptionalData)))))
                .ToArray();
        }

        /// <summary>
        /// Turns one item into its value bytes with no type tag. A reader learns the item's kind
        /// and size from the matching config entry, whose length mode is the fixed byte count
        /// written here, or 0 for the length-prefixed kinds. Cases are tried in order, and an
        /// unlisted kind throws.
        /// </summary>
        public static byte[] logDataRecordItemToBytes(LogDataItem _arg1)
        {
            if (_arg1 is LogDataItem.UInt32 @uint)
                return BitConverter.GetBytes(@uint.item);
            // WireType and GasType are written as UTF-8 with an int32 length prefix, like the
            // length-prefixed string items further down.
            if (_arg1 is LogDataItem.WireType wireType)
            {
                var utf8Bytes = Encoding.UTF8.GetBytes(wireType.item);
                return BitConverter.GetBytes(utf8Bytes.Length).Concat(utf8Bytes).ToArray();
            }
            if (_arg1 is LogDataItem.GasType gasType)
            {
                var utf8Bytes = Encoding.UTF8.GetBytes(gasType.item);
                return BitConverter.GetBytes(utf8Bytes.Length).Concat(utf8Bytes).ToArray();
            }
            // Only the tag's Value is written. Its number goes into the config entry's optional
            // data in logRecordItemToConfigEntry.
            if (_arg1 is LogDataItem.FloatMean floatMean)
                return BitConverter.GetBytes(floatMean.item.Value);
            // The three values are written back to back in Item1, Item2, Item3 order, which
            // createAggrValue fills as min, mean and max. The case's item1 is not written here.
            if (_arg1 is LogDataItem.FloatMinMeanMax minMeanMax)
            {
                Tag<float> item1 = minMeanMax.item2.Item1;
                Tag<float> item2 = minMeanMax.item2.Item2;
                Tag<float> item3 = minMeanMax.item2.Item3;
                return new[] { item1, item2, item3 }
                    .SelectMany(tag => BitConverter.GetBytes(tag.Value))
                    .ToArray();
            }

            if (_arg1 is LogDataItem.FloatActual floatActual)
                return BitConverter.GetBytes(floatActual.item.Value);
            if (_arg1 is LogDataItem.Time time)
            {
                // Writes ten bytes: milliseconds since 1970-01-01 UTC as a ulong, then the UTC
                // offset in minutes as a ushort. Example: 1970-01-01 02:00:01 +02:00 has
                // UtcDateTime 00:00:01, which gives 1000 ms and an offset of 120. The cast drops
                // fractions of a millisecond.
                DateTimeOffset dateTimeOffset = time.item;
                DateTime utcDateTime = dateTimeOffset.UtcDateTime;
                TimeSpan timeSpan = dateTimeOffset.Offset;
                var totalMinute = timeSpan.TotalMinutes;
                return Enumerable.Empty<byte>()
                    .Concat(BitConverter.GetBytes((ulong)(utcDateTime - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds))
                    .Concat(BitConverter.GetBytes((ushort)totalMinute))
                    .ToArray();
            }
            if (_arg1 is LogDataItem.XmlData xmlData)
            {
                // The int32 prefix counts UTF-8 bytes, not characters, here and in the string
                // cases below. "ab" gives a prefix of 2 and two bytes, and "é" also gives 2 for a
                // single character.
                var utf8Bytes = Encoding.UTF8.GetBytes(xmlData.item);

                return BitConverter.GetBytes(utf8Bytes.Length).Concat(utf8Bytes).ToArray();
            }

            if (_arg1 is LogDataItem.PartSerialNumber partSerialNumber)
            {
                var utf8Bytes = Encoding.UTF8.GetBytes(partSerialNumber.item);
                return BitConverter.GetBytes(utf8Bytes.Length).Concat(utf8Bytes).ToArray();
            }
            if (_arg1 is LogDataItem.PartArticleNumber partArticleNumber)
            {
                var utf8Bytes = Encoding.UTF8.GetBytes(partArticleNumber.item);
                return BitConverter.GetBytes(utf8Bytes.Length).Concat(utf8Bytes).ToArray();
            }
            if (_arg1 is LogDataItem.UserName userName)
            {
                var utf8Bytes = Encoding.UTF8.GetBytes(userName.item);
                return BitConverter.GetBytes(utf8Bytes.Length).Concat(utf8Bytes).ToArray();
            }
            if (_arg1 is LogDataItem.UnknownItem unknownItem)
            {
                // The raw bytes in item2 are written behind their int32 length. item1, the type
                // code, goes only into the config entry through logRecordItemToConfigEntry.
                var blob = unknownItem.item2;
                return BitConverter.GetBytes(blob.Length).Concat(blob).ToArray();
            }
            if (_arg1 is LogDataItem.UserId userId)
            {
                // UserId is already a byte array, so it is length-prefixed without any UTF-8 step.
                var blob = userId.item;
                
                return BitConverter.GetBytes(blob.Length).Concat(blob).ToArray();
            }
            if (_arg1 is LogDataItem.Error error)
            {
                // Writes eight bytes: the number, then the bool as int32 1 for true or 0 for
                // false. Number 42 with true gives 42, then 1. Notification and Warning below use
                // the same layout.
                var item2 = error.item2;
                return BitConverter.GetBytes(error.item1)
                    .Concat(BitConverter.GetBytes(Convert.ToInt32(item2)))
                    .ToArray();
            }
            if (_arg1 is LogDataItem.Notification notification)
            {
                var item2 = notification.item2;
                return BitConverter.GetBytes(notification.item1)
                    .Concat(BitConverter.GetBytes(Convert.ToInt32(item2)))
                    .ToArray();
            }
            if (_arg1 is LogDataItem.Warning warning)
            {
                var item2 = warning.item2;
                return BitConverter.GetBytes(warning.item1)
                    .Concat(BitConverter.GetBytes(Convert.ToInt32(item2)))
                    .ToArray();
            }

            throw new Exception("LogDataItem is not implemented.");
        }

        /// <summary>
        /// Writes 'D', the two-byte config uid, then each item's bytes in list order, with no
        /// separators and no count. The item order must therefore match the entries of the config
        /// record with that uid. An empty list gives a three-byte body.
        /// </summary>
        internal static byte[] LogItemsToBytes(ushort configUid, IEnumerable<LogDataItem> items)
        {
            return new byte[] { (byte)'D' }.Concat(BitConverter.GetBytes(configUid))
                .Concat(items.Select(logDataRecordItemToBytes).Aggregate(Enumerable.Empty<byte>(), (a, b) => a.Concat(b))).ToArray<byte>();
        }

        /// <summary>
        /// Maps the LogData case to its config uid, with Unknown keeping its own, and then
        /// serialises the items. Example: a WeldingEnd record becomes 'D', uid 3, then its items. A
        /// case without a branch throws.
        /// </summary>
        public static byte[] logDataRecordToBytes(LogData record)
        {
            Tuple<ushort, FSharpList<LogDataItem>> tuple;
            switch (record)
            {
                // The same case-to-id table appears again in logRecordToConfig. Keeping the two
                // equal is what pairs a data record with the config record that describes its
                // items.
                case LogData.Unknown loganalyserSource:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>(loganalyserSource.item1, loganalyserSource.item2);
                    break;
                case LogData.WeldingStart weldingStart:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)0, weldingStart.item);
                    break;
                case LogData.SectionStart sectionStart:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)1, sectionStart.item);
                    break;
                case LogData.SectionEnd sectionEnd:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)2, sectionEnd.item);
                    break;
                case LogData.WeldingEnd weldingEnd:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)3, weldingEnd.item);
                    break;
                case LogData.ActualValue actualValue:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)4, actualValue.item);
                    break;
                case LogData.Error error:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)8, error.item);
                    break;
                case LogData.Notification notification:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)13, notification.item);
                    break;
                case LogData.Warning warning:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)14, warning.item);
                    break;
                case LogData.LimitMonitoringEvent limitMonitoringEvent:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)9, limitMonitoringEvent.item);
                    break;
                case LogData.UserEvent userEvent:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)11, userEvent.item);
                    break;
                case LogData.RlAlignmentEvent rlAlignmentEvent:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)10, rlAlignmentEvent.item);
                    break;
                default:
                    throw new Exception("LogData is not implemented.");
            }

            return Builder.LogItemsToBytes(tuple.Item1, tuple.Item2);
        }

        /// <summary>
        /// Dispatches on the record kind. The XML body is 'X' followed by raw UTF-8 with no length
        /// of its own, because the frame written by buildLogFile bounds it. Any other kind throws.
        /// </summary>
        public static byte[] recordToBytes(Record _arg1)
        {
            switch (_arg1)
            {
                case Record.Version record_version:
                    return Builder.versionRecordToBytes(record_version.item);
                case Record.Config record_config:
                    return Builder.configRecordToBytes(record_config.item);
                case Record.Data record_data:
                    return Builder.logDataRecordToBytes(record_data.item);
                case Record.Xml record_xml:
                    return new byte[] { (byte)'X' }.Concat(Encoding.UTF8.GetBytes(record_xml.item)).ToArray();
                default:
                    throw new Exception("Hash record is not implemented yet.");
            }
        }

        /// <summary>
        /// Frames each record body with a length from Endian.Little.intToBytes and joins the frames
        /// in input order. The length counts the whole body, kind byte included. An Xml record "ab"
        /// has the body 'X','a','b', so its prefix holds 3. An empty input gives an empty array.
        /// </summary>
        public static byte[] buildLogFile(IEnumerable<Record> records)
        {
            return records.Select<Record, byte[]>((Func<Record, byte[]>)(x =>
            {
                byte[] bytes = Builder.recordToBytes(x);
                return Endian.Little.intToBytes(bytes.Length).Concat(bytes).ToArray();
            }
            )).Aggregate(Enumerable.Empty<byte>(), (a, b) => a.Concat(b)).ToArray();
        }

        /// <summary>
        /// Describes one item for a config record as a triple of type code, length mode and
        /// optional data. For fixed-size kinds the length mode equals the bytes
        /// logDataRecordItemToBytes writes: 4 for one float or uint, 12 for three floats, 10 for
        /// Time, and 8 for a number plus flag. Every length-prefixed kind gets 0. Optional data is
        /// empty except for the three float kinds, which carry their tag number.
        /// </summary>
        public static ConfigEntry logRecordItemToConfigEntry(LogDataItem item)
        {
            Tuple<uint, uint, byte[]> tuple;
            switch (item)
            {
                case LogDataItem.FloatMean floatMean:
                    tuple = new Tuple<uint, uint, byte[]>(0U, 4U, BitConverter.GetBytes(floatMean.item.Number));
                    break;
                case LogDataItem.FloatMinMeanMax floatMinMeanMax:
                    // For FloatMinMeanMax the number comes from item1, which createAggrValue sets
                    // to the same number as its three tags.
                    tuple = new Tuple<uint, uint, byte[]>(1U, 12U, BitConverter.GetBytes(floatMinMeanMax.item1));
                    break;
                case LogDataItem.FloatActual floatActual:
                    tuple = new Tuple<uint, uint, byte[]>(2U, 4U, BitConverter.GetBytes(floatActual.item.Number));
                    break;
                case LogDataItem.Time _:
                    tuple = new Tuple<uint, uint, byte[]>(4U, 10U, new byte[0]);
                    break;
                case LogDataItem.XmlData _:
                    tuple = new Tuple<uint, uint, byte[]>(3U, 0U, new byte[0]);
                    break;
                case LogDataItem.PartSerialNumber _:
                    tuple = new Tuple<uint, uint, byte[]>(1000U, 0U, new byte[0]);
                    break;
                case LogDataItem.PartArticleNumber _:
                    tuple = new Tuple<uint, uint, byte[]>(1001U, 0U, new byte[0]);
                    break;
                case LogDataItem.UserName _:
                    tuple = new Tuple<uint, uint, byte[]>(1005U, 0U, new byte[0]);
                    break;
                case LogDataItem.Notification _:
                    tuple = new Tuple<uint, uint, byte[]>(1006U, 8U, new byte[0]);
                    break;
                case LogDataItem.Warning _:
                    tuple = new Tuple<uint, uint, byte[]>(1007U, 8U, new byte[0]);
                    break;
                case LogDataItem.UInt32 _:
                    tuple = new Tuple<uint, uint, byte[]>(1004U, 4U, new byte[0]);
                    break;
                case LogDataItem.UnknownItem unknownItem:
                    // UnknownItem uses its own type code from item1 and length mode 0, matching
                    // the length-prefixed blob written for it.
                    tuple = new Tuple<uint, uint, byte[]>(unknownItem.item1, 0U, new byte[0]);
                    break;
                case LogDataItem.UserId _:
                    tuple = new Tuple<uint, uint, byte[]>(1003U, 0U, new byte[0]);
                    break;
                case LogDataItem.WireType _:
                    tuple = new Tuple<uint, uint, byte[]>(1008U, 0U, new byte[0]);
                    break;
                case LogDataItem.GasType _:
                    tuple = new Tuple<uint, uint, byte[]>(1009U, 0U, new byte[0]);
                    break;
                case LogDataItem.Error _:
                    tuple = new Tuple<uint, uint, byte[]>(1002U, 8U, new byte[0]);
                    break;
                default:
                    throw new Exception("LogDataItem is not implemented.");
            }

            Tuple<uint, uint, byte[]> logEntryTypes = tuple;
            return new ConfigEntry(logEntryTypes.Item1, logEntryTypes.Item2, logEntryTypes.Item3);
        }

        /// <summary>
        /// Builds the ConfigRecord for a LogData record. The uid comes from the same case-to-id
        /// table as logDataRecordToBytes, and there is one ConfigEntry per item, in item order.
        /// Example: a LogData from Version0.error gets uid 8 and two entries, Time (4, 10) and
        /// Error (1002, 8).
        /// </summary>
        public static ConfigRecord logRecordToConfig(LogData record)
        {
            Tuple<ushort, FSharpList<LogDataItem>> tuple;
            switch (record)
            {
                case LogData.Unknown loganalyserSource:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>(loganalyserSource.item1, loganalyserSource.item2);
                    break;
                case LogData.WeldingStart weldingStart:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)0, weldingStart.item);
                    break;
                case LogData.SectionStart sectionStart:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)1, sectionStart.item);
                    break;
                case LogData.SectionEnd sectionEnd:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)2, sectionEnd.item);
                    break;
                case LogData.WeldingEnd weldingEnd:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)3, weldingEnd.item);
                    break;
                case LogData.ActualValue actualValue:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)4, actualValue.item);
                    break;
                case LogData.Error error:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)8, error.item);
                    break;
                case LogData.Notification notification:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)13, notification.item);
                    break;
                case LogData.Warning warning:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)14, warning.item);
                    break;
                case LogData.LimitMonitoringEvent limitMonitoringEvent:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)9, limitMonitoringEvent.item);
                    break;
                case LogData.UserEvent userEvent:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)11, userEvent.item);
                    break;
                case LogData.RlAlignmentEvent rlAlignmentEvent:
                    tuple = new Tuple<ushort, FSharpList<LogDataItem>>((ushort)10, rlAlignmentEvent.item);
                    break;
                default:
                    throw new Exception("LogData is not implemented.");
            }

            ushort recordConfigId = tuple.Item1;
            FSharpList<LogDataItem> source = tuple.Item2;
            Func<LogDataItem, ConfigEntry> selector = (Func<LogDataItem, ConfigEntry>)(item => Builder.logRecordItemToConfigEntry(item));
            // ListModule.OfSeq turns the mapped sequence back into the F# list that the
            // ConfigRecord constructor takes.
            return new ConfigRecord(recordConfigId, ListModule.OfSeq(source.Select(selector)));
        }
    }
}
