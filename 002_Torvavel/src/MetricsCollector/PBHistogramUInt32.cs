/*
 * Describes a histogram with unsigned 32-bit bins, a ulong buckets list and a factor as a
 * protobuf-net contract. The two lists are readonly and created with the object, so they are
 * filled through Add, both by callers and by protobuf-net when reading; Serializers can take the
 * type as T.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
    
namespace Torvavel.MetricsCollector
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHistogramUInt32")]
    public class PBHistogramUInt32 : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<uint> _bins = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// TwosComplement is the plain varint form here; uint values are never negative, so 127
        /// takes one byte and 128 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"bins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> bins
        {
            get { return _bins; }
        }
  
        private readonly global::System.Collections.Generic.List<ulong> _buckets = new global::System.Collections.Generic.List<ulong>();
        /// <summary>
        /// Repeated field 2 of ulong varints, each written under its own tag and taking up to ten
        /// bytes for the largest values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"buckets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> buckets
        {
            get { return _buckets; }
        }
  
        private uint _factor;
        /// <summary>
        /// Optional with default 0, so a factor of 0 is not written and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"factor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint factor
        {
            get { return _factor; }
            set { _factor = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
