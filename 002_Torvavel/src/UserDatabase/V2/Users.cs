/*
 * Serialisable user records for the V2 user database. Users holds a list of User; each User
 * carries identity and profile fields plus AuthData entries, and each AuthData can hold a
 * SecretData with a hash type and secret bytes. Optional members follow one pattern: a nullable
 * backing field records presence, the getter substitutes a default, and a ShouldSerialize method
 * tells protobuf-net whether to write the field. Extension data on each message class retains
 * fields the contract does not know, so they are written back when the object is serialised again.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Torvavel.UserDatabase.V2
{
    [ProtoContract]
    public class SecretData : IExtensible
    {
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Required, so it is always written; a new instance starts at Sha1 rather than the enum's
        /// zero value, which no member of eHashType names.
        /// </summary>
        [ProtoMember(1, Name=@"type", IsRequired = true)]
        public eHashType Type { get; set; } = eHashType.Sha1;

        [ProtoMember(2, Name=@"secret", IsRequired = true)]
        public byte[] Secret { get; set; }

        /// <summary>
        /// Absent and zero both read as 0 through Flags; only ShouldSerializeFlags tells them
        /// apart, and ResetFlags returns the field to absent.
        /// </summary>
        private uint? __pbn__Flags;
        [ProtoMember(3, Name=@"flags")]
        public uint Flags
        {
            get { return __pbn__Flags ?? default; }
            set { __pbn__Flags = value; }
        }
        public bool ShouldSerializeFlags() => __pbn__Flags != null;
        public void ResetFlags() => __pbn__Flags = null;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public class AuthData : IExtensible
    {
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Byte-array members get no substitute default: an absent value reads as null, while an
        /// empty array counts as present and is written.
        /// </summary>
        private byte[] __pbn__Authname;
        [ProtoMember(1, Name=@"authname")]
        public byte[] Authname
        {
            get { return __pbn__Authname; }
            set { __pbn__Authname = value; }
        }
        public bool ShouldSerializeAuthname() => __pbn__Authname != null;
        public void ResetAuthname() => __pbn__Authname = null;

        /// <summary>
        /// Nested message with no presence method; leaving it null is how an AuthData omits its
        /// secret.
        /// </summary>
        [ProtoMember(2, Name=@"secret")]
        public SecretData Secret { get; set; }

        private byte[] __pbn__Friendlyname;
        [ProtoMember(3, Name=@"friendlyname")]
        public byte[] Friendlyname
        {
            get { return __pbn__Friendlyname; }
            set { __pbn__Friendlyname = value; }
        }
        public bool ShouldSerializeFriendlyname() => __pbn__Friendlyname != null;
        public void ResetFriendlyname() => __pbn__Friendlyname = null;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public class User : IExtensible
    {
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Tags 5 and 6 are declared before tags 1 to 4, but protobuf-net matches members by tag
        /// number, so declaration order has no effect on the wire format.
        /// </summary>
        [ProtoMember(5)]
        public AuthData localAuth { get; set; }

        [ProtoMember(6)]
        public AuthData ldapAuth { get; set; }

        /// <summary>
        /// Id and Name have no presence tracking or default, so an unset Id reads as null rather
        /// than an empty array.
        /// </summary>
        [ProtoMember(1, Name=@"id", IsRequired = true)]
        public byte[] Id { get; set; }

        [ProtoMember(2, Name=@"name", IsRequired = true)]
        public string Name { get; set; }

        private byte[] __pbn__Role;
        [ProtoMember(3, Name=@"role")]
        public byte[] Role
        {
            get { return __pbn__Role; }
            set { __pbn__Role = value; }
        }
        public bool ShouldSerializeRole() => __pbn__Role != null;
        public void ResetRole() => __pbn__Role = null;

        /// <summary>
        /// Repeated AuthData entries; the get-only list is filled in place during deserialisation,
        /// one element per occurrence of field 4.
        /// </summary>
        [ProtoMember(4, Name=@"carduid")]
        public List<AuthData> Carduids { get; } = new List<AuthData>();

        /// <summary>
        /// Getter returns an empty string when unset, matching the DefaultValue attribute;
        /// assigning an empty string still marks the field present, so it is written, while
        /// ResetSurname makes it absent. Givenname, Personalnummer, Telefonnummer, Emailadresse and
        /// Location follow the same rule.
        /// </summary>
        private string __pbn__Surname;
        [ProtoMember(7, Name=@"surname")]
        [DefaultValue("")]
        public string Surname
        {
            get { return __pbn__Surname ?? ""; }
            set { __pbn__Surname = value; }
        }
        public bool ShouldSerializeSurname() => __pbn__Surname != null;
        public void ResetSurname() => __pbn__Surname = null;

        private string __pbn__Givenname;
        [ProtoMember(8, Name=@"givenname")]
        [DefaultValue("")]
        public string Givenname
        {
            get { return __pbn__Givenname ?? ""; }
            set { __pbn__Givenname = value; }
        }
        public bool ShouldSerializeGivenname() => __pbn__Givenname != null;
        public void ResetGivenname() => __pbn__Givenname = null;

        private string __pbn__Personalnummer;
        [ProtoMember(9, Name=@"personalnummer")]
        [DefaultValue("")]
        public string Personalnummer
        {
            get { return __pbn__Personalnummer ?? ""; }
            set { __pbn__Personalnummer = value; }
        }
        public bool ShouldSerializePersonalnummer() => __pbn__Personalnummer != null;
        public void ResetPersonalnummer() => __pbn__Personalnummer = null;

        private string __pbn__Telefonnummer;
        [ProtoMember(10, Name=@"telefonnummer")]
        [DefaultValue("")]
        public string Telefonnummer
        {
            get { return __pbn__Telefonnummer ?? ""; }
            set { __pbn__Telefonnummer = value; }
        }
        public bool ShouldSerializeTelefonnummer() => __pbn__Telefonnummer != null;
        public void ResetTelefonnummer() => __pbn__Telefonnummer = null;

        private string __pbn__Emailadresse;
        [ProtoMember(11, Name=@"emailadresse")]
        [DefaultValue("")]
        public string Emailadresse
        {
            get { return __pbn__Emailadresse ?? ""; }
            set { __pbn__Emailadresse = value; }
        }
        public bool ShouldSerializeEmailadresse() => __pbn__Emailadresse != null;
        public void ResetEmailadresse() => __pbn__Emailadresse = null;

        private string __pbn__Location;
        [ProtoMember(12, Name=@"location")]
        [DefaultValue("")]
        public string Location
        {
            get { return __pbn__Location ?? ""; }
            set { __pbn__Location = value; }
        }
        public bool ShouldSerializeLocation() => __pbn__Location != null;
        public void ResetLocation() => __pbn__Location = null;

        /// <summary>
        /// Language, Units and Weldingstandard are float fields that read 0 when absent; check
        /// ShouldSerializeLanguage and its siblings before treating 0 as a stored value.
        /// </summary>
        private float? __pbn__Language;
        [ProtoMember(13, Name=@"language")]
        public float Language
        {
            get { return __pbn__Language ?? default; }
            set { __pbn__Language = value; }
        }
        public bool ShouldSerializeLanguage() => __pbn__Language != null;
        public void ResetLanguage() => __pbn__Language = null;

        private float? __pbn__Units;
        [ProtoMember(14, Name=@"units")]
        public float Units
        {
            get { return __pbn__Units ?? default; }
            set { __pbn__Units = value; }
        }
        public bool ShouldSerializeUnits() => __pbn__Units != null;
        public void ResetUnits() => __pbn__Units = null;

        private float? __pbn__Weldingstandard;
        [ProtoMember(15, Name=@"weldingstandard")]
        public float Weldingstandard
        {
            get { return __pbn__Weldingstandard ?? default; }
            set { __pbn__Weldingstandard = value; }
        }
        public bool ShouldSerializeWeldingstandard() => __pbn__Weldingstandard != null;
        public void ResetWeldingstandard() => __pbn__Weldingstandard = null;

        private byte[] __pbn__Allowedjobs;
        [ProtoMember(16, Name=@"allowedjobs")]
        public byte[] Allowedjobs
        {
            get { return __pbn__Allowedjobs; }
            set { __pbn__Allowedjobs = value; }
        }
        public bool ShouldSerializeAllowedjobs() => __pbn__Allowedjobs != null;
        public void ResetAllowedjobs() => __pbn__Allowedjobs = null;

        /// <summary>
        /// Second repeated AuthData list on field 17, separate from Carduids on field 4; entries of
        /// the two lists never mix on the wire.
        /// </summary>
        [ProtoMember(17, Name=@"clientpublickey")]
        public List<AuthData> Clientpublickeys { get; } = new List<AuthData>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [ProtoContract]
    public class Users : IExtensible
    {
        private IExtension __pbn__extensionData;

        /// <summary>
        /// Each User is written as its own occurrence of field 1, and deserialising appends to this
        /// list in the order read.
        /// </summary>
        [ProtoMember(1)]
        public List<User> user { get; } = new List<User>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// V2 copy of the hash enum. Its names and wire values must stay aligned with
    /// Torvavel.UserDatabase.eHashType, or the two would disagree on stored secrets.
    /// </summary>
    [ProtoContract]
    public enum eHashType
    {
        /// <summary>
        /// The numbers 1 and 2 are what SecretData.Type stores, so renumbering would change how
        /// existing secrets are read back.
        /// </summary>
        [ProtoEnum(Name = @"SHA1")]
        Sha1 = 1,
        [ProtoEnum(Name = @"SHA256")]
        Sha256 = 2,
    }
}
