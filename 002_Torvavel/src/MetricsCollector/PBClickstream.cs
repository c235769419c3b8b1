/*
 * Describes a clickstream record as a protobuf-net contract: a required id plus an optional name,
 * flags and filename, each bound to a fixed field number by its ProtoMember attribute.
 * Serializers.Serialize and Deserialize can take it as T, writing and reading those fields through
 * protobuf-net. Fields this class does not declare, met while reading, are kept in the extension
 * slot so a read and rewrite does not drop them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
    
namespace Torvavel.MetricsCollector
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBClickstream")]
    public class PBClickstream : global::ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// IsRequired makes protobuf-net write field 1 even when id is 0; TwosComplement is the
        /// plain varint form, so an id of 300 takes two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _flags;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint flags
        {
            get { return _flags; }
            set { _flags = value; }
        }
        private string _filename = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"filename", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string filename
        {
            get { return _filename; }
            set { _filename = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }    
}
