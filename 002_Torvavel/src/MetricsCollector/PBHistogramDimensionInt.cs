/*
 * Describes a protobuf-net message holding a list of int bins and a list of nested PBHistogram
 * messages. Both lists are readonly and start empty, so deserializing appends to them and an empty
 * list adds nothing to the output.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
    
namespace Torvavel.MetricsCollector
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHistogramDimensionInt")]
    public class PBHistogramDimensionInt : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<int> _bins = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// ZigZag maps signed values to unsigned before the varint step, 0 to 0, -1 to 1, 1 to 2,
        /// -2 to 3, so small negative bins take one byte instead of ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"bins", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> bins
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
