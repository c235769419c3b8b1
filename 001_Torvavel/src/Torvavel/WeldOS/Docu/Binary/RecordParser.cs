/*
 * Decodes a binary log made of length-prefixed records into a list of typed records, each paired
 * with its framed bytes. parse first splits the whole buffer into raw record byte arrays and
 * throws if that fails or stops before the end. It then folds over the records in order,
 * dispatching on each record's first byte to the 'C', 'D', 'H', 'V' or 'X' parser. The fold
 * carries the latest config list as state, so a 'D' record is decoded against whichever 'C' record
 * came before it, or against the initial configs passed in. Every parser is a chain of small
 * FSharpFunc closures over a (buffer, position) state; each closure reads one field and binds the
 * next step to the values read so far. Records that fail to parse, have an unknown tag, or are one
 * byte or shorter are dropped without error.
 */
using System;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Binary
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static partial class RecordParser
    {
        /// <summary>
        /// Parser for a single length-prefixed record, which ByteBlocksReader applies repeatedly.
        /// Each get returns the instance held in Comparers.Docu.RecordParser, so every caller
        /// shares one parser object.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>> parseLengthPrefixedRecord
        {
            get
            {
                return global::Comparers.Docu.RecordParser.BytesParser;
            }
        }

        /// <summary>
        /// Parser that splits a buffer into raw record byte arrays. parse runs it from position 0
        /// over the whole file and then checks that the final position equals the file length.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<byte[]>>> parseLengthPrefixedRecords
        {
            get
            {
                return global::Comparers.Docu.RecordParser.ByteBlocksParser;
            }
        }

        /// <summary>
        /// Parser for a 'V' record. ParseTaggedRecord runs it on the record bytes from offset 0, so
        /// the tag byte is part of its input.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<VersionRecord>> parseVersionRecord
        {
            get
            {
                return global::Comparers.Docu.RecordParser.VersionParser;
            }
        }

        /// <summary>
        /// Parser for one config entry; ConfigEntryListParser applies it a fixed number of times.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigEntry>> parseConfigEntry
        {
            get
            {
                return global::Comparers.Docu.RecordParser.ConfigEntryParser;
            }
        }

        /// <summary>
        /// Parser for one config record; ConfigRecordListParser applies it recordCount times inside
        /// a 'C' record.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigRecord>> parseConfig
        {
            get
            {
                return global::Comparers.Docu.RecordParser.ConfigRecordParser;
            }
        }

        /// <summary>
        /// Maps a value's raw bytes to a LogDataItem case chosen by matchValue: 3 gives XML text, 4
        /// a time stamp, 1000 and 1001 UTF-8 strings, and 1002 an error code with a flag. Any other
        /// value goes to CreateGenericLogDataItem together with the config entry. The fixed-offset
        /// reads need data to be long enough, since BitConverter throws when fewer bytes remain
        /// than it reads.
        /// </summary>
        internal static LogDataItem CreateLogDataItem(byte[] data, ConfigEntry configEntry, uint matchValue, Unit unitVar)
        {
            // Encoding.UTF8 replaces invalid byte sequences with a replacement character rather
            // than throwing, so any byte content yields a string.
            if (matchValue == 3U)
                return LogDataItem.NewXmlData(Encoding.UTF8.GetString(data));
            if (matchValue == 4U)
            {
                // Bytes 0..7 hold milliseconds since the Unix epoch, read in the machine's byte
                // order by BitConverter.
                ulong unixMilliseconds = BitConverter.ToUInt64(data, 0);
                // Bytes 8..9 hold a signed offset from UTC in minutes, so this case needs at least
                // 10 bytes of data.
                short offsetMinutes = BitConverter.ToInt16(data, 8);
                TimeSpan offset = TimeSpan.FromMinutes((double)offsetMinutes);
                DateTimeOffset utcTime = DateTimeOffset.FromUnixTimeMilliseconds((long)unixMilliseconds);
                // Adding the offset to the UTC clock time gives the local wall time. Marking that
                // time Unspecified lets the DateTimeOffset constructor accept any offset; a Utc
                // kind would be rejected unless the offset were zero. For example, 0 ms with 120
                // minutes gives a wall time two hours past the epoch tagged +02:00, which is the
                // same instant as the epoch itself.
                DateTime localTime = DateTime.SpecifyKind(utcTime.UtcDateTime + offset, DateTimeKind.Unspecified);
                // The DateTimeOffset constructor throws ArgumentOutOfRangeException for offsets
                // beyond 14 hours in either direction.
                return LogDataItem.NewTime(new DateTimeOffset(localTime, offset));
            }
            if (matchValue == 1000U)
                return LogDataItem.NewPartSerialNumber(Encoding.UTF8.GetString(data));
            if (matchValue == 1001U)
                return LogDataItem.NewPartArticleNumber(Encoding.UTF8.GetString(data));
            // Bytes 0..3 are a signed code. Bytes 4..7 become a flag that is true for any nonzero
            // value, so 1 and 0xFFFFFFFF both give true.
            if (matchValue == 1002U)
                return LogDataItem.NewError(BitConverter.ToInt32(data, 0), BitConverter.ToUInt32(data, 4) != 0U);
            // Unit arguments are passed as null throughout this file; this method likewise never
            // reads its own trailing unit parameter.
            return CreateGenericLogDataItem(data, configEntry, matchValue, null);
        }

        /// <summary>
        /// Builds a parser for a value's raw bytes under one config entry. Delay runs
        /// ConfigEntryDataReader only when the parser is invoked, and that reader decides the
        /// sizing rule from configEntry.
        /// </summary>
        public static FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>> parseRawDataBytes(ConfigEntry configEntry)
        {
            return Parsing.parse.Delay<Tuple<byte[], int>, Parsing.ParseResult<byte[]>>(new RecordParser.ConfigEntryDataReader(configEntry));
        }

        /// <summary>
        /// Builds the parser for one value of a 'D' record. ConfigLookupParser creates one of these
        /// per entry of the matched config, in entry order.
        /// </summary>
        public static FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogDataItem>> parseDataRecordEntry(ConfigEntry configEntry)
        {
            return Parsing.parse.Delay<Tuple<byte[], int>, Parsing.ParseResult<LogDataItem>>(new RecordParser.DataRecordEntryParser(configEntry));
        }

        /// <summary>
        /// Builds a 'D' record parser bound to the given config list. ParseTaggedRecord calls this
        /// afresh for each data record, passing the configs current at that point in the fold.
        /// </summary>
        public static FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogData>> parseDataRecord(FSharpList<ConfigRecord> configRecord)
        {
            return Parsing.parse.Delay<Tuple<byte[], int>, Parsing.ParseResult<LogData>>(new RecordParser.DataRecordParser(configRecord));
        }

        /// <summary>
        /// Parser for an 'H' record. It yields only Unit, so ParseTaggedRecord keeps nothing from
        /// the record except its bytes.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Unit>> parseHashRecord
        {
            get
            {
                return global::Comparers.Docu.RecordParser.UnitParser;
            }
        }

        /// <summary>
        /// Parser for a 'C' record, yielding the whole list of config records it contains.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<ConfigRecord>>> parseConfigRecord
        {
            get
            {
                return global::Comparers.Docu.RecordParser.ConfigRecordsParser;
            }
        }

        /// <summary>
        /// Parser for an 'X' record, yielding the bytes after the tag as UTF-8 text.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<string>> parseXmlRecord
        {
            get
            {
                return global::Comparers.Docu.RecordParser.StringParser;
            }
        }

        /// <summary>
        /// Performs one fold step on the results so far (newest first) and the current config list,
        /// choosing a parser by the record's first byte and returning the next state. On success it
        /// prepends the decoded Record paired with the record bytes preceded by
        /// Endian.Little.intToBytes of their length. On a failed parse or an unknown tag it returns
        /// the state unchanged, so the record is dropped. A success is accepted without comparing
        /// the returned position with the record length.
        /// </summary>
        internal static Tuple<FSharpOption<FSharpList<ConfigRecord>>, FSharpList<Tuple<Record, byte[]>>> ParseTaggedRecord(FSharpList<Tuple<Record, byte[]>> results, FSharpOption<FSharpList<ConfigRecord>> currentConfigs, byte[] record, Unit unitVar0)
        {
            // The tag is one byte cast to char. RecordFoldStep only calls this method for records
            // longer than one byte, so record[0] always exists here.
            char type = (char)record[0];
            FSharpList<ConfigRecord> configs;
            // A 'C' record replaces the current config list outright rather than merging with it,
            // so configs from earlier 'C' records no longer apply to later 'D' records.
            if (type == 'C')
            {
                Parsing.ParseResult<FSharpList<ConfigRecord>> matchValue0 = parseConfigRecord.Invoke(Tuple.Create(record, 0));
                if (matchValue0 is Parsing.ParseResult<FSharpList<ConfigRecord>>.Failure)
                    return Tuple.Create(currentConfigs, results);
                else
                {
                    Parsing.ParseResult<FSharpList<ConfigRecord>>.Success success = (Parsing.ParseResult<FSharpList<ConfigRecord>>.Success)matchValue0;
                    configs = success.item1;
                    // Wrapping the new list in Some makes every following 'D' record decode
                    // against it.
                    return Tuple.Create(FSharpOption<FSharpList<ConfigRecord>>.Some(configs), FSharpList<Tuple<Record, byte[]>>.Cons(Tuple.Create(Record.NewConfig(configs), ArrayModule.Append<byte>(Endian.Little.intToBytes(record.Length), record)), results));
                }
            }
            else if (type == 'D')
            {
                // A null FSharpOption is None. A 'D' record that comes before any 'C' record, with
                // no initial configs, is therefore skipped.
                if (currentConfigs == null)
                    return Tuple.Create(currentConfigs, results);
                else
                {
                    FSharpOption<FSharpList<ConfigRecord>> config = currentConfigs;
                    configs = config.Value;
                    // The parser is built per record because it captures the config list current
                    // at this point in the fold.
                    Parsing.ParseResult<LogData> matchValue1 = RecordParser.parseDataRecord(configs).Invoke(Tuple.Create(record, 0));
                    // Failures include a uid with no matching config, reported by
                    // LogDataFailureParser; the message is discarded here.
                    if (matchValue1 is Parsing.ParseResult<LogData>.Failure)
                        return Tuple.Create(currentConfigs, results);
                    else
                    {
                        Parsing.ParseResult<LogData>.Success success = (Parsing.ParseResult<LogData>.Success)matchValue1;
                        LogData logData = success.item1;
                        return Tuple.Create(currentConfigs, FSharpList<Tuple<Record, byte[]>>.Cons(Tuple.Create(Record.NewData(logData), ArrayModule.Append<byte>(Endian.Little.intToBytes(record.Length), record)), results));
                    }
                }
            }
            else if (type == 'H')
            {
                Parsing.ParseResult<Unit> matchValue2 = RecordParser.parseHashRecord.Invoke(Tuple.Create(record, 0));
                if (matchValue2 is Parsing.ParseResult<Unit>.Failure)
                    return Tuple.Create(currentConfigs, results);
                else
                {
                    Parsing.ParseResult<Unit>.Success success = (Parsing.ParseResult<Unit>.Success)matchValue2;
                    Unit _ = success.item1;
                    // The hash content is not kept: Record.NewHash receives unit (null), and only
                    // the framed bytes carry the data.
                    return Tuple.Create(currentConfigs, FSharpList<Tuple<Record, byte[]>>.Cons(Tuple.Create(Record.NewHash(null), ArrayModule.Append<byte>(Endian.Little.intToBytes(record.Length), record)), results));
                }
            }
            else if (type == 'V')
            {
                Parsing.ParseResult<VersionRecord> matchValue3 = RecordParser.parseVersionRecord.Invoke(Tuple.Create(record, 0));
                if (matchValue3 is Parsing.ParseResult<VersionRecord>.Failure)
                    return Tuple.Create(currentConfigs, results);
                else
                {
                    Parsing.ParseResult<VersionRecord>.Success success = (Parsing.ParseResult<VersionRecord>.Success)matchValue3;
                    VersionRecord version = success.item1;
                    return Tuple.Create(currentConfigs, FSharpList<Tuple<Record, byte[]>>.Cons(Tuple.Create(Record.NewVersion(version), ArrayModule.Append<byte>(Endian.Little.intToBytes(record.Length), record)), results));
                }
            }
            else if (type == 'X')
            {
                Parsing.ParseResult<string> matchValue4 = RecordParser.parseXmlRecord.Invoke(Tuple.Create(record, 0));
                if (matchValue4 is Parsing.ParseResult<string>.Failure)
                    return Tuple.Create(currentConfigs, results);
                else
                {
                    Parsing.ParseResult<string>.Success success = (Parsing.ParseResult<string>.Success)matchValue4;
                    string data = success.item1;
                    return Tuple.Create(currentConfigs, FSharpList<Tuple<Record, byte[]>>.Cons(Tuple.Create(Record.NewXml(data), ArrayModule.Append<byte>(Endian.Little.intToBytes(record.Length), record)), results));
                }
            }
            else
                return Tuple.Create(currentConfigs, results);
        }

        /// <summary>
        /// Decodes a whole file into (Record, framed bytes) pairs in file order. initialConfigOpt
        /// is used for 'D' records that appear before any 'C' record. It throws if record splitting
        /// fails or stops before the end of the buffer, whereas individual records that fail to
        /// decode are simply left out.
        /// </summary>
        [CompilationArgumentCounts(new int[] { 1, 1 })]
        public static FSharpList<Tuple<Record, byte[]>> parse(byte[] @file, FSharpOption<FSharpList<ConfigRecord>> initialConfigOpt)
        {
            // Splitting always starts at offset 0 of the file.
            Parsing.ParseResult<FSharpList<byte[]>> matchValue = RecordParser.parseLengthPrefixedRecords.Invoke(Tuple.Create(@file, 0));
            if (matchValue is Parsing.ParseResult<FSharpList<byte[]>>.Failure)
            {
                Parsing.ParseResult<FSharpList<byte[]>>.Failure failure = (Parsing.ParseResult<FSharpList<byte[]>>.Failure)matchValue;
                string err = failure.item2;
                // PrintFormatToStringThenFail formats the message and throws, so this return never
                // yields a value. %A prints the error string in quotes.
                return PrintfModule.PrintFormatToStringThenFail<FSharpFunc<string, FSharpList<Tuple<Record, byte[]>>>, FSharpList<Tuple<Record, byte[]>>>(new PrintfFormat<FSharpFunc<string, FSharpList<Tuple<Record, byte[]>>>, Unit, string, FSharpList<Tuple<Record, byte[]>>, string>("Could not parse records because of: %A")).Invoke(err);
            }

            Parsing.ParseResult<FSharpList<byte[]>>.Success success = (Parsing.ParseResult<FSharpList<byte[]>>.Success)matchValue;
            FSharpList<byte[]> records = success.item1;
            // This is the position after the last record read. If splitting stops early it is less
            // than the file length; for example, records ending at 96 in a 100-byte file raise
            // "Stopped at 96".
            int pos = success.item2.Item2;
            // The call throws, and its Unit result is never used.
            if (pos != @file.Length)
                PrintfModule.PrintFormatToStringThenFail<FSharpFunc<int, Unit>, Unit>(new PrintfFormat<FSharpFunc<int, Unit>, Unit, string, Unit, int>("Not all records could be read successfully. Stopped at %A")).Invoke(pos);
            // Folds the records left to right, starting from (initialConfigOpt, empty list). It
            // keeps only the result list and reverses it, because each step prepends its result,
            // so the output returns to file order.
            return ListModule.Reverse<Tuple<Record, byte[]>>(ListModule.Fold<byte[], Tuple<FSharpOption<FSharpList<ConfigRecord>>, FSharpList<Tuple<Record, byte[]>>>>(new RecordParser.RecordFoldFunction(), Tuple.Create(initialConfigOpt, FSharpList<Tuple<Record, byte[]>>.Empty), records).Item2);
        }

        /// <summary>
        /// Turns the uint32 record length into the int that pNBytes takes.
        /// </summary>
        internal sealed class UIntLengthToIntConverter : FSharpFunc<uint, int>
        {
            internal UIntLengthToIntConverter()
            {
            }

            public override int Invoke(uint value)
            {
                return (int)value;
            }
        }

        /// <summary>
        /// Reads a uint32 with Parsing.pUInt32 and maps it through mapping. BytesReader supplies
        /// UIntLengthToIntConverter, which gives the record length as an int.
        /// </summary>
        internal sealed class MappedLengthParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<int>>
        {
            public FSharpFunc<uint, int> mapping;

            internal MappedLengthParser(FSharpFunc<uint, int> mapping)
            {
                this.mapping = mapping;
            }

            public override Parsing.ParseResult<int> Invoke(Tuple<byte[], int> state)
            {
                return Parsing.op_BarGreaterGreater<Tuple<byte[], int>, uint, int>(Parsing.pUInt32, mapping, state);
            }
        }

        /// <summary>
        /// Final step of a length-prefixed read: returns the bytes just read unchanged as the parse
        /// result.
        /// </summary>
        internal sealed class BytesReturnFunction : FSharpFunc<byte[], FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>>>
        {
            internal BytesReturnFunction()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>> Invoke(byte[] bytes)
            {
                return Parsing.parse.Return<byte[]>(bytes);
            }
        }

        /// <summary>
        /// Takes the length that was read and then reads exactly that many bytes. For example, a
        /// length of 5 yields the 5 body bytes that follow the length field.
        /// </summary>
        internal sealed class NBytesBindFunction : FSharpFunc<int, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>>>
        {
            internal NBytesBindFunction()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>> Invoke(int length)
            {
                return Parsing.parse.Bind<byte[], byte[]>(Parsing.pNBytes(length), new RecordParser.BytesReturnFunction());
            }
        }

        /// <summary>
        /// Reader for one length-prefixed record: a uint32 length followed by that many bytes. Only
        /// the body bytes are the result; the length is not included.
        /// </summary>
        internal sealed class BytesReader : FSharpFunc<Unit, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>>>
        {
            internal BytesReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>> Invoke(Unit unitVar)
            {
                return Parsing.parse.Bind<int, byte[]>(new RecordParser.MappedLengthParser(new RecordParser.UIntLengthToIntConverter()), new RecordParser.NBytesBindFunction());
            }
        }

        /// <summary>
        /// Applies parseLengthPrefixedRecord repeatedly from the given position via Parsing.many,
        /// collecting each record body into a list. The tuple is split into buffer and position
        /// because many takes them as separate arguments.
        /// </summary>
        internal sealed class ByteBlocksReader : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<byte[]>>>
        {
            internal ByteBlocksReader()
            {
            }

            public override Parsing.ParseResult<FSharpList<byte[]>> Invoke(Tuple<byte[], int> tupledArg)
            {
                return Parsing.many<byte[]>(RecordParser.parseLengthPrefixedRecord, tupledArg.Item1, tupledArg.Item2);
            }
        }

        /// <summary>
        /// Last step of a 'V' record: pairs the 8 bytes read earlier with the uint16 that follows
        /// them.
        /// </summary>
        internal sealed class VersionRecordFinisher : FSharpFunc<ushort, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<VersionRecord>>>
        {
            /// <summary>
            /// The 8 bytes read after the 'V' tag, held here until the uint16 has been read.
            /// </summary>
            public byte[] versionBytes;

            internal VersionRecordFinisher(byte[] versionBytes)
            {
                this.versionBytes = versionBytes;
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<VersionRecord>> Invoke(ushort versionValue)
            {
                return Parsing.parse.Return<VersionRecord>(new VersionRecord(versionBytes, versionValue));
            }
        }

        /// <summary>
        /// Reads the uint16 that follows the 8 version bytes, carrying those bytes forward to
        /// VersionRecordFinisher.
        /// </summary>
        internal sealed class VersionRecordBuilder : FSharpFunc<byte[], FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<VersionRecord>>>
        {
            internal VersionRecordBuilder()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<VersionRecord>> Invoke(byte[] versionBytes)
            {
                return Parsing.parse.Bind<ushort, VersionRecord>(Parsing.pUInt16, new RecordParser.VersionRecordFinisher(versionBytes));
            }
        }

        /// <summary>
        /// Runs after the 'V' tag matches; the tag value itself is not used. Reads 8 bytes next.
        /// </summary>
        internal sealed class VersionBodyReader : FSharpFunc<char, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<VersionRecord>>>
        {
            internal VersionBodyReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<VersionRecord>> Invoke(char tag)
            {
                return Parsing.parse.Bind<byte[], VersionRecord>(Parsing.pNBytes(8), new RecordParser.VersionRecordBuilder());
            }
        }

        /// <summary>
        /// 'V' record layout: tag, 8 bytes, uint16. Nothing after the uint16 is read.
        /// </summary>
        internal sealed class VersionRecordReader : FSharpFunc<Unit, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<VersionRecord>>>
        {
            internal VersionRecordReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<VersionRecord>> Invoke(Unit unitVar)
            {
                return Parsing.parse.Bind<char, VersionRecord>(Parsing.matchChar('V'), new RecordParser.VersionBodyReader());
            }
        }

        /// <summary>
        /// Maps the third uint32 of a config entry to the int byte count that pNBytes takes.
        /// </summary>
        internal sealed class UIntCountToIntConverter : FSharpFunc<uint, int>
        {
            internal UIntCountToIntConverter()
            {
            }

            public override int Invoke(uint value)
            {
                return (int)value;
            }
        }

        /// <summary>
        /// Reads a uint32 and converts it with mapping; it is used for the data length of a config
        /// entry.
        /// </summary>
        internal sealed class MappedCountParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<int>>
        {
            public FSharpFunc<uint, int> mapping;

            internal MappedCountParser(FSharpFunc<uint, int> mapping)
            {
                this.mapping = mapping;
            }

            public override Parsing.ParseResult<int> Invoke(Tuple<byte[], int> state)
            {
                return Parsing.op_BarGreaterGreater<Tuple<byte[], int>, uint, int>(Parsing.pUInt32, mapping, state);
            }
        }

        /// <summary>
        /// Builds the ConfigEntry from the two uint32 fields captured earlier and the data bytes
        /// just read.
        /// </summary>
        internal sealed class ConfigEntryBuilder : FSharpFunc<byte[], FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigEntry>>>
        {
            /// <summary>
            /// The first uint32 of the entry.
            /// </summary>
            public uint entryType;
            /// <summary>
            /// The second uint32 of the entry, stored as read and not used for sizing while the
            /// entry itself is parsed.
            /// </summary>
            public uint rawLength;

            internal ConfigEntryBuilder(uint entryType, uint rawLength)
            {
                this.entryType = entryType;
                this.rawLength = rawLength;
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigEntry>> Invoke(byte[] data)
            {
                return Parsing.parse.Return<ConfigEntry>(new ConfigEntry(entryType, rawLength, data));
            }
        }

        /// <summary>
        /// Reads dataLength bytes of entry data, carrying both earlier uint32 fields forward to
        /// ConfigEntryBuilder.
        /// </summary>
        internal sealed class ConfigEntryValueReader : FSharpFunc<int, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigEntry>>>
        {
            public uint entryType;
            public uint rawLength;

            internal ConfigEntryValueReader(uint entryType, uint rawLength)
            {
                this.entryType = entryType;
                this.rawLength = rawLength;
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigEntry>> Invoke(int dataLength)
            {
                return Parsing.parse.Bind<byte[], ConfigEntry>(Parsing.pNBytes(dataLength), new RecordParser.ConfigEntryBuilder(entryType, rawLength));
            }
        }

        /// <summary>
        /// Receives the second uint32 and reads the third as the data length.
        /// </summary>
        internal sealed class ConfigEntryLengthReader : FSharpFunc<uint, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigEntry>>>
        {
            public uint entryType;

            internal ConfigEntryLengthReader(uint entryType)
            {
                this.entryType = entryType;
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigEntry>> Invoke(uint rawLength)
            {
                return Parsing.parse.Bind<int, ConfigEntry>(new RecordParser.MappedCountParser(new RecordParser.UIntCountToIntConverter()), new RecordParser.ConfigEntryValueReader(entryType, rawLength));
            }
        }

        /// <summary>
        /// Receives the first uint32 and reads the second.
        /// </summary>
        internal sealed class ConfigEntryTypeReader : FSharpFunc<uint, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigEntry>>>
        {
            internal ConfigEntryTypeReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigEntry>> Invoke(uint entryType)
            {
                return Parsing.parse.Bind<uint, ConfigEntry>(Parsing.pUInt32, new RecordParser.ConfigEntryLengthReader(entryType));
            }
        }

        /// <summary>
        /// Config entry layout: three uint32 values (entryType, rawLength, data length) followed by
        /// data-length bytes. Each stage binds the next, so a failure at any field fails the whole
        /// entry.
        /// </summary>
        internal sealed class ConfigEntryReader : FSharpFunc<Unit, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigEntry>>>
        {
            internal ConfigEntryReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigEntry>> Invoke(Unit unitVar)
            {
                return Parsing.parse.Bind<uint, ConfigEntry>(Parsing.pUInt32, new RecordParser.ConfigEntryTypeReader());
            }
        }

        /// <summary>
        /// Converts the uint32 entry count of a config record to an int.
        /// </summary>
        internal sealed class UIntIndexToIntConverter : FSharpFunc<uint, int>
        {
            internal UIntIndexToIntConverter()
            {
            }

            public override int Invoke(uint value)
            {
                return (int)value;
            }
        }

        /// <summary>
        /// Reads the uint32 entry count of a config record.
        /// </summary>
        internal sealed class MappedIndexParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<int>>
        {
            public FSharpFunc<uint, int> mapping;

            internal MappedIndexParser(FSharpFunc<uint, int> mapping)
            {
                this.mapping = mapping;
            }

            public override Parsing.ParseResult<int> Invoke(Tuple<byte[], int> state)
            {
                return Parsing.op_BarGreaterGreater<Tuple<byte[], int>, uint, int>(Parsing.pUInt32, mapping, state);
            }
        }

        /// <summary>
        /// Parses exactly entryCount config entries in a row with Parsing.exactly; the count comes
        /// from the config record header.
        /// </summary>
        internal sealed class ConfigEntryListParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<ConfigEntry>>>
        {
            public int entryCount;

            internal ConfigEntryListParser(int entryCount)
            {
                this.entryCount = entryCount;
            }

            public override Parsing.ParseResult<FSharpList<ConfigEntry>> Invoke(Tuple<byte[], int> tupledArg)
            {
                return Parsing.exactly<ConfigEntry>(entryCount, RecordParser.parseConfigEntry, tupledArg.Item1, tupledArg.Item2);
            }
        }

        /// <summary>
        /// Combines the uid read first with the entries just parsed into a ConfigRecord.
        /// </summary>
        internal sealed class ConfigRecordBuilder : FSharpFunc<FSharpList<ConfigEntry>, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigRecord>>>
        {
            public ushort uid;

            internal ConfigRecordBuilder(ushort uid)
            {
                this.uid = uid;
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigRecord>> Invoke(FSharpList<ConfigEntry> entries)
            {
                return Parsing.parse.Return<ConfigRecord>(new ConfigRecord(uid, entries));
            }
        }

        /// <summary>
        /// Parses the entry list once the count is known, carrying uid forward to
        /// ConfigRecordBuilder.
        /// </summary>
        internal sealed class ConfigRecordEntriesReader : FSharpFunc<int, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigRecord>>>
        {
            public ushort uid;

            internal ConfigRecordEntriesReader(ushort uid)
            {
                this.uid = uid;
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigRecord>> Invoke(int entryCount)
            {
                return Parsing.parse.Bind<FSharpList<ConfigEntry>, ConfigRecord>(new RecordParser.ConfigEntryListParser(entryCount), new RecordParser.ConfigRecordBuilder(uid));
            }
        }

        /// <summary>
        /// Receives the uid and reads the uint32 entry count.
        /// </summary>
        internal sealed class ConfigRecordBodyReader : FSharpFunc<ushort, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigRecord>>>
        {
            internal ConfigRecordBodyReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigRecord>> Invoke(ushort uid)
            {
                return Parsing.parse.Bind<int, ConfigRecord>(new RecordParser.MappedIndexParser(new RecordParser.UIntIndexToIntConverter()), new RecordParser.ConfigRecordEntriesReader(uid));
            }
        }

        /// <summary>
        /// Config record layout: uint16 uid, uint32 entry count, then that many config entries. No
        /// tag byte precedes it, because the 'C' tag belongs to the enclosing record.
        /// </summary>
        internal sealed class ConfigRecordReader : FSharpFunc<Unit, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigRecord>>>
        {
            internal ConfigRecordReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ConfigRecord>> Invoke(Unit unitVar)
            {
                return Parsing.parse.Bind<ushort, ConfigRecord>(Parsing.pUInt16, new RecordParser.ConfigRecordBodyReader());
            }
        }

        /// <summary>
        /// Reads as many bytes as the int just read. It is used when a config entry gives no fixed
        /// size.
        /// </summary>
        internal sealed class NBytesReader : FSharpFunc<int, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>>>
        {
            internal NBytesReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>> Invoke(int length)
            {
                return Parsing.pNBytes(length);
            }
        }

        /// <summary>
        /// Decides how the bytes of one value are sized, based on its config entry.
        /// </summary>
        internal sealed class ConfigEntryDataReader : FSharpFunc<Unit, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>>>
        {
            public ConfigEntry configEntry;

            internal ConfigEntryDataReader(ConfigEntry configEntry)
            {
                this.configEntry = configEntry;
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<byte[]>> Invoke(Unit unitVar)
            {
                // When RawLengthMode is 0, the value carries its own int32 length before its
                // bytes; a prefix of 3 reads the next 3 bytes. Any other RawLengthMode is a fixed
                // size with no prefix, so 8 reads exactly 8 bytes.
                if (configEntry.RawLengthMode == 0U)
                    return Parsing.parse.Bind<int, byte[]>(Parsing.pInt32, new RecordParser.NBytesReader());
                else
                    return Parsing.pNBytes((int)configEntry.RawLengthMode);
            }
        }

        /// <summary>
        /// Turns a value's raw bytes into a LogDataItem through parseLogDataEntry, using the config
        /// entry that sized them.
        /// </summary>
        internal sealed class LogDataItemFinisher : FSharpFunc<byte[], FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogDataItem>>>
        {
            public ConfigEntry configEntry;

            internal LogDataItemFinisher(ConfigEntry configEntry)
            {
                this.configEntry = configEntry;
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogDataItem>> Invoke(byte[] data)
            {
                return Parsing.parse.Return<LogDataItem>(RecordParser.parseLogDataEntry(configEntry, data));
            }
        }

        internal sealed partial class DataRecordEntryParser : FSharpFunc<Unit, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogDataItem>>>
        {
            /// <summary>
            /// Config entry for the value this parser reads; DataRecordEntryFactory creates one
            /// such parser per entry of the matched config.
            /// </summary>
            public ConfigEntry configEntry;

            internal DataRecordEntryParser(ConfigEntry configEntry)
            {
                this.configEntry = configEntry;
            }
        }

        internal sealed partial class EqualityPredicate<T> : FSharpFunc<T, bool>
        {
            public T logDataItem;

            internal EqualityPredicate(T logDataItem)
            {
                this.logDataItem = logDataItem;
            }
        }

        /// <summary>
        /// Identity mapping, so MappedUShortParser yields the uint16 unchanged.
        /// </summary>
        internal sealed class UShortIdentity : FSharpFunc<ushort, ushort>
        {
            internal UShortIdentity()
            {
            }

            public override ushort Invoke(ushort value)
            {
                return value;
            }
        }

        /// <summary>
        /// Reads the uint16 config uid at the start of a 'D' record body.
        /// </summary>
        internal sealed class MappedUShortParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<ushort>>
        {
            public FSharpFunc<ushort, ushort> mapping;

            internal MappedUShortParser(FSharpFunc<ushort, ushort> mapping)
            {
                this.mapping = mapping;
            }

            public override Parsing.ParseResult<ushort> Invoke(Tuple<byte[], int> state)
            {
                return Parsing.op_BarGreaterGreater<Tuple<byte[], int>, ushort, ushort>(Parsing.pUInt16, mapping, state);
            }
        }

        /// <summary>
        /// Predicate for ListModule.TryFind that is true when a config record's uid equals the uid
        /// read from the data record. TryFind returns the first match, so when uids are duplicated
        /// the config that comes earlier in the list wins.
        /// </summary>
        internal sealed class ConfigUidMatcher : FSharpFunc<ConfigRecord, bool>
        {
            public ushort uid;

            internal ConfigUidMatcher(ushort uid)
            {
                this.uid = uid;
            }

            public override bool Invoke(ConfigRecord r)
            {
                return r.uid == uid;
            }
        }

        /// <summary>
        /// Parser that consumes nothing and fails at the position it was given with err. It is used
        /// when no config matches the uid.
        /// </summary>
        internal sealed class LogDataFailureParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogData>>
        {
            public string err;

            internal LogDataFailureParser(string err)
            {
                this.err = err;
            }

            public override Parsing.ParseResult<LogData> Invoke(Tuple<byte[], int> tupledArg)
            {
                var state = tupledArg.Item1;
                var input = tupledArg.Item2;
                return Parsing.ParseResult<LogData>.NewFailure(Tuple.Create(state, input), err);
            }
        }

        /// <summary>
        /// Mapping function that turns each config entry into the parser for its value.
        /// </summary>
        internal sealed class DataRecordEntryFactory : FSharpFunc<ConfigEntry, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogDataItem>>>
        {
            internal DataRecordEntryFactory()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogDataItem>> Invoke(ConfigEntry configEntry)
            {
                return RecordParser.parseDataRecordEntry(configEntry);
            }
        }

        /// <summary>
        /// Runs the per-entry parsers one after another with Parsing.sequence, collecting one
        /// LogDataItem per config entry.
        /// </summary>
        internal sealed class LogDataItemSequenceParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<LogDataItem>>>
        {
            public FSharpList<FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogDataItem>>> parsers;

            internal LogDataItemSequenceParser(FSharpList<FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogDataItem>>> parsers)
            {
                this.parsers = parsers;
            }

            public override Parsing.ParseResult<FSharpList<LogDataItem>> Invoke(Tuple<byte[], int> tupledArg)
            {
                return Parsing.sequence<LogDataItem>(parsers, tupledArg.Item1, tupledArg.Item2);
            }
        }

        /// <summary>
        /// Final step of a 'D' record: combines the matched config with the decoded items through
        /// mapLogData.
        /// </summary>
        internal sealed class LogDataBuilder : FSharpFunc<FSharpList<LogDataItem>, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogData>>>
        {
            public ConfigRecord config;

            internal LogDataBuilder(ConfigRecord config)
            {
                this.config = config;
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogData>> Invoke(FSharpList<LogDataItem> items)
            {
                return Parsing.parse.Return<LogData>(RecordParser.mapLogData(config, items));
            }
        }

        /// <summary>
        /// Takes the uid, selects the matching config and builds the value parsers from its
        /// entries, so a 'D' record's value layout is set by the config it references. For example,
        /// a config with entries [a; b] makes the record parse a's value and then b's value.
        /// </summary>
        internal sealed class ConfigLookupParser : FSharpFunc<ushort, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogData>>>
        {
            public FSharpList<ConfigRecord> configRecord;

            internal ConfigLookupParser(FSharpList<ConfigRecord> configRecord)
            {
                this.configRecord = configRecord;
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogData>> Invoke(ushort uid)
            {
                FSharpOption<ConfigRecord> valueOption = ListModule.TryFind<ConfigRecord>(new RecordParser.ConfigUidMatcher(uid), configRecord);
                // TryFind returns null (None) when no config has this uid. The failure message
                // then names the uid.
                if (valueOption == null)
                {
                    string err = PrintfModule.PrintFormatToStringThen<FSharpFunc<ushort, string>>(new PrintfFormat<FSharpFunc<ushort, string>, Unit, string, string, ushort>("Config not found for uid %A")).Invoke(uid);
                    return new RecordParser.LogDataFailureParser(err);
                }

                FSharpOption<ConfigRecord> matchValue = valueOption;
                ConfigRecord config = matchValue.Value;
                // Builds one parser per entry, in the same order as config.entries.
                FSharpList<FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogDataItem>>> entryParsers = ListModule.Map<ConfigEntry, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogDataItem>>>(new RecordParser.DataRecordEntryFactory(), config.entries);
                return Parsing.parse.Bind<FSharpList<LogDataItem>, LogData>(new RecordParser.LogDataItemSequenceParser(entryParsers), new RecordParser.LogDataBuilder(config));
            }
        }

        /// <summary>
        /// Runs after the 'D' tag matches; the tag value is not used. Reads the uid next.
        /// </summary>
        internal sealed class DataRecordBodyParser : FSharpFunc<char, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogData>>>
        {
            public FSharpList<ConfigRecord> configRecord;

            internal DataRecordBodyParser(FSharpList<ConfigRecord> configRecord)
            {
                this.configRecord = configRecord;
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogData>> Invoke(char type)
            {
                return Parsing.parse.Bind<ushort, LogData>(new RecordParser.MappedUShortParser(new RecordParser.UShortIdentity()), new RecordParser.ConfigLookupParser(configRecord));
            }
        }

        /// <summary>
        /// 'D' record layout: tag, uint16 config uid, then one value per entry of that config.
        /// </summary>
        internal sealed class DataRecordParser : FSharpFunc<Unit, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogData>>>
        {
            public FSharpList<ConfigRecord> configRecord;

            internal DataRecordParser(FSharpList<ConfigRecord> configRecord)
            {
                this.configRecord = configRecord;
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<LogData>> Invoke(Unit unitVar)
            {
                return Parsing.parse.Bind<char, LogData>(Parsing.matchChar('D'), new RecordParser.DataRecordBodyParser(configRecord));
            }
        }

        /// <summary>
        /// Discards the 20 bytes just read and yields unit.
        /// </summary>
        internal sealed class HashBodyFinisher : FSharpFunc<byte[], FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Unit>>>
        {
            internal HashBodyFinisher()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Unit>> Invoke(byte[] hash)
            {
                return Parsing.parse.Return<Unit>(null);
            }
        }

        /// <summary>
        /// The byte after the 'H' tag is read but not used; 20 bytes follow it.
        /// </summary>
        internal sealed class HashPayloadReader : FSharpFunc<byte, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Unit>>>
        {
            internal HashPayloadReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Unit>> Invoke(byte hashType)
            {
                return Parsing.parse.Bind<byte[], Unit>(Parsing.pNBytes(20), new RecordParser.HashBodyFinisher());
            }
        }

        /// <summary>
        /// Runs after the 'H' tag matches and reads one byte next.
        /// </summary>
        internal sealed class HashHeaderBodyParser : FSharpFunc<char, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Unit>>>
        {
            internal HashHeaderBodyParser()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Unit>> Invoke(char tag)
            {
                return Parsing.parse.Bind<byte, Unit>(Parsing.pByte, new RecordParser.HashPayloadReader());
            }
        }

        /// <summary>
        /// 'H' record layout: tag, one byte, 20 bytes. The parser yields only Unit.
        /// </summary>
        internal sealed class UnitReader : FSharpFunc<Unit, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Unit>>>
        {
            internal UnitReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<Unit>> Invoke(Unit unitVar)
            {
                return Parsing.parse.Bind<char, Unit>(Parsing.matchChar('H'), new RecordParser.HashHeaderBodyParser());
            }
        }

        /// <summary>
        /// Parses exactly recordCount config records with Parsing.exactly.
        /// </summary>
        internal sealed class ConfigRecordListParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<ConfigRecord>>>
        {
            public int recordCount;

            internal ConfigRecordListParser(int recordCount)
            {
                this.recordCount = recordCount;
            }

            public override Parsing.ParseResult<FSharpList<ConfigRecord>> Invoke(Tuple<byte[], int> tupledArg)
            {
                return Parsing.exactly<ConfigRecord>(recordCount, RecordParser.parseConfig, tupledArg.Item1, tupledArg.Item2);
            }
        }

        /// <summary>
        /// Returns the parsed config list unchanged as the 'C' record result.
        /// </summary>
        internal sealed class ConfigRecordListFinisher : FSharpFunc<FSharpList<ConfigRecord>, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<ConfigRecord>>>>
        {
            internal ConfigRecordListFinisher()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<ConfigRecord>>> Invoke(FSharpList<ConfigRecord> configs)
            {
                return Parsing.parse.Return<FSharpList<ConfigRecord>>(configs);
            }
        }

        /// <summary>
        /// Receives the record count and parses that many config records.
        /// </summary>
        internal sealed class ConfigRecordCountReader : FSharpFunc<int, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<ConfigRecord>>>>
        {
            internal ConfigRecordCountReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<ConfigRecord>>> Invoke(int recordCount)
            {
                return Parsing.parse.Bind<FSharpList<ConfigRecord>, FSharpList<ConfigRecord>>(new RecordParser.ConfigRecordListParser(recordCount), new RecordParser.ConfigRecordListFinisher());
            }
        }

        /// <summary>
        /// Runs after the 'C' tag matches. It reads the count as a signed int32, unlike the uint32
        /// counts inside each config record.
        /// </summary>
        internal sealed class ConfigRecordBodyCountParser : FSharpFunc<char, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<ConfigRecord>>>>
        {
            internal ConfigRecordBodyCountParser()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<ConfigRecord>>> Invoke(char tag)
            {
                return Parsing.parse.Bind<int, FSharpList<ConfigRecord>>(Parsing.pInt32, new RecordParser.ConfigRecordCountReader());
            }
        }

        /// <summary>
        /// 'C' record layout: tag, int32 count, then that many config records, each with a uid, an
        /// entry count and its entries.
        /// </summary>
        internal sealed class ConfigRecordsReader : FSharpFunc<Unit, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<ConfigRecord>>>>
        {
            internal ConfigRecordsReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<ConfigRecord>>> Invoke(Unit unitVar)
            {
                return Parsing.parse.Bind<char, FSharpList<ConfigRecord>>(Parsing.matchChar('C'), new RecordParser.ConfigRecordBodyCountParser());
            }
        }

        /// <summary>
        /// Reads single bytes with Parsing.many, collecting every byte that pByte accepts from the
        /// current position on.
        /// </summary>
        internal sealed class ByteListParser : FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<FSharpList<byte>>>
        {
            internal ByteListParser()
            {
            }

            public override Parsing.ParseResult<FSharpList<byte>> Invoke(Tuple<byte[], int> tupledArg)
            {
                return Parsing.many<byte>(Parsing.pByte, tupledArg.Item1, tupledArg.Item2);
            }
        }

        /// <summary>
        /// Turns the collected bytes into a string using UTF-8.
        /// </summary>
        internal sealed class XmlTextFinisher : FSharpFunc<FSharpList<byte>, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<string>>>
        {
            internal XmlTextFinisher()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<string>> Invoke(FSharpList<byte> bytes)
            {
                return Parsing.parse.Return<string>(Encoding.UTF8.GetString(ListModule.ToArray<byte>(bytes)));
            }
        }

        /// <summary>
        /// Runs after the 'X' tag matches; every byte read after it becomes the text.
        /// </summary>
        internal sealed class XmlTextBodyParser : FSharpFunc<char, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<string>>>
        {
            internal XmlTextBodyParser()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<string>> Invoke(char tag)
            {
                return Parsing.parse.Bind<FSharpList<byte>, string>(new RecordParser.ByteListParser(), new RecordParser.XmlTextFinisher());
            }
        }

        /// <summary>
        /// 'X' record layout: tag followed by UTF-8 text with no length field of its own, so the
        /// record's outer length prefix is what bounds the text.
        /// </summary>
        internal sealed class StringReader : FSharpFunc<Unit, FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<string>>>
        {
            internal StringReader()
            {
            }

            public override FSharpFunc<Tuple<byte[], int>, Parsing.ParseResult<string>> Invoke(Unit unitVar)
            {
                return Parsing.parse.Bind<char, string>(Parsing.matchChar('X'), new RecordParser.XmlTextBodyParser());
            }
        }

        /// <summary>
        /// One fold step with the state already captured; Invoke receives the next record.
        /// </summary>
        internal sealed class RecordFoldStep : FSharpFunc<byte[], Tuple<FSharpOption<FSharpList<ConfigRecord>>, FSharpList<Tuple<Record, byte[]>>>>
        {
            public FSharpOption<FSharpList<ConfigRecord>> currentConfigs;
            public FSharpList<Tuple<Record, byte[]>> results;

            internal RecordFoldStep(FSharpOption<FSharpList<ConfigRecord>> currentConfigs, FSharpList<Tuple<Record, byte[]>> results)
            {
                this.currentConfigs = currentConfigs;
                this.results = results;
            }

            public override Tuple<FSharpOption<FSharpList<ConfigRecord>>, FSharpList<Tuple<Record, byte[]>>> Invoke(byte[] record)
            {
                // Records of length 0 or 1 hold at most a tag, so they are skipped without
                // changing the state.
                if (record.Length > 1)
                    return RecordParser.ParseTaggedRecord(results, currentConfigs, record, null);
                return Tuple.Create(currentConfigs, results);
            }
        }

        /// <summary>
        /// Curried folder for ListModule.Fold: it takes the (configs, results) state and returns a
        /// RecordFoldStep, which then takes the next record.
        /// </summary>
        internal sealed class RecordFoldFunction : FSharpFunc<Tuple<FSharpOption<FSharpList<ConfigRecord>>, FSharpList<Tuple<Record, byte[]>>>, FSharpFunc<byte[], Tuple<FSharpOption<FSharpList<ConfigRecord>>, FSharpList<Tuple<Record, byte[]>>>>>
        {
            internal RecordFoldFunction()
            {
            }

            public override FSharpFunc<byte[], Tuple<FSharpOption<FSharpList<ConfigRecord>>, FSharpList<Tuple<Record, byte[]>>>> Invoke(Tuple<FSharpOption<FSharpList<ConfigRecord>>, FSharpList<Tuple<Record, byte[]>>> tupledArg)
            {
                return new RecordParser.RecordFoldStep(tupledArg.Item1, tupledArg.Item2);
            }
        }
    }
}
