/*
 * Describes a histogram whose bins are raw byte arrays as a protobuf-net contract, together with a
 * ulong buckets list and a factor. Both lists are created once and exposed without setters, so
 * callers and the deserializer fill them by adding items rather than replacing the list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
    
namespace Torvavel.MetricsCollector
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHistogramByteArray")]
    public class PBHistogramByteArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Repeated field 1: each array is written as its own length-delimited bytes entry, so an
        /// empty array still appears, with length 0.
        /// </summary>
        private readonly global::System.Collections.Generic.List<byte[]> _bins = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(1, Name=@"bins", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> bins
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
        /// Optional with default 0, so a factor of 0 is not written and an absent field reads as 0.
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
