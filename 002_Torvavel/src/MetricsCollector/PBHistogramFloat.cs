/*
 * Describes a histogram with float bins, a ulong buckets list and a factor as a protobuf-net
 * contract. The two lists are readonly and created with the object, so they are filled through
 * Add, both by callers and by protobuf-net when reading; Serializers can take the type as T.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
    
namespace Torvavel.MetricsCollector
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHistogramFloat")]
    public class PBHistogramFloat : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<float> _bins = new global::System.Collections.Generic.List<float>();
        /// <summary>
        /// Each float goes out as four raw bytes under its own tag for field 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"bins", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> bins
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
        /// Optional with default 0: a factor of 0 is not written and an absent field reads as 0.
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
