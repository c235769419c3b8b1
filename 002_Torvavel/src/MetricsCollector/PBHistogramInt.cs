/*
 * Describes a histogram with signed int bins, a ulong buckets list and a factor as a protobuf-net
 * contract. The two lists are readonly and created with the object, so they are filled through
 * Add, both by callers and by protobuf-net when reading; Serializers can take the type as T.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
    
namespace Torvavel.MetricsCollector
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHistogramInt")]
    public class PBHistogramInt : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<int> _bins = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// ZigZag keeps negative bins short: -3 becomes 5 and then a one-byte varint, where plain
        /// two's complement would spend ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"bins", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> bins
        {
            get { return _bins; }
        }
  
        private readonly global::System.Collections.Generic.List<ulong> _buckets = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(2, Name=@"buckets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> buckets
        {
            get { return _buckets; }
        }
  
        private uint _factor;
        /// <summary>
        /// Optional with default 0, so protobuf-net leaves it out when it is 0.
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
