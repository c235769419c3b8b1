/*
 * Turns decoded log records and their data items into readable text and prints record lists to the
 * console. prettifyRecord picks a layout per record case, and LogDataDescriber titles each LogData
 * case and renders its items with prettifyLogItem or, for limit monitoring events, with
 * prettifyLimitMonitoringItems. A tag value is shown as name and text when Xml.defaultTagFormatter
 * can describe it, and as raw number and value otherwise. Several public members hand out F#
 * function values read from Comparers.Docu.PrettyPrinter. The nested FSharpFunc subclasses hold
 * the joining, titling and printing logic as objects, so callers can pass them around as curried
 * F# functions.
 */
namespace Torvavel.WeldOS.Docu
{
    using System;

    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;

    using Torvavel.WeldOS.Docu.Binary;
    using Torvavel.WeldOS.Tags;
    using Torvavel.Tpsi.Docu;

    /// <summary>
    /// This module provieds functions to create pretty strings out of different values
    /// </summary>
    public static partial class PrettyPrinting
    {
        /// <summary>
        /// Builds an F# printf format from the string and returns the curried function it yields. T
        /// has to match the format's placeholders in order and type; for example "%d %f" needs
        /// FSharpFunc&lt;int, FSharpFunc&lt;float, string&gt;&gt;. Nothing checks this at compile
        /// time here.
        /// </summary>
        private static T Sprintf<T>(string format) =>
            PrintfModule.PrintFormatToStringThen<T>(new PrintfFormat<T, Unit, string, string>(format));

        /// <summary>
        /// Returns a pretty string of a <see cref="Tag{T}"/> Value
        /// </summary>
        /// <param name="tag">The tag to prettify</param>
        /// <returns>a string representing the formatted tag content</returns>
        public static string prettifyTag(Tag<float> tag)
        {
            // The formatter returns an F# option holding a name and a text, and it decides which
            // tags it can describe.
            var formatted = Xml.defaultTagFormatter.Invoke(tag);
            // An F# option None arrives here as null. In that case the raw tagNumber and tagValue fields are
            // printed with "%d %f" instead.
            if (formatted is null)
            {
                // InvokeFast applies both curried arguments in one call; tagNumber 7 and tagValue
                // 1.5 give "7 1.500000", because %f prints six decimals.
                return FSharpFunc<int, float>.InvokeFast<string>(
                    Sprintf<FSharpFunc<int, FSharpFunc<float, string>>>("%d %f"), tag.tagNumber, tag.tagValue);
            }
            var value = formatted.Value;
            // Name and text are joined by a single space, so name Current and text 12 A give
            // "Current 12 A".
            return FSharpFunc<string, string>.InvokeFast<string>(
                Sprintf<FSharpFunc<string, FSharpFunc<string, string>>>("%s %s"), value.name, value.text);
        }

        /// <summary>
        /// Renders one item as a single-element F# list, so its result has the same shape as
        /// prettifyLimitMonitoringItems, which can return several lines. Dispatch uses the union
        /// Tag. Any tag without its own case lands in default and is cast as FloatMean.
        /// </summary>
        public static FSharpList<string> prettifyLogItem(LogDataItem logItem)
        {
            switch (logItem.Tag)
            {
                case 1: // FloatMinMeanMax
                    {
                        var minMeanMax = (LogDataItem.FloatMinMeanMax)logItem;
                        // item2 stores the three tags in the order mean, min, max, and the tuple
                        // below keeps that order.
                        var mean = minMeanMax.item2.Item1;
                        var min = minMeanMax.item2.Item2;
                        var max = minMeanMax.item2.Item3;
                        var formattedMean = Xml.defaultTagFormatter.Invoke(mean);
                        var formattedMin = Xml.defaultTagFormatter.Invoke(min);
                        var formattedMax = Xml.defaultTagFormatter.Invoke(max);

                        // The %A form of the raw tuple is built before the checks and is returned
                        // whenever any of the three tags has no formatted value.
                        var short_string = Sprintf<FSharpFunc<Tuple<Tag<float>, Tag<float>, Tag<float>>, string>>("%A")
                            .Invoke(new Tuple<Tag<float>, Tag<float>, Tag<float>>(mean, min, max));
                        // All three tags must format. If even one is missing, the whole line falls
                        // back to the raw tuple form, so a line never mixes formatted and raw
                        // parts.
                        if (formattedMean != null) {
                            if (formattedMin != null) {
                                if (formattedMax != null) {
                                    var mean_val = formattedMean.Value;
                                    var min_val = formattedMin.Value;
                                    var max_val = formattedMax.Value;
                                    // Only the mean contributes both name and text; min and max
                                    // contribute just text. For example, the strings a, b, c, d give
                                    // "MMM a (b, c, d)".
                                    var short_string_2 = FSharpFunc<string, string>.InvokeFast<string, string, string>(
                                        Sprintf<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>>("MMM %s (%s, %s, %s)"),
                                        mean_val.name, mean_val.text, min_val.text, max_val.text);
                                    return FSharpList<string>.Cons(short_string_2, FSharpList<string>.Empty);

                                }
                            }
                        }
                        return FSharpList<string>.Cons(short_string, FSharpList<string>.Empty);
                    }
                case 2: // FloatActual
                    {
                        var actual = (LogDataItem.FloatActual)logItem;
                        var item = actual.item;
                        // prettifyTag chooses between the formatted and raw forms, giving for
                        // example "Actual-Tag: 7 1.500000" when the formatter has nothing for the
                        // tag.
                        return FSharpList<string>.Cons(Sprintf<FSharpFunc<string, string>>("Actual-Tag: %s").Invoke(prettifyTag(item)), FSharpList<string>.Empty);
                    }
                case 3: // XmlData
                    {
                        var xmlData = (LogDataItem.XmlData)logItem;
                        var item = xmlData.item;
                        return FSharpList<string>.Cons(Sprintf<FSharpFunc<string, string>>("XML: %s").Invoke(item), FSharpList<string>.Empty);
                    }
                case 4: // TimeStamp
                    {
                        var x = (LogDataItem.Time)logItem;
                        // In this custom pattern the dots are literal, while each colon stands for
                        // the current culture's time separator. HH gives 24-hour time and fff
                        // gives milliseconds.
                        return FSharpList<string>.Cons(Sprintf<FSharpFunc<string, string>>("Time: %s").Invoke(x.item.ToString("yyyy.MM.dd HH:mm:ss.fff")), FSharpList<string>.Empty);
                    }
                case 5: // PartSerialNumber
                    {
                        var serialNumber = (LogDataItem.PartSerialNumber)logItem;
                        var item = serialNumber.item;
                        return FSharpList<string>.Cons(Sprintf<FSharpFunc<string, string>>("Part Serial Number: %s").Invoke(item), FSharpList<string>.Empty);
                    }
                case 6: // PartArticleNumber
                    {
                        var articleNumber = (LogDataItem.PartArticleNumber)logItem;
                        var item = articleNumber.item;
                        return FSharpList<string>.Cons(Sprintf<FSharpFunc<string, string>>("Part Article Nubmer: %s").Invoke(item), FSharpList<string>.Empty);
                    }
                case 7: // Error
                    {
                        var error = (LogDataItem.Error)logItem;
                        var code = error.item1;
                        var flag = error.item2;
                        // %A prints the bool as true or false, so code 12 with flag true gives
                        // "Error: (12, true)".
                        return FSharpList<string>.Cons(FSharpFunc<int, bool>.InvokeFast<string>(Sprintf<FSharpFunc<int, FSharpFunc<bool, string>>>("Error: (%d, %A)"), code, flag), FSharpList<string>.Empty);
                    }
                case 8: // Notification
                    {
                        var notification = (LogDataItem.Notification)logItem;
                        var code = notification.item1;
                        var flag = notification.item2;
                        // Same layout as the error case, with a different prefix.
                        return FSharpList<string>.Cons(FSharpFunc<int, bool>.InvokeFast<string>(Sprintf<FSharpFunc<int, FSharpFunc<bool, string>>>("Notification: (%d, %A)"), code, flag), FSharpList<string>.Empty);
                    }
                case 9: // Warning
                    {
                        var warning = (LogDataItem.Warning)logItem;
                        var code = warning.item1;
                        var flag = warning.item2;
                        // Same layout as the error case, with a different prefix.
                        return FSharpList<string>.Cons(FSharpFunc<int, bool>.InvokeFast<string>(Sprintf<FSharpFunc<int, FSharpFunc<bool, string>>>("Warning: (%d, %A)"), code, flag), FSharpList<string>.Empty);
                    }
                case 10: // UInt32
                    {
                        var uint32Item = (LogDataItem.UInt32)logItem;
                        var value = uint32Item.item;
                        // %A prints an unsigned value with its u suffix, so 5 becomes "UInt32:
                        // 5u". prettifyLimitMonitoringItems intercepts this case and expands it
                        // instead.
                        return FSharpList<string>.Cons(Sprintf<FSharpFunc<uint, string>>("UInt32: %A").Invoke(value), FSharpList<string>.Empty);
                    }
                case 11: // Unknown Item
                    {
                        var unknown = (LogDataItem.UnknownItem)logItem;
                        var id = unknown.item1;
                        var data = unknown.item2;
                        // The id prints in decimal and the payload as an F# array literal, so id 3
                        // with bytes 1 and 2 gives "Unknown Item '3': [|1uy; 2uy|]".
                        return FSharpList<string>.Cons(FSharpFunc<uint, byte[]>.InvokeFast<string>(Sprintf<FSharpFunc<uint, FSharpFunc<byte[], string>>>("Unknown Item '%d': %A"), id, data), FSharpList<string>.Empty);
                    }
                case 12: // UserId
                    {
                        var userId = (LogDataItem.UserId)logItem;
                        var item = userId.item;
                        // The id bytes print as an F# array literal, not as text.
                        return FSharpList<string>.Cons(Sprintf<FSharpFunc<byte[], string>>("UserId: %A").Invoke(item), FSharpList<string>.Empty);
                    }
                case 13: // UserName
                    {
                        var userName = (LogDataItem.UserName)logItem;
                        var item = userName.item;
                        // %A wraps strings in quotes, so abc prints as UserName: "abc". The %s
                        // cases above print without quotes.
                        return FSharpList<string>.Cons(Sprintf<FSharpFunc<string, string>>("UserName: %A").Invoke(item), FSharpList<string>.Empty);
                    }
                case 14: // WireType
                    {
                        var wireType = (LogDataItem.WireType)logItem;
                        var item = wireType.item;
                        return FSharpList<string>.Cons(Sprintf<FSharpFunc<string, string>>("WireType: %A").Invoke(item), FSharpList<string>.Empty);
                    }
                case 15: // GasType
                    {
                        var gasType = (LogDataItem.GasType)logItem;
                        var item = gasType.item;
                        return FSharpList<string>.Cons(Sprintf<FSharpFunc<string, string>>("GasType: %A").Invoke(item), FSharpList<string>.Empty);
                    }
                default: // FloatMean
                    {
                        var floatMean = (LogDataItem.FloatMean)logItem;
                        var item = floatMean.item;
                        return FSharpList<string>.Cons(Sprintf<FSharpFunc<string, string>>("Mean-Tag: %s").Invoke(prettifyTag(item)), FSharpList<string>.Empty);
                    }
            }
        }

        /// <summary>
        /// LogDataDescriber uses this to merge a title and its indented lines into one string.
        /// </summary>
        public static FSharpFunc<FSharpList<string>, string> combine => Comparers.Docu.PrettyPrinter.LineJoiner;

        internal static string LineSeparator => Comparers.Docu.PrettyPrinter.NewLine;

        /// <summary>
        /// LogDataDescriber applies this to each limit monitoring line before joining. What it does
        /// to a line is defined by the value it returns.
        /// </summary>
        public static FSharpFunc<string, string> indent => Comparers.Docu.PrettyPrinter.StringIdentity;

        internal static FSharpFunc<string, string> Indenter => Comparers.Docu.PrettyPrinter.IndentFormat;

        /// <summary>
        /// Only the UInt32 case (Tag 10) is expanded. parseLimitMonitoringUInt32 splits its value
        /// into entries, each a value type paired with a bool and an optional violation type, and
        /// each entry becomes one %A line. Every other item falls back to prettifyLogItem's single
        /// line. The result is empty if the parse yields no entries.
        /// </summary>
        public static FSharpList<string> prettifyLimitMonitoringItems(LogDataItem logItem)
        {
            if (logItem.Tag == 10)
            {
                var uint32Item = (LogDataItem.UInt32)logItem;
                var value = uint32Item.item;
                var limitMonitoringItems = Torvavel.Tpsi.Docu.Functions.parseLimitMonitoringUInt32(value);
                var formatter = Sprintf<FSharpFunc<Tuple<LimitMonitoringValueType, Tuple<bool, FSharpOption<LimitViolationType>>>, string>>("%A");
                return ListModule.Map<Tuple<LimitMonitoringValueType, Tuple<bool, FSharpOption<LimitViolationType>>>, string>(formatter, limitMonitoringItems);
            }
            else
            {
                return prettifyLogItem(logItem);
            }
        }

        /// <summary>
        /// Returns a pretty string of a data record
        /// </summary>
        /// <returns>a function creating a pretty string out of the data record</returns>
        public static FSharpFunc<LogData, string> prettifyDataRecord => Comparers.Docu.PrettyPrinter.DescribeLogData;

        /// <summary>
        /// A curried formatter that takes a title and then the items; LogDataDescriber.FormatItems
        /// calls it with both at once.
        /// </summary>
        internal static FSharpFunc<string, FSharpFunc<FSharpList<LogDataItem>, string>> NamedItemsFormatter => Comparers.Docu.PrettyPrinter.FormatItems;

        /// <summary>
        /// Returns a pretty string of a <see cref="Record"/> type
        /// </summary>
        /// <param name="record">The record to prettify</param>
        /// <returns>a string proviidng a pretty formatted record</returns>
        public static string prettifyRecord(Record record)
        {
            // Only data records get a dedicated layout. Config, XML and version records use F# %A
            // structured printing, so the XML text comes out quoted. A hash record prints only its
            // case name. Any tag without its own case is cast as Version.
            switch (record.Tag)
            {
                case 1: // Config
                    {
                        var x = (Record.Config)record;
                        var cfg = x.item;
                        return Sprintf<FSharpFunc<FSharpList<ConfigRecord>, string>>("%A").Invoke(cfg);
                    }
                case 2: // HashRecord
                    return "HashRecord";
                case 3: // DataRecord
                    {
                        var x = (Record.Data)record;
                        var y = x.item;
                        return prettifyDataRecord.Invoke(y);
                    }
                case 4: // XmlRecord
                    {
                        var x = (Record.Xml)record;
                        var xml = x.item;
                        return Sprintf<FSharpFunc<string, string>>("%A").Invoke(xml);
                    }
                default: // VersionRecord
                    {
                        var x = (Record.Version)record;
                        var versionRec = x.item;
                        return Sprintf<FSharpFunc<VersionRecord, string>>("%A").Invoke(versionRec);
                    }
            }
        }

        /// <summary>
        /// A function printing each record of a list as a pretty string to the console
        /// </summary>
        /// <returns>
        /// a function which prints the given records</returns>
        public static FSharpFunc<FSharpList<Tuple<Record, byte[]>>, Unit> printRecords => Comparers.Docu.PrettyPrinter.PrintRecords;

        /// <summary>
        /// Used by RecordsPrinter as its first step.
        /// </summary>
        internal static FSharpFunc<FSharpList<Tuple<Record, byte[]>>, FSharpList<string>> RecordsToLines => Comparers.Docu.PrettyPrinter.RecordLines;

        /// <summary>
        /// Used by RecordsPrinter as its second step.
        /// </summary>
        internal static FSharpFunc<FSharpList<string>, Unit> LinesPrinter2 => Comparers.Docu.PrettyPrinter.PrintLines;

        /// <summary>
        /// Joins lines with LineSeparator and adds no separator after the last line. An empty list
        /// gives an empty string.
        /// </summary>
        [Serializable]
        internal sealed class LineJoiner : FSharpFunc<FSharpList<string>, string>
        {
            internal LineJoiner()
            {
            }

            public override string Invoke(FSharpList<string> strings) =>
                string.Join(LineSeparator, strings);
        }

        /// <summary>
        /// Passes each string on to Indenter instead of returning it unchanged.
        /// </summary>
        [Serializable]
        internal sealed class StringIdentity : FSharpFunc<string, string>
        {
            internal StringIdentity()
            {
            }

            public override string Invoke(string str) => Indenter.Invoke(str);
        }

        /// <summary>
        /// Wraps prettifyLogItem as an F# function value so it can be handed to list functions.
        /// </summary>
        [Serializable]
        internal sealed class LogDataItemFormatter : FSharpFunc<LogDataItem, FSharpList<string>>
        {
            internal LogDataItemFormatter()
            {
            }

            public override FSharpList<string> Invoke(LogDataItem logItem) => prettifyLogItem(logItem);
        }

        /// <summary>
        /// Derives from the two-argument optimized closure, so an InvokeFast call with a title and
        /// items reaches Invoke directly without building an intermediate function. The item
        /// formatter is fixed at construction.
        /// </summary>
        [Serializable]
        internal sealed class TitledItemsFormatter : OptimizedClosures.FSharpFunc<string, FSharpList<LogDataItem>, string>
        {
            public FSharpFunc<LogDataItem, FSharpList<string>> prettifyer;

            internal TitledItemsFormatter(FSharpFunc<LogDataItem, FSharpList<string>> prettifyer)
            {
                this.prettifyer = prettifyer;
            }

            public override string Invoke(string name, FSharpList<LogDataItem> items) =>
                FormatTitledItems<LogDataItem>(prettifyer, name, items);
        }

        /// <summary>
        /// Wraps prettifyLimitMonitoringItems as an F# function value so ListModule.Collect can use
        /// it.
        /// </summary>
        [Serializable]
        internal sealed class LimitMonitoringItemsPrettifier : FSharpFunc<LogDataItem, FSharpList<string>>
        {
            internal LimitMonitoringItemsPrettifier()
            {
            }

            public override FSharpList<string> Invoke(LogDataItem logItem) => prettifyLimitMonitoringItems(logItem);
        }

        [Serializable]
        internal sealed class LogDataDescriber : FSharpFunc<LogData, string>
        {
            internal LogDataDescriber()
            {
            }

            /// <summary>
            /// Applies both curried arguments of NamedItemsFormatter in one call.
            /// </summary>
            private static string FormatItems(string title, FSharpList<LogDataItem> items) =>
                FSharpFunc<string, FSharpList<LogDataItem>>.InvokeFast<string>(NamedItemsFormatter, title, items);

            /// <summary>
            /// Every case except limit monitoring events goes through FormatItems with a fixed
            /// title. Limit monitoring events are assembled right here.
            /// </summary>
            public override string Invoke(LogData logData)
            {
                switch (logData.Tag)
                {
                    case 1: // SectionStart
                        {
                            var x = (LogData.SectionStart)logData;
                            return FormatItems("Section Start", x.item);
                        }
                    case 2: // SectionEnd
                        {
                            var x = (LogData.SectionEnd)logData;
                            return FormatItems("Section End", x.item);
                        }
                    case 3: // WeldingEnd
                        {
                            var x = (LogData.WeldingEnd)logData;
                            return FormatItems("Welding End", x.item);
                        }
                    case 4: // ActualValue
                        {
                            var x = (LogData.ActualValue)logData;
                            return FormatItems("Actual Values", x.item);
                        }
                    case 5: // Error
                        {
                            var x = (LogData.Error)logData;
                            return FormatItems("Error", x.item);
                        }
                    case 6: // Notification
                        {
                            var x = (LogData.Notification)logData;
                            return FormatItems("Notification", x.item);
                        }
                    case 7: // Warning
                        {
                            var x = (LogData.Warning)logData;
                            return FormatItems("Warning", x.item);
                        }
                    case 8: // LimitMonitoringEvent
                        {
                            var x = (LogData.LimitMonitoringEvent)logData;
                            FSharpFunc<LogDataItem, FSharpList<string>> prettifier = new LimitMonitoringItemsPrettifier();
                            // Collect concatenates the per-item line lists in item order, so a
                            // single UInt32 item can contribute several lines.
                            var lines = ListModule.Collect<LogDataItem, string>(prettifier, x.item);
                            // Only the item lines go through indent. The title is prepended
                            // unindented, and combine then joins title and lines.
                            return combine.Invoke(FSharpList<string>.Cons("Limit Monitoring Event", ListModule.Map<string, string>(indent, lines)));
                        }
                    case 9: // UserEvent
                        {
                            var x = (LogData.UserEvent)logData;
                            return FormatItems("User Event", x.item);
                        }
                    case 10: // RlAlignmentEvent
                        {
                            var x = (LogData.RlAlignmentEvent)logData;
                            return FormatItems("R/L Adjustment Event", x.item);
                        }
                    case 11: // Unknown
                        {
                            var x = (LogData.Unknown)logData;
                            // The numeric id becomes part of the title; %A prints a ushort with
                            // its us suffix, so id 42 gives "Unkonwn Item 42us".
                            return FormatItems(Sprintf<FSharpFunc<ushort, string>>("Unkonwn Item %A").Invoke(x.item1), x.item2);
                        }
                    // Any tag without its own case is cast as WeldingStart.
                    default: // WeldingStart
                        {
                            var x = (LogData.WeldingStart)logData;
                            return FormatItems("Welding Start", x.item);
                        }
                }
            }
        }

        /// <summary>
        /// Ignores the byte array paired with each record and describes only the record.
        /// </summary>
        [Serializable]
        internal sealed class RecordDescriber : FSharpFunc<Tuple<Record, byte[]>, string>
        {
            internal RecordDescriber()
            {
            }

            /// <summary>
            /// Item1 is the record; Item2, the byte array, is not read.
            /// </summary>
            public override string Invoke(Tuple<Record, byte[]> x) => prettifyRecord(x.Item1);
        }

        /// <summary>
        /// Maps a fixed per-record function over a list, keeping order and length.
        /// </summary>
        [Serializable]
        internal sealed class RecordListFormatter : FSharpFunc<FSharpList<Tuple<Record, byte[]>>, FSharpList<string>>
        {
            public FSharpFunc<Tuple<Record, byte[]>, string> mapping;

            internal RecordListFormatter(FSharpFunc<Tuple<Record, byte[]>, string> mapping)
            {
                this.mapping = mapping;
            }

            public override FSharpList<string> Invoke(FSharpList<Tuple<Record, byte[]>> list) =>
                ListModule.Map<Tuple<Record, byte[]>, string>(mapping, list);
        }

        /// <summary>
        /// Writes one line to standard output.
        /// </summary>
        [Serializable]
        internal sealed class LinePrinter : FSharpFunc<string, Unit>
        {
            internal LinePrinter()
            {
            }

            public override Unit Invoke(string line)
            {
                Console.WriteLine(line);
                // F# represents unit as null on the .NET side, so null is the unit result here.
                return null;
            }
        }

        /// <summary>
        /// Applies the stored action to each line in list order. An empty list does nothing.
        /// </summary>
        [Serializable]
        internal sealed class LinesPrinter : FSharpFunc<FSharpList<string>, Unit>
        {
            public FSharpFunc<string, Unit> action;

            internal LinesPrinter(FSharpFunc<string, Unit> action)
            {
                this.action = action;
            }

            public override Unit Invoke(FSharpList<string> list)
            {
                ListModule.Iterate<string>(action, list);
                return null;
            }
        }

        /// <summary>
        /// Converts all records into lines through RecordsToLines first, then prints them through
        /// LinesPrinter2. Because the F# list is built in full before printing starts, a failure
        /// while formatting any record stops the call before any of its lines are written.
        /// </summary>
        [Serializable]
        internal sealed class RecordsPrinter : FSharpFunc<FSharpList<Tuple<Record, byte[]>>, Unit>
        {
            internal RecordsPrinter()
            {
            }

            public override Unit Invoke(FSharpList<Tuple<Record, byte[]>> x) =>
                LinesPrinter2.Invoke(RecordsToLines.Invoke(x));
        }
    }
}
