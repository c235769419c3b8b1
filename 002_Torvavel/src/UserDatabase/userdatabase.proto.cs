/*
 * Defines protobuf-net contracts for a user database, with Roles and Users as top-level lists. A
 * Role bundles an id, a name, a version, an optional auto-logout time and Item id/value pairs. A
 * User carries a required id and name, an optional role id, local and LDAP AuthData, card AuthData
 * entries and optional profile fields. DataModel holds one root Entry whose Childs nest further
 * entries, forming a tree, and AuthData links to SecretData, which tags a secret byte array with a
 * hash type and optional flags. Optional scalars use nullable backing fields with ShouldSerialize
 * and Reset methods, so unset and default values stay distinct in memory.
 */
namespace Torvavel.UserDatabase
{

    /// <summary>
    /// Minimal id/value pair, both required and written as varints since no DataFormat is given; it
    /// is reused by Role.Items and by DataModel.Entry.
    /// </summary>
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
        /// An unset value and an explicit 0 differ only through ShouldSerializeAutologouttime,
        /// which protobuf-net consults before writing tag 5; the getter returns 0 for both.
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

        [ProtoBuf.ProtoMember(4, Name = @"item")]
        public System.Collections.Generic.List<Item> Items { get; } = new System.Collections.Generic.List<Item>();

    }

    /// <summary>
    /// Container of Role messages under tag 1; the list is created with the object and never
    /// replaced, so deserialization appends to it.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    public class Roles : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

        [ProtoBuf.ProtoMember(1)]
        public System.Collections.Generic.List<Role> role { get; } = new System.Collections.Generic.List<Role>();

    }

    /// <summary>
    /// Wraps the required root of a tree of entries, so each DataModel describes exactly one tree.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    public class DataModel : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

        /// <summary>
        /// Tree node naming an Item; its Childs list holds nodes of the same type, so the message
        /// is recursive and nesting depth follows the stored tree.
        /// </summary>
        [ProtoBuf.ProtoContract()]
        public class Entry : ProtoBuf.IExtensible
        {
            private ProtoBuf.IExtension __pbn__extensionData;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

            [ProtoBuf.ProtoMember(1, Name = @"name", IsRequired = true)]
            public string Name { get; set; }

            [ProtoBuf.ProtoMember(2, Name = @"item", IsRequired = true)]
            public Item Item { get; set; }

            /// <summary>
            /// Optional mask stored next to the item; it stays unset until assigned, and
            /// ResetValuemask returns it to unset so tag 4 is no longer written.
            /// </summary>
            private uint? __pbn__Valuemask;
            [ProtoBuf.ProtoMember(4, Name = @"valuemask", IsRequired = false)]
            public uint Valuemask
            {
                get { return __pbn__Valuemask ?? default(uint); }
                set { __pbn__Valuemask = value; }
            }
            public bool ShouldSerializeValuemask() { return __pbn__Valuemask != null; }
            public void ResetValuemask() { __pbn__Valuemask = null; }

            /// <summary>
            /// Declared after tag 4 but written first. Each child is a full Entry with its own
            /// Childs, so root, child and grandchild give three nested length-delimited messages.
            /// </summary>
            [ProtoBuf.ProtoMember(3, Name = @"childs")]
            public System.Collections.Generic.List<Entry> Childs { get; } = new System.Collections.Generic.List<Entry>();

        }

        [ProtoBuf.ProtoMember(1, Name = @"entry", IsRequired = true)]
        public Entry entry { get; set; }

    }

    [ProtoBuf.ProtoContract()]
    public class SecretData : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

        /// <summary>
        /// The property initialiser sets eHashType.Sha1 on new objects, and since the field is
        /// required it is written on every serialization.
        /// </summary>
        [ProtoBuf.ProtoMember(1, Name = @"type", IsRequired = true)]
        public eHashType Type { get; set; } = eHashType.Sha1;

        [ProtoBuf.ProtoMember(2, Name = @"secret", IsRequired = true)]
        public byte[] Secret { get; set; }

        private uint? __pbn__Flags;
        [ProtoBuf.ProtoMember(3, Name = @"flags", IsRequired = false)]
        public uint Flags
        {
            get { return __pbn__Flags ?? default(uint); }
            set { __pbn__Flags = value; }
        }
        public bool ShouldSerializeFlags() { return __pbn__Flags != null; }
        public void ResetFlags() { __pbn__Flags = null; }
    }

    [ProtoBuf.ProtoContract()]
    public class AuthData : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

        /// <summary>
        /// For byte arrays the reference itself is the presence flag: ShouldSerializeAuthname is
        /// true for any non-null array, including an empty one, and false only for null.
        /// </summary>
        private byte[] __pbn__Authname;
        [ProtoBuf.ProtoMember(1, Name = @"authname", IsRequired = false)]
        public byte[] Authname
        {
            get { return __pbn__Authname; }
            set { __pbn__Authname = value; }
        }
        public bool ShouldSerializeAuthname() { return __pbn__Authname != null; }
        public void ResetAuthname() { __pbn__Authname = null; }

        /// <summary>
        /// Has no ShouldSerialize method; a null SecretData reference is simply not written.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"secret", IsRequired = false)]
        public SecretData Secret { get; set; }

    }

    /// <summary>
    /// One user record. Only Id and Name are required; every other field is optional or a list, so
    /// a user with nothing else set serializes to just tags 1 and 2.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    public class User : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

        [ProtoBuf.ProtoMember(1, Name = @"id", IsRequired = true)]
        public byte[] Id { get; set; }

        [ProtoBuf.ProtoMember(2, Name = @"name", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Holds raw bytes rather than a Role message; no check here ties the value to any entry in
        /// a Roles list.
        /// </summary>
        private byte[] __pbn__Role;
        [ProtoBuf.ProtoMember(3, Name = @"role", IsRequired = false)]
        public byte[] Role
        {
            get { return __pbn__Role; }
            set { __pbn__Role = value; }
        }
        public bool ShouldSerializeRole() { return __pbn__Role != null; }
        public void ResetRole() { __pbn__Role = null; }

        /// <summary>
        /// Two separate optional AuthData slots under tags 5 and 6; tag 4 is the repeated card list
        /// declared below.
        /// </summary>
        [ProtoBuf.ProtoMember(5, Name = @"localAuth")]
        public AuthData localAuth { get; set; }

        [ProtoBuf.ProtoMember(6, Name = @"ldapAuth")]
        public AuthData ldapAuth { get; set; }

        /// <summary>
        /// Each card is a full AuthData, so a user may hold several; getter-only, so entries are
        /// added to the existing list.
        /// </summary>
        [ProtoBuf.ProtoMember(4, Name = @"carduid")]
        public System.Collections.Generic.List<AuthData> Carduids { get; } = new System.Collections.Generic.List<AuthData>();

        /// <summary>
        /// Optional strings read back as "" when unset, yet ShouldSerializeSurname stays false
        /// until a value is assigned. Assigning "" and never assigning therefore look the same
        /// through the getter but differ through ShouldSerialize; the same holds for the string
        /// fields down to Location.
        /// </summary>
        private string __pbn__Surname;
        [global::ProtoBuf.ProtoMember(7, Name = @"surname", IsRequired = false), global::System.ComponentModel.DefaultValue("")]
        public string Surname
        {
            get { return __pbn__Surname ?? ""; }
            set { __pbn__Surname = value; }
        }
        public bool ShouldSerializeSurname() { return __pbn__Surname != null; }
        public void ResetSurname() { __pbn__Surname = null; }

        private string __pbn__Givenname;
        [global::ProtoBuf.ProtoMember(8, Name = @"givenname", IsRequired = false), global::System.ComponentModel.DefaultValue("")]
        public string Givenname
        {
            get { return __pbn__Givenname ?? ""; }
            set { __pbn__Givenname = value; }
        }
        public bool ShouldSerializeGivenname() { return __pbn__Givenname != null; }
        public void ResetGivenname() { __pbn__Givenname = null; }

        private string __pbn__Personalnummer;
        [global::ProtoBuf.ProtoMember(9, Name = @"personalnummer", IsRequired = false), global::System.ComponentModel.DefaultValue("")]
        public string Personalnummer
        {
            get { return __pbn__Personalnummer ?? ""; }
            set { __pbn__Personalnummer = value; }
        }
        public bool ShouldSerializePersonalnummer() { return __pbn__Personalnummer != null; }
        public void ResetPersonalnummer() { __pbn__Personalnummer = null; }

        private string __pbn__Telefonnummer;
        [global::ProtoBuf.ProtoMember(10, Name = @"telefonnummer", IsRequired = false), global::System.ComponentModel.DefaultValue("")]
        public string Telefonnummer
        {
            get { return __pbn__Telefonnummer ?? ""; }
            set { __pbn__Telefonnummer = value; }
        }
        public bool ShouldSerializeTelefonnummer() { return __pbn__Telefonnummer != null; }
        public void ResetTelefonnummer() { __pbn__Telefonnummer = null; }

        private string __pbn__Emailadresse;
        [global::ProtoBuf.ProtoMember(11, Name = @"emailadresse", IsRequired = false), global::System.ComponentModel.DefaultValue("")]
        public string Emailadresse
        {
            get { return __pbn__Emailadresse ?? ""; }
            set { __pbn__Emailadresse = value; }
        }
        public bool ShouldSerializeEmailadresse() { return __pbn__Emailadresse != null; }
        public void ResetEmailadresse() { __pbn__Emailadresse = null; }

        private string __pbn__Location;
        [global::ProtoBuf.ProtoMember(12, Name = @"location", IsRequired = false), global::System.ComponentModel.DefaultValue("")]
        public string Location
        {
            get { return __pbn__Location ?? ""; }
            set { __pbn__Location = value; }
        }
        public bool ShouldSerializeLocation() { return __pbn__Location != null; }
        public void ResetLocation() { __pbn__Location = null; }

        /// <summary>
        /// Language, Units and Weldingstandard are floats behind nullables; with no DataFormat
        /// given they go on the wire as 4-byte fixed32 values when set, and read back as 0 when
        /// unset.
        /// </summary>
        private float? __pbn__Language;
        [global::ProtoBuf.ProtoMember(13, Name = @"language", IsRequired = false)]
        public float Language
        {
            get { return __pbn__Language ?? default(float); }
            set { __pbn__Language = value; }
        }
        public bool ShouldSerializeLanguage() { return __pbn__Language != null; }
        public void ResetLanguage() { __pbn__Language = null; }

        private float? __pbn__Units;
        [global::ProtoBuf.ProtoMember(14, Name = @"units", IsRequired = false)]
        public float Units
        {
            get { return __pbn__Units ?? default(float); }
            set { __pbn__Units = value; }
        }
        public bool ShouldSerializeUnits() { return __pbn__Units != null; }
        public void ResetUnits() { __pbn__Units = null; }

        private float? __pbn__Weldingstandard;
        [global::ProtoBuf.ProtoMember(15, Name = @"weldingstandard", IsRequired = false)]
        public float Weldingstandard
        {
            get { return __pbn__Weldingstandard ?? default(float); }
            set { __pbn__Weldingstandard = value; }
        }
        public bool ShouldSerializeWeldingstandard() { return __pbn__Weldingstandard != null; }
        public void ResetWeldingstandard() { __pbn__Weldingstandard = null; }

        /// <summary>
        /// Same presence rule as Authname: any non-null array counts as set, and this class does
        /// not interpret its contents.
        /// </summary>
        private byte[] __pbn__Allowedjobs;
        [ProtoBuf.ProtoMember(16, Name = @"allowedjobs", IsRequired = false)]
        public byte[] Allowedjobs
        {
            get { return __pbn__Allowedjobs; }
            set { __pbn__Allowedjobs = value; }
        }
        public bool ShouldSerializeAllowedjobs() { return __pbn__Allowedjobs != null; }
        public void ResetAllowedjobs() { __pbn__Allowedjobs = null; }
    }

    /// <summary>
    /// Top-level list of users under tag 1; entries keep the order in which they were added or
    /// read, and duplicate ids are not rejected here.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    public class Users : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

        [ProtoBuf.ProtoMember(1)]
        public System.Collections.Generic.List<User> user { get; } = new System.Collections.Generic.List<User>();

    }
}
