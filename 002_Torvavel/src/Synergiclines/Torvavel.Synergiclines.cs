/*
 * Protobuf-net contract types for a message that holds a repeated list of Synergicline records,
 * each of which holds scalar settings, repeated numbers and nested mapEntry, oemEntry, corrEntry
 * and parTable items. The serializer builds the object tree from the ProtoContract and ProtoMember
 * attributes alone: field numbers set the wire keys, and DataFormat sets the encoding. Each type
 * keeps an extension object so that fields it does not declare survive a read followed by a write.
 * The warnings turned off here are for missing XML docs, use of obsolete members and needless CLS
 * attributes, and the matching restore at the end limits that to this file.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Torvavel.Synergiclines
{
    /// <summary>
    /// The contract Name sets the message name in schema output only; the binary data carries only
    /// the field numbers, so renaming a class does not break stored data, while renumbering a
    /// member does.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Synergiclines")]
    public class Synergiclines : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds the unknown fields that were read for this instance; it stays null until the
        /// serializer or GetExtensionObject(true) creates it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The list is created with the object and has no setter, so the property never returns
        /// null and the serializer adds the items it reads through the getter; an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Synergiclines.Synergicline> _synergiclines = new global::System.Collections.Generic.List<Synergiclines.Synergicline>();
        /// <summary>
        /// Field 1 of the outer message; each Synergicline is written as its own length-prefixed
        /// sub-message under key 1, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"synergiclines", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Synergiclines.Synergicline> synergiclines
        {
            get { return _synergiclines; }
        }

        /// <summary>
        /// Explicit IExtensible implementation called by protobuf-net; with createIfMissing false
        /// it can return null when no unknown fields were read, and with true it creates the store
        /// in extensionObject on first use.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// One record of the list; the scalar fields marked IsRequired are written even when they
        /// hold their default, while the optional ones are skipped when equal to the value in their
        /// DefaultValue attribute.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Synergicline")]
        public class Synergicline : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;

            private int _version;
            /// <summary>
            /// TwosComplement writes an int as a plain varint, so 5 takes one byte but any negative
            /// value takes ten, because it is sign-extended to 64 bits.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int version
            {
                get { return _version; }
                set { _version = value; }
            }
            private int _humanID;
            /// <summary>
            /// Required like version, so it is written on every serialize even when it is 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"humanID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int humanID
            {
                get { return _humanID; }
                set { _humanID = value; }
            }
            private float _weldingmode;
            /// <summary>
            /// FixedSize for a float always writes four bytes after the key, whatever the value.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"weldingmode", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float weldingmode
            {
                get { return _weldingmode; }
                set { _weldingmode = value; }
            }

            /// <summary>
            /// The material list and the diameter list both use mapEntry, so each item pairs a
            /// float ID with a string name; the list keeps its order and allows duplicate IDs.
            /// </summary>
            private readonly global::System.Collections.Generic.List<Synergiclines.Synergicline.mapEntry> _material = new global::System.Collections.Generic.List<Synergiclines.Synergicline.mapEntry>();
            [global::ProtoBuf.ProtoMember(4, Name = @"material", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Synergiclines.Synergicline.mapEntry> material
            {
                get { return _material; }
            }

            private string _gas;
            /// <summary>
            /// Required string with no initializer, so it stays null on a new instance until it is
            /// set or read.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"gas", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string gas
            {
                get { return _gas; }
                set { _gas = value; }
            }

            /// <summary>
            /// Written under key 6 with the same mapEntry layout as material under key 4; only the
            /// field number tells the two lists apart in the data.
            /// </summary>
            private readonly global::System.Collections.Generic.List<Synergiclines.Synergicline.mapEntry> _diameter = new global::System.Collections.Generic.List<Synergiclines.Synergicline.mapEntry>();
            [global::ProtoBuf.ProtoMember(6, Name = @"diameter", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Synergiclines.Synergicline.mapEntry> diameter
            {
                get { return _diameter; }
            }

            /// <summary>
            /// Each oemEntry carries its own nested list of strings, so one record can hold several
            /// levels of repeated data.
            /// </summary>
            private readonly global::System.Collections.Generic.List<Synergiclines.Synergicline.oemEntry> _oems = new global::System.Collections.Generic.List<Synergiclines.Synergicline.oemEntry>();
            [global::ProtoBuf.ProtoMember(7, Name = @"oems", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Synergiclines.Synergicline.oemEntry> oems
            {
                get { return _oems; }
            }

            /// <summary>
            /// The initializer matches the DefaultValue attribute: a 0 is not written, and a
            /// message without field 8 leaves the field at the same 0, so a round trip keeps the
            /// value.
            /// </summary>
            private int _replacedBy = default(int);
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"replacedBy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int replacedBy
            {
                get { return _replacedBy; }
                set { _replacedBy = value; }
            }

            /// <summary>
            /// Without IsPacked the floats are written unpacked, each under its own key 9 with four
            /// bytes of data, so three values take three key-value pairs.
            /// </summary>
            private readonly global::System.Collections.Generic.List<float> _requirement = new global::System.Collections.Generic.List<float>();
            [global::ProtoBuf.ProtoMember(9, Name = @"requirement", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public global::System.Collections.Generic.List<float> requirement
            {
                get { return _requirement; }
            }

            /// <summary>
            /// Starts as the empty string to match DefaultValue(""): an empty value is skipped on
            /// write and an absent field reads back as empty rather than null.
            /// </summary>
            private string _property = "";
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string property
            {
                get { return _property; }
                set { _property = value; }
            }

            /// <summary>
            /// Each corrEntry is a sub-message of three required ints, written once per list item
            /// in list order.
            /// </summary>
            private readonly global::System.Collections.Generic.List<Synergiclines.Synergicline.corrEntry> _corrections = new global::System.Collections.Generic.List<Synergiclines.Synergicline.corrEntry>();
            [global::ProtoBuf.ProtoMember(11, Name = @"corrections", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Synergiclines.Synergicline.corrEntry> corrections
            {
                get { return _corrections; }
            }
          
            /// <summary>
            /// Unsigned values as plain varints; the serializer has no rule linking this list to
            /// powersourcesEnabled, so any overlap or ordering between them is up to the calling
            /// code.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _powersourcesDefault = new global::System.Collections.Generic.List<uint>();
            [global::ProtoBuf.ProtoMember(12, Name = @"powersourcesDefault", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> powersourcesDefault
            {
                get { return _powersourcesDefault; }
            }
  
            /// <summary>
            /// Same layout as powersourcesDefault under key 13; an empty list writes no key at all.
            /// </summary>
            private readonly global::System.Collections.Generic.List<uint> _powersourcesEnabled = new global::System.Collections.Generic.List<uint>();
            [global::ProtoBuf.ProtoMember(13, Name = @"powersourcesEnabled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<uint> powersourcesEnabled
            {
                get { return _powersourcesEnabled; }
            }

            /// <summary>
            /// Each parTable pairs a uint number with its own float list, so several numbered
            /// tables can sit in one record.
            /// </summary>
            private readonly global::System.Collections.Generic.List<Synergiclines.Synergicline.parTable> _hostParameter = new global::System.Collections.Generic.List<Synergiclines.Synergicline.parTable>();
            [global::ProtoBuf.ProtoMember(14, Name = @"hostParameter", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Synergiclines.Synergicline.parTable> hostParameter
            {
                get { return _hostParameter; }
            }

            /// <summary>
            /// Required float, so 0.0 is written too, taking a key and four bytes on every
            /// serialize.
            /// </summary>
            private float _requiredFeederSlope;
            [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"requiredFeederSlope", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float requiredFeederSlope
            {
                get { return _requiredFeederSlope; }
                set { _requiredFeederSlope = value; }
            }
            /// <summary>
            /// The property needs the verbatim identifier because private is a C# keyword; in the
            /// data the field keeps the plain name private and key 16.
            /// </summary>
            private bool _private = default(bool);
            [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"private", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool @private
            {
                get { return _private; }
                set { _private = value; }
            }
            /// <summary>
            /// Optional float: the default 0 is not written, so writing 0 and leaving the field
            /// unset give the same bytes.
            /// </summary>
            private float _gasfactor = default(float);
            [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"gasfactor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float gasfactor
            {
                get { return _gasfactor; }
                set { _gasfactor = value; }
            }
            /// <summary>
            /// A false value is skipped on write; true is written as the varint 1 under key 18.
            /// </summary>
            private bool _uploadedFile = default(bool);
            [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"uploadedFile", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool uploadedFile
            {
                get { return _uploadedFile; }
                set { _uploadedFile = value; }
            }
            /// <summary>
            /// An optional unsigned varint; zero is not written and values up to 127 take one byte.
            /// </summary>
            private uint _option_ctrl = default(uint);
            [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"option_ctrl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint option_ctrl
            {
                get { return _option_ctrl; }
                set { _option_ctrl = value; }
            }
            /// <summary>
            /// This value and FdMaxIntermediateArc under key 21 are separate optional floats; the
            /// code does not enforce any order between the two.
            /// </summary>
            private float _FdMinIntermediateArc = default(float);
            [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"FdMinIntermediateArc", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float FdMinIntermediateArc
            {
                get { return _FdMinIntermediateArc; }
                set { _FdMinIntermediateArc = value; }
            }
            private float _FdMaxIntermediateArc = default(float);
            [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"FdMaxIntermediateArc", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float FdMaxIntermediateArc
            {
                get { return _FdMaxIntermediateArc; }
                set { _FdMaxIntermediateArc = value; }
            }

            /// <summary>
            /// Same extension hook as the outer class, but with a separate store, so unknown fields
            /// stay with the record they were read in.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            /// <summary>
            /// A small value type with one required float and one required string, shared by the
            /// material and diameter lists.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"mapEntry")]
            public class mapEntry : global::ProtoBuf.IExtensible
            {
                private global::ProtoBuf.IExtension extensionObject;

                private float _ID;
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float ID
                {
                    get { return _ID; }
                    set { _ID = value; }
                }
                private string _name;
                [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public string name
                {
                    get { return _name; }
                    set { _name = value; }
                }

                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                {
                    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
                }
            }

            /// <summary>
            /// The float ID is required, while licenseRequired is repeated and can be empty.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"oemEntry")]
            public class oemEntry : global::ProtoBuf.IExtensible
            {
                private global::ProtoBuf.IExtension extensionObject;

                private float _ID;
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public float ID
                {
                    get { return _ID; }
                    set { _ID = value; }
                }
                /// <summary>
                /// Each string is written under its own key 2, so an empty list adds no bytes to
                /// the sub-message.
                /// </summary>
                private readonly global::System.Collections.Generic.List<string> _licenseRequired = new global::System.Collections.Generic.List<string>();
                [global::ProtoBuf.ProtoMember(2, Name = @"licenseRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public global::System.Collections.Generic.List<string> licenseRequired
                {
                    get { return _licenseRequired; }
                }

                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                {
                    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
                }
            }

            /// <summary>
            /// All three ints are required and use the varint encoding, so each is written even
            /// when it is 0, and any negative one takes ten bytes.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"corrEntry")]
            public class corrEntry : global::ProtoBuf.IExtensible
            {
                private global::ProtoBuf.IExtension extensionObject;

                private int _tagUid;
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tagUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public int tagUid
                {
                    get { return _tagUid; }
                    set { _tagUid = value; }
                }
                private int _dspChannel;
                [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"dspChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public int dspChannel
                {
                    get { return _dspChannel; }
                    set { _dspChannel = value; }
                }
                private int _roboChannel;
                [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"roboChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public int roboChannel
                {
                    get { return _roboChannel; }
                    set { _roboChannel = value; }
                }

                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                {
                    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
                }
            }

            /// <summary>
            /// Numbered float table; the code sets no limit or fixed length on values.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"parTable")]
            public class parTable : global::ProtoBuf.IExtensible
            {
                private global::ProtoBuf.IExtension extensionObject;

                private uint _number;
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public uint number
                {
                    get { return _number; }
                    set { _number = value; }
                }
                /// <summary>
                /// Unpacked fixed floats: two values give two key 2 entries of four bytes each
                /// inside the sub-message.
                /// </summary>
                private readonly global::System.Collections.Generic.List<float> _values = new global::System.Collections.Generic.List<float>();
                [global::ProtoBuf.ProtoMember(2, Name = @"values", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
                public global::System.Collections.Generic.List<float> values
                {
                    get { return _values; }
                }

                /// <summary>
                /// Keeps unknown fields per table, so extra data inside one parTable is written
                /// back with that same table.
                /// </summary>
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                {
                    return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
                }
            }
        }
    }
}

#pragma warning restore CS1591, CS0612, CS3021
