/*
 * Describes a serialisable data model as a tree. A DataModel holds one root Entry, each Entry
 * nests further Entry objects in Childs, and DataModels wraps a list of models in a single
 * message. Optional scalars use a nullable backing field so that presence survives a round trip,
 * and each message class keeps unknown fields in extension data.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Torvavel.UserDatabase.V2
{
    [ProtoContract]
    public class DataModel : IExtensible
    {
        private IExtension __pbn__extensionData;

        [ProtoContract]
        public class Entry : IExtensible
        {
            private IExtension __pbn__extensionData;

            [ProtoMember(1, Name=@"name", IsRequired = true)]
            public string Name { get; set; }

            [ProtoMember(2, Name=@"item", IsRequired = true)]
            public Item Item { get; set; }

            /// <summary>
            /// Repeated field with a get-only list created with the object, so deserialised
            /// children are added to this instance and the tree can nest to any depth.
            /// </summary>
            [ProtoMember(3, Name=@"childs")]
            public List<Entry> Childs { get; } = new List<Entry>();

            /// <summary>
            /// Null means the field is absent, yet the getter still reports 0, so only
            /// ShouldSerializeValuemask tells an explicit 0 from no value.
            /// </summary>
            private uint? __pbn__Valuemask;
            [ProtoMember(4, Name=@"valuemask")]
            public uint Valuemask
            {
                get { return __pbn__Valuemask ?? default; }
                set { __pbn__Valuemask = value; }
            }
            public bool ShouldSerializeValuemask() => __pbn__Valuemask != null;
            public void ResetValuemask() => __pbn__Valuemask = null;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, IsRequired = true)]
        public Entry entry { get; set; }

        [ProtoMember(2, Name=@"datamodelid", IsRequired = true)]
        public uint Datamodelid { get; set; }

        private string __pbn__Friendlyname;
        [ProtoMember(3, Name=@"friendlyname")]
        [DefaultValue("")]
        public string Friendlyname
        {
            // Assigning an empty string leaves the backing field non-null, so it is still written;
            // ResetFriendlyname makes it absent again.
            get { return __pbn__Friendlyname ?? ""; }
            set { __pbn__Friendlyname = value; }
        }
        public bool ShouldSerializeFriendlyname() => __pbn__Friendlyname != null;
        public void ResetFriendlyname() => __pbn__Friendlyname = null;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public class DataModels : IExtensible
    {
        private IExtension __pbn__extensionData;

        [ProtoMember(1, Name=@"datamodel")]
        public List<DataModel> Datamodels { get; } = new List<DataModel>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
