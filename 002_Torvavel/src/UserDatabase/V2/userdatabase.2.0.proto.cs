/*
 * Defines protobuf-net contracts for role records: a Roles list holds Role entries, each with a
 * required byte-array id, a name and a version, an optional auto-logout time and a list of Item
 * id/value pairs. All classes implement IExtensible, so unknown fields survive a read and a
 * rewrite.
 */
namespace Torvavel.UserDatabase.V2
{

    [ProtoBuf.ProtoContract()]
    public class Item : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

        [ProtoBuf.ProtoMember(1, Name = @"id", IsRequired = true)]
        public uint Id { get; set; }

        [ProtoBuf.ProtoMember(2, Name = @"value", IsRequired = true)]
        public uint Value { get; set; }
    }

    [ProtoBuf.ProtoContract()]
    public class Role : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

        [ProtoBuf.ProtoMember(1, Name = @"id", IsRequired = true)]
        public byte[] Id { get; set; }

        [ProtoBuf.ProtoMember(2, Name = @"name", IsRequired = true)]
        public string Name { get; set; }

        [ProtoBuf.ProtoMember(3, Name = @"version", IsRequired = true)]
        public uint Version { get; set; }

        /// <summary>
        /// A nullable backing field keeps an unset time and an explicit 0 apart. The getter returns
        /// 0 for both, but ShouldSerializeAutologouttime is true only after a set, and only then is
        /// tag 5 written; ResetAutologouttime clears it again.
        /// </summary>
        private uint? __pbn__Autologouttime;
        [ProtoBuf.ProtoMember(5, Name = @"autologouttime", IsRequired = false)]
        public uint Autologouttime
        {
            get { return __pbn__Autologouttime ?? default(uint); }
            set { __pbn__Autologouttime = value; }
        }
        public bool ShouldSerializeAutologouttime() { return __pbn__Autologouttime != null; }
        public void ResetAutologouttime() { __pbn__Autologouttime = null; }

        /// <summary>
        /// Declared after tag 5 but written in tag order; getter-only, so deserialized items are
        /// appended to this list.
        /// </summary>
        [ProtoBuf.ProtoMember(4, Name = @"item")]
        public System.Collections.Generic.List<Item> Items { get; } = new System.Collections.Generic.List<Item>();

    }

    [ProtoBuf.ProtoContract()]
    public class Roles : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

        [ProtoBuf.ProtoMember(1)]
        public System.Collections.Generic.List<Role> role { get; } = new System.Collections.Generic.List<Role>();

    }
}
