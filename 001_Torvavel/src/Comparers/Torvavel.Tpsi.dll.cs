namespace Comparers
{
    using FSharp.Data;
    using FSharp.Data.Runtime;
    using FSharp.Data.Runtime.BaseTypes;
    using Microsoft.FSharp.Core;
    static class BinaryParsers
    {
        /// <summary>
        /// Each parser field takes a tuple of a byte array and an offset into it, and returns a
        /// ParseResult of its own element type. The byte, floating-point and integer parsers are
        /// each built by wrapping a reader function of the same type in the static constructor.
        /// </summary>
        internal static readonly FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte>> ByteParser;
        internal static readonly FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<float>> SingleParser;
        internal static readonly FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<double>> DoubleParser;
        internal static readonly FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<short>> Int16Parser;
        internal static readonly FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<ushort>> UInt16Parser;
        internal static readonly FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<int>> Int32Parser;
        internal static readonly FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<uint>> UInt32Parser;
        internal static readonly FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<long>> Int64Parser;
        internal static readonly FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<ulong>> UInt64Parser;
        internal static readonly FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<char>> MappedCharParser;
        internal static readonly FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<char>> DigitCharParser;
        internal static readonly FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<int>> DigitParser;
        internal static readonly FSharpFunc<char, int> CharToDigit;
        internal static readonly FSharpFunc<int, int> DigitOffset;
        internal static readonly int AsciiZero;
        internal static readonly Torvavel.WeldOS.Parsing.BinParserBuilder BinaryParserBuilder;
        /// <summary>
        /// Unlike the fields above, this is writable and is not set in the static constructor, so
        /// it starts at 0.
        /// </summary>
        internal static int SharedCounter;
        /// <summary>
        /// Runs once, before the first access to any member of the class, so every readonly parser
        /// is built before anyone can use it. If any constructor here throws, each later access to
        /// the class fails with TypeInitializationException.
        /// </summary>
        static BinaryParsers()
        {
            FSharpFunc<System.Tuple<byte[], int>, byte> byteReader = new Torvavel.WeldOS.Parsing.ByteReader();
            ByteParser = new Torvavel.WeldOS.Parsing.ByteReaderWrapper(byteReader);
            FSharpFunc<System.Tuple<byte[], int>, float> singleReader = new Torvavel.WeldOS.Parsing.SingleReader();
            SingleParser = new Torvavel.WeldOS.Parsing.SingleReaderWrapper(singleReader);
            FSharpFunc<System.Tuple<byte[], int>, double> doubleReader = new Torvavel.WeldOS.Parsing.DoubleReader();
            DoubleParser = new Torvavel.WeldOS.Parsing.DoubleReaderWrapper(doubleReader);
            FSharpFunc<System.Tuple<byte[], int>, short> int16Reader = new Torvavel.WeldOS.Parsing.Int16Reader();
            Int16Parser = new Torvavel.WeldOS.Parsing.Int16ReaderWrapper(int16Reader);
            FSharpFunc<System.Tuple<byte[], int>, ushort> uint16Reader = new Torvavel.WeldOS.Parsing.UInt16Reader();
            UInt16Parser = new Torvavel.WeldOS.Parsing.UInt16ReaderWrapper(uint16Reader);
            FSharpFunc<System.Tuple<byte[], int>, int> int32Reader = new Torvavel.WeldOS.Parsing.Int32Reader();
            Int32Parser = new Torvavel.WeldOS.Parsing.Int32ReaderWrapper(int32Reader);
            FSharpFunc<System.Tuple<byte[], int>, uint> uint32Reader = new Torvavel.WeldOS.Parsing.UInt32Reader();
            UInt32Parser = new Torvavel.WeldOS.Parsing.UInt32ReaderWrapper(uint32Reader);
            FSharpFunc<System.Tuple<byte[], int>, long> int64Reader = new Torvavel.WeldOS.Parsing.Int64Reader();
            Int64Parser = new Torvavel.WeldOS.Parsing.Int64ReaderWrapper(int64Reader);
            FSharpFunc<System.Tuple<byte[], int>, ulong> uint64Reader = new Torvavel.WeldOS.Parsing.UInt64Reader();
            UInt64Parser = new Torvavel.WeldOS.Parsing.UInt64ReaderWrapper(uint64Reader);
            FSharpFunc<byte, char> byteToChar = new Torvavel.WeldOS.Parsing.ByteToCharMapper();
            MappedCharParser = new Torvavel.WeldOS.Parsing.CharMapperWrapper(byteToChar);
            // DigitCharParser is composed in two stages. A parser that accepts a byte only when
            // byteMatcher returns true is combined with a byte-to-char converter that turns an
            // accepted byte into a char.
            FSharpFunc<System.Tuple<byte[], int>, Torvavel.WeldOS.Parsing.ParseResult<byte>> matchingByteParser;
            FSharpFunc<byte, bool> byteMatcher = new Torvavel.WeldOS.Parsing.ByteMatcher();
            matchingByteParser = new Torvavel.WeldOS.Parsing.SatisfyParser(byteMatcher);
            byteToChar = new Torvavel.WeldOS.Parsing.ByteToCharConverter();
            DigitCharParser = new Torvavel.WeldOS.Parsing.CharFromByteParser(matchingByteParser, byteToChar);
            // 48 is the ASCII code of '0', so subtracting it from a digit's code gives the digit's
            // value; for example, '7' is 55, and 55 − 48 = 7.
            AsciiZero = 48;
            DigitOffset = new Torvavel.WeldOS.Parsing.DigitOffsetMapper();
            CharToDigit = new Torvavel.WeldOS.Parsing.CharToDigitConverter();
            FSharpFunc<char, int> charValueReader = new Torvavel.WeldOS.Parsing.CharValueReader();
            DigitParser = new Torvavel.WeldOS.Parsing.CharValueParserWrapper(charValueReader);
            BinaryParserBuilder = new Torvavel.WeldOS.Parsing.BinParserBuilder();
        }
    }
}
namespace Comparers
{
    using FSharp.Data;
    using FSharp.Data.Runtime;
    using FSharp.Data.Runtime.BaseTypes;
    using Microsoft.FSharp.Core;
    static class DataCache
    {
        internal static readonly byte[] Buffer;
        internal static readonly System.IO.MemoryStream MemoryBuffer;
        internal static readonly Torvavel.UserDatabase.V2.DataModels DataModelStore;
        internal static readonly System.IO.Stream InputStream;
        internal static readonly Torvavel.UserDatabase.V2.DataModel CurrentModel;
        internal static readonly System.Collections.Generic.List<Torvavel.UserDatabase.V2.DataModel> ModelList;
        internal static readonly FSharpFunc<Torvavel.UserDatabase.V2.DataModel, bool> ModelFilter;
        internal static readonly System.Collections.Generic.List<Torvavel.UserDatabase.V2.DataModel> FilteredModels;
        internal static readonly Torvavel.UserDatabase.V2.DataModel SelectedModel;
        internal static readonly System.Collections.Generic.List<Torvavel.UserDatabase.V2.DataModel> ModelHistory;
        internal static readonly FSharpFunc<Torvavel.UserDatabase.V2.DataModel, bool> HistoryFilter;
        internal static readonly System.Collections.Generic.List<Torvavel.UserDatabase.V2.DataModel> PendingModels;
        internal static readonly Torvavel.UserDatabase.V2.DataModel PendingModel;
        internal static readonly System.IO.Stream OutputStream;
        /// <summary>
        /// Writable, unlike the other fields, and set to the number of parsed models at the end of
        /// the static constructor.
        /// </summary>
        internal static int ModelCount;

        /// <summary>
        /// Reads the embedded data model once: the bytes, the parsed models, and the model with
        /// Datamodelid 1 for the TPSi, WIG and general permissions.
        /// </summary>
        static DataCache()
        {
            // The source stream is copied whole into a byte array. Both streams are disposed when
            // the using block ends, and only Buffer lives on to back the streams created below.
            using (System.IO.Stream stream = Torvavel.Tpsi.UserManagement.UserDataModel.DataModelPbStream())
            using (System.IO.MemoryStream copy = new System.IO.MemoryStream())
            {
                stream.CopyTo(copy);
                Buffer = copy.ToArray();
            }
            // The stream wraps Buffer itself rather than a copy, and the false argument makes it
            // read-only. Deserialize reads from position 0 and moves that position forward.
            MemoryBuffer = new System.IO.MemoryStream(Buffer, false);
            DataModelStore = ProtoBuf.Serializer.Deserialize<Torvavel.UserDatabase.V2.DataModels>(MemoryBuffer);
            // InputStream is the same instance as MemoryBuffer. It therefore shares whatever
            // position deserialization left it at and does not start again from 0.
            InputStream = MemoryBuffer;
            ModelList = DataModelStore.Datamodels;
            ModelFilter = new Torvavel.Tpsi.UserManagement.UserDataModel.DataModelIdOneFilter();
            // FindAll returns a new list, which is empty when no model passes the filter. Find
            // then returns the first match, or the element type's default when there is none.
            FilteredModels = ModelList.FindAll(ModelFilter.Invoke);
            CurrentModel = FilteredModels.Find(ModelFilter.Invoke);
            // This assigns the same list reference as ModelList, not a copy. A change made through
            // either field shows in both, and readonly only stops the field from being reassigned.
            ModelHistory = ModelList;
            // This is a separate filter class from ModelFilter, and it is searched over the full
            // model list rather than the filtered one.
            HistoryFilter = new Torvavel.Tpsi.UserManagement.UserDataModel.DataModelIdOneCheck();
            SelectedModel = ModelHistory.Find(HistoryFilter.Invoke);
            // PendingModels aliases FilteredModels. PendingModel repeats the CurrentModel search,
            // with the same filter over the same list.
            PendingModels = FilteredModels;
            PendingModel = PendingModels.Find(ModelFilter.Invoke);
            // A second read-only stream over the same Buffer. Its position is independent of the
            // others, so it starts at 0 even after MemoryBuffer has been read.
            OutputStream = new System.IO.MemoryStream(Buffer, false);
            ModelCount = ModelList.Count;
        }
    }
}
namespace Torvavel.WeldOS
{
    using Microsoft.FSharp.Core;
    /// <summary>Small enum that can be passed around for denote the systems of unit. Check https://en.wikipedia.org/wiki/Imperial_units 
    ///             for more information about the "Imperial" system of unit. 
    ///             The cgs system (cm, g, s) is denoted by "Metric".</summary>
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public enum UnitSystem
    {
        /// <summary>
        /// Metric has value 0, so default(UnitSystem) and any unassigned UnitSystem field read as
        /// Metric.
        /// </summary>
        Metric = 0,
        /// <summary>
        /// The type is [Serializable], so values that are stored or cast as integers keep their
        /// meaning only while these numbers stay unchanged.
        /// </summary>
        Imperial = 1,
    }
}
namespace Torvavel.WeldOS.Docu
{
    using Microsoft.FSharp.Core;
    /// <summary>Small type holding the TIG welding flags. </summary>
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public class TigFlags
    {
        /// <summary>
        /// Each flag is a separate bool that defaults to false. The class itself enforces no
        /// relation between them, for example between dcPlus, dcMinus and ac.
        /// </summary>
        internal bool tacEnabled;
        internal bool pulseEnabled;
        internal bool hfEnabled;
        internal bool dcPlus;
        internal bool dcMinus;
        internal bool cycleTigEnabled;
        internal bool calotteModeEnabled;
        internal bool ac;
    }
}
