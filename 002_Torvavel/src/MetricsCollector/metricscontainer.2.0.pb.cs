/*
 * Describes the protobuf-net wire contracts for a metrics container. A PBMetricContainer carries
 * lists of counters, gauges, histograms and clickstream entries, together with a required API
 * version range and optional time and sequence numbers. PBMetricContainerFile wraps one container
 * with a version number and a byte-array hash field. Each PBHistogram holds an id, flags, a
 * functor choice and optional references to per-type payloads; the two dimension types defined
 * here nest further PBHistogram lists next to their bins, so histograms can form a tree. Every
 * class implements IExtensible, so fields with unknown tags are kept through a read and a rewrite
 * instead of being dropped.
 */
namespace Torvavel.MetricsCollector
{
    /// <summary>
    /// Pairs a list of uint bin values with a list of child histograms; nothing in the class ties
    /// the two lists to equal length, so any index correspondence between them is left to the code
    /// that fills them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBHistogramDimensionUInt32")]
    public class PBHistogramDimensionUInt32 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Store for fields whose tags this contract does not declare; it is filled during
        /// deserialization, re-emitted on serialization and reached through GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Readonly and exposed by getter only, so callers add to or clear this list in place, and
        /// protobuf-net appends deserialized elements into this same instance instead of assigning
        /// a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _bins = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// FixedSize writes each bin as a 4-byte fixed32 instead of a varint. Without IsPacked,
        /// each element carries its own tag, so three bins take 3 × (1 tag byte + 4 value bytes) =
        /// 15 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"bins", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<uint> bins
        {
            get { return _bins; }
        }

        /// <summary>
        /// Children are embedded as length-delimited PBHistogram messages, which can themselves
        /// reference dimension types again, so nesting depth is bounded only by the data.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBHistogram> _histograms = new global::System.Collections.Generic.List<PBHistogram>();
        [global::ProtoBuf.ProtoMember(2, Name = @"histograms", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBHistogram> histograms
        {
            get { return _histograms; }
        }

        /// <summary>
        /// Explicit interface implementation, so the extension store is reachable only through an
        /// IExtensible reference; with createIfMissing false no store is allocated.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same shape as the UInt32 dimension, but with raw byte-array bins; each bin is written as its
    /// own length-delimited field, so bins may differ in length.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBHistogramDimensionByteArray")]
    public class PBHistogramDimensionByteArray : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        private readonly global::System.Collections.Generic.List<byte[]> _bins = new global::System.Collections.Generic.List<byte[]>();
        /// <summary>
        /// No FixedSize here: byte arrays are always length-prefixed, so each element costs a tag,
        /// a varint length and its bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"bins", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> bins
        {
            get { return _bins; }
        }

        private readonly global::System.Collections.Generic.List<PBHistogram> _histograms = new global::System.Collections.Generic.List<PBHistogram>();
        [global::ProtoBuf.ProtoMember(2, Name = @"histograms", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBHistogram> histograms
        {
            get { return _histograms; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One histogram record: a required id, an optional name and flags, a functor choice, and eight
    /// optional payload references covering float, int, byte-array and UInt32 variants in flat and
    /// dimensioned form. Each payload is stored independently, so a reader must test which
    /// references are non-null to find the data present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBHistogram")]
    public class PBHistogram : global::ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// Starts as an empty string, matching the DefaultValue("") on the property, so an unset
        /// name is read as "" and is not written to the wire.
        /// </summary>
        private string _name = "";
        private uint _flags;
        private PBHistogramFloat _histofloat;
        private PBHistogramInt _histoint;
        private PBHistogramByteArray _histobytearray;
        private PBHistogramDimensionFloat _histodimensionfloat;
        private PBHistogramDimensionInt _histodimensionint;
        private PBHistogramDimensionByteArray _histodimensionbytearray;
        /// <summary>
        /// Starts at FT_UPPERBOUND, the same member named in the property's DefaultValue, so a
        /// histogram that never sets functor writes no tag 10 and reads back as FT_UPPERBOUND.
        /// </summary>
        private HistogramFunctorType _functor = HistogramFunctorType.FT_UPPERBOUND;
        private PBHistogramUInt32 _histouint32;
        private PBHistogramDimensionUInt32 _histodimensionuint32;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required, so the id is always written, as a 4-byte fixed32 even when it is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Optional fixed32; a value of 0 equals the declared default and is skipped when writing,
        /// so flags of 0 and an absent field read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"flags", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint flags
        {
            get { return _flags; }
            set { _flags = value; }
        }

        /// <summary>
        /// Payload references default to null and null members are not written, so only the
        /// variants actually assigned appear on the wire, under tags 4 to 9, 11 and 12.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"histofloat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBHistogramFloat histofloat
        {
            get { return _histofloat; }
            set { _histofloat = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"histoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBHistogramInt histoint
        {
            get { return _histoint; }
            set { _histoint = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"histobytearray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBHistogramByteArray histobytearray
        {
            get { return _histobytearray; }
            set { _histobytearray = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"histodimensionfloat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBHistogramDimensionFloat histodimensionfloat
        {
            get { return _histodimensionfloat; }
            set { _histodimensionfloat = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"histodimensionint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBHistogramDimensionInt histodimensionint
        {
            get { return _histodimensionint; }
            set { _histodimensionint = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"histodimensionbytearray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBHistogramDimensionByteArray histodimensionbytearray
        {
            get { return _histodimensionbytearray; }
            set { _histodimensionbytearray = value; }
        }

        /// <summary>
        /// Tag 10 sits between the payload tags; protobuf-net orders its output by tag number, not
        /// by the order members are declared here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"functor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(HistogramFunctorType.FT_UPPERBOUND)]
        public HistogramFunctorType functor
        {
            get { return _functor; }
            set { _functor = value; }
        }

        /// <summary>
        /// The UInt32 variants take tags 11 and 12, after functor, so any further variant needs a
        /// number not used by this contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"histouint32", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBHistogramUInt32 histouint32
        {
            get { return _histouint32; }
            set { _histouint32 = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"histodimensionuint32", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBHistogramDimensionUInt32 histodimensionuint32
        {
            get { return _histodimensionuint32; }
            set { _histodimensionuint32 = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Top-level batch of metrics: four repeated metric lists, a required type and API version
    /// range, and optional timing and sequence numbers. Tags jump from 5 to 10 and from 11 to 20,
    /// leaving unused ranges between the groups.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBMetricContainer")]
    public class PBMetricContainer : global::ProtoBuf.IExtensible
    {
        private PBContainerType _containertype;
        private readonly global::System.Collections.Generic.List<PBCounter> _counter = new global::System.Collections.Generic.List<PBCounter>();

        private readonly global::System.Collections.Generic.List<PBGauge> _gauge = new global::System.Collections.Generic.List<PBGauge>();

        private readonly global::System.Collections.Generic.List<PBHistogram> _histogram = new global::System.Collections.Generic.List<PBHistogram>();

        private readonly global::System.Collections.Generic.List<PBClickstream> _clickstream = new global::System.Collections.Generic.List<PBClickstream>();

        private uint _apiversionstart;
        private uint _apiversionend;
        private ulong _timestart;
        private ulong _timeend;
        private ulong _consecutivenr;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required and declared FixedSize, so it is written on every serialization, even when it
        /// holds the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"containertype", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public PBContainerType containertype
        {
            get { return _containertype; }
            set { _containertype = value; }
        }
        /// <summary>
        /// Each repeated list is readonly and exposed by getter only, so a container is filled by
        /// adding to these lists, and an empty list writes nothing for its tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"counter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBCounter> counter
        {
            get { return _counter; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"gauge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBGauge> gauge
        {
            get { return _gauge; }
        }

        [global::ProtoBuf.ProtoMember(4, Name = @"histogram", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBHistogram> histogram
        {
            get { return _histogram; }
        }

        [global::ProtoBuf.ProtoMember(5, Name = @"clickstream", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBClickstream> clickstream
        {
            get { return _clickstream; }
        }
        /// <summary>
        /// Both ends of the API version range are required fixed32 fields and are written even when
        /// zero; this class does not check that start is at most end.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"apiversionstart", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint apiversionstart
        {
            get { return _apiversionstart; }
            set { _apiversionstart = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"apiversionend", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint apiversionend
        {
            get { return _apiversionend; }
            set { _apiversionend = value; }
        }

        /// <summary>
        /// timestart, timeend and consecutivenr are optional fixed64 fields with a default of 0. A
        /// zero value is omitted when writing, so after a round trip 0 cannot be told apart from an
        /// absent value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"timestart", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong timestart
        {
            get { return _timestart; }
            set { _timestart = value; }
        }

        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"timeend", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong timeend
        {
            get { return _timeend; }
            set { _timeend = value; }
        }

        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"consecutivenr", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong consecutivenr
        {
            get { return _consecutivenr; }
            set { _consecutivenr = value; }
        }

        /// <summary>
        /// Same lazy extension store as the other contracts, so unknown tags in a container survive
        /// a read and a rewrite.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// File envelope holding one container plus a version and a hash byte array, all three marked
    /// required. Nothing in this class computes or verifies the hash.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBMetricContainerFile")]
    public class PBMetricContainerFile : global::ProtoBuf.IExtensible
    {
        private PBMetricContainer _container;
        private uint _version;
        private byte[] _sha1hash;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"container", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBMetricContainer container
        {
            get { return _container; }
            set { _container = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// The hash bytes are kept as assigned and written as a length-delimited field; their
        /// length is not checked here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"sha1hash", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] sha1hash
        {
            get { return _sha1hash; }
            set { _sha1hash = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
