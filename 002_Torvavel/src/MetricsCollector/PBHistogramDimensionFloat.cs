/*
 * Describes a protobuf-net message holding a list of float bins and a list of nested PBHistogram
 * messages. Both lists are readonly and created with the object, so deserializing adds to them, a
 * new message starts with two empty lists, and an empty list writes no field at all.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
    
namespace Torvavel.MetricsCollector
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHistogramDimensionFloat")]
    public class PBHistogramDimensionFloat : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<float> _bins = new global::System.Collections.Generic.List<float>();
        /// <summary>
        /// FixedSize writes each float as four raw bytes, and without IsPacked each one carries its
        /// own field tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"bins", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> bins
        {
            get { return _bins; }
        }
  
        private readonly global::System.Collections.Generic.List<PBHistogram> _histograms = new global::System.Collections.Generic.List<PBHistogram>();
        [global::ProtoBuf.ProtoMember(2, Name=@"histograms", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBHistogram> histograms
        {
            get { return _histograms; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
