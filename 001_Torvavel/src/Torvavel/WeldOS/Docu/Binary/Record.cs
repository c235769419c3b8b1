/*
 * Models one entry of a binary document as a closed tagged union with five cases (Version, Config,
 * Hash, Data and Xml), each a nested subclass that holds one read-only payload. Callers build
 * entries through the NewX factory methods and test the case with the IsX properties or Tag. Every
 * equality, hashing and ordering method first compares the integer tag. Only when the tags match
 * does it cast both sides to the same case and hand off to that payload, so records of different
 * cases are never equal and sort by tag. Nested debug view classes show the debugger just the
 * payload.
 */
namespace Torvavel.WeldOS.Docu.Binary
{
    using Torvavel.Tpsi;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;

    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public abstract class Record : IEquatable<Record>, IStructuralEquatable, IComparable<Record>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Internal, so only the nested case classes in this assembly can choose a tag, which keeps
        /// the five-way switches complete.
        /// </summary>
        internal Record(int tag)
        {
            _tag = tag;
        }

        /// <summary>
        /// Each factory wraps its payload without checking it, so a null payload is stored as
        /// given.
        /// </summary>
        public static Record NewVersion(VersionRecord item)
        {
            return new Version(item);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsVersion
        {
            get { return Tag == 0; }
        }

        public static Record NewConfig(FSharpList<ConfigRecord> item)
        {
            return new Config(item);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsConfig
        {
            get { return Tag == 1; }
        }

        /// <summary>
        /// The Hash case carries only Unit, so its payload holds no data of its own.
        /// </summary>
        public static Record NewHash(Unit item)
        {
            return new Hash(item);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsHash
        {
            get { return Tag == 2; }
        }

        public static Record NewData(LogData item)
        {
            return new Data(item);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsData
        {
            get { return Tag == 3; }
        }

        public static Record NewXml(string item)
        {
            return new Xml(item);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsXml
        {
            get { return Tag == 4; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            get { return _tag; }
        }

        /// <summary>
        /// Feeds the DebuggerDisplay attributes by formatting this record with F# structured %A
        /// printing. ToString uses the same printer with the plain %+A format.
        /// </summary>
        internal object __DebugDisplay()
        {
            var format = new PrintfFormat<FSharpFunc<Record, string>, Unit, string, string, string>("%+0.8A");
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Record, string>>(format).Invoke(this);
        }

        public override string ToString()
        {
            var format = new PrintfFormat<FSharpFunc<Record, string>, Unit, string, string, Record>("%+A");
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Record, string>>(format).Invoke(this);
        }

        public int CompareTo(Record obj)
        {
            // Passes the F# generic comparer down to the payload comparisons.
            return CompareTo(obj, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            // A non-Record argument throws InvalidCastException. A null argument casts to null and
            // reaches the null check below, which returns 1.
            return CompareTo((Record)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Record other = (Record)obj;
            // Every record sorts after null.
            if (other == null)
            {
                return 1;
            }
            // Different cases are ordered by tag difference alone, without looking at payloads: a
            // Version (tag 0) against an Xml (tag 4) gives 0 - 4 = -4, so callers should use only
            // the sign.
            if (_tag != other._tag)
            {
                return _tag - other._tag;
            }
            // The tags are equal here, so each pair of casts below targets the same subclass.
            switch (Tag)
            {
                case 1:
                    return ((Config)this).item.CompareTo(((Config)other).item, comp);
                case 2:
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Unit>(comp, ((Hash)this).item, ((Hash)other).item);
                case 3:
                    return ((Data)this).item.CompareTo(((Data)other).item, comp);
                case 4:
                    // Xml text is ordered by ordinal character codes; comp and culture are not
                    // used.
                    return string.CompareOrdinal(((Xml)this).item, ((Xml)other).item);
                default:
                    // Tag 0, the Version case.
                    return ((Version)this).item.CompareTo(((Version)other).item, comp);
            }
        }

        /// <summary>
        /// Hashes the payload with the case's own rule and then mixes in the tag.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int itemHash;
            switch (Tag)
            {
                case 1:
                    itemHash = ((Config)this).item.GetHashCode(comp);
                    break;
                case 2:
                    itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Unit>(comp, ((Hash)this).item);
                    break;
                case 3:
                    itemHash = ((Data)this).item.GetHashCode(comp);
                    break;
                case 4:
                    string text = ((Xml)this).item;
                    // The Xml hash uses the string's own hash rather than comp, and a null string
                    // hashes to 0.
                    itemHash = text != null ? text.GetHashCode() : 0;
                    break;
                default:
                    itemHash = ((Version)this).item.GetHashCode(comp);
                    break;
            }
            int tag = Tag;
            // Adds a tag-derived term so that equal payload hashes under different cases usually
            // differ. For tag 3 the term is (3 << 6) + (3 >> 2) = 192 + 0 = 192, and for tag 4 it
            // is 256 + 1 = 257; each is summed with the payload hash and the constant -1640531527.
            return -1640531527 + (itemHash + ((tag << 6) + (tag >> 2)));
        }

        /// <summary>
        /// Sealed so the case subclasses cannot replace it; it hashes with the F# generic equality
        /// comparer.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            Record other = obj as Record;
            // Unequal cases return false before any cast, so the casts below only ever meet the
            // same subclass.
            if (other == null || _tag != other._tag)
            {
                return false;
            }
            switch (Tag)
            {
                case 1:
                    return ((Config)this).item.Equals(((Config)other).item, comp);
                case 2:
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Unit>(comp, ((Hash)this).item, ((Hash)other).item);
                case 3:
                    return ((Data)this).item.Equals(((Data)other).item, comp);
                case 4:
                    // The static string.Equals compares ordinally and treats two null Xml payloads
                    // as equal.
                    return string.Equals(((Xml)this).item, ((Xml)other).item);
                default:
                    return ((Version)this).item.Equals(((Version)other).item, comp);
            }
        }

        /// <summary>
        /// Unlike the overload above, this one ignores any caller comparer. Config and Hash use F#
        /// ER equality, while Data and Version call their payload's own Equals.
        /// </summary>
        public bool Equals(Record obj)
        {
            if (obj == null || _tag != obj._tag)
            {
                return false;
            }
            switch (Tag)
            {
                case 1:
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<ConfigRecord>>(((Config)this).item, ((Config)obj).item);
                case 2:
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Unit>(((Hash)this).item, ((Hash)obj).item);
                case 3:
                    return ((Data)this).item.Equals(((Data)obj).item);
                case 4:
                    return string.Equals(((Xml)this).item, ((Xml)obj).item);
                default:
                    return ((Version)this).item.Equals(((Version)obj).item);
            }
        }

        /// <summary>
        /// Null or non-Record objects are unequal. Any other object goes to Equals(Record), not to
        /// the comparer-taking overload.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            Record other = obj as Record;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }

        /// <summary>
        /// Case with tag 0, holding a VersionRecord.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(VersionDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Version : Record
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly VersionRecord item;

            internal Version(VersionRecord item) : base(0)
            {
                this.item = item;
            }

            public VersionRecord Item
            {
                get { return item; }
            }
        }

        /// <summary>
        /// Case with tag 1, holding an F# list of ConfigRecord; equality and ordering compare the
        /// list structurally.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(ConfigDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Config : Record
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<ConfigRecord> item;

            internal Config(FSharpList<ConfigRecord> item) : base(1)
            {
                this.item = item;
            }

            public FSharpList<ConfigRecord> Item
            {
                get { return item; }
            }
        }

        /// <summary>
        /// Case with tag 2, whose only payload is Unit.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(HashDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Hash : Record
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Unit item;

            internal Hash(Unit item) : base(2)
            {
                this.item = item;
            }

            public Unit Item
            {
                get { return item; }
            }
        }

        /// <summary>
        /// Case with tag 3, holding a LogData whose own comparison, hashing and equality are used.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(DataDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Data : Record
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly LogData item;

            internal Data(LogData item) : base(3)
            {
                this.item = item;
            }

            public LogData Item
            {
                get { return item; }
            }
        }

        /// <summary>
        /// Case with tag 4, holding a string that may be null.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(XmlDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Xml : Record
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item;

            internal Xml(string item) : base(4)
            {
                this.item = item;
            }

            public string Item
            {
                get { return item; }
            }
        }

        /// <summary>
        /// Debugger proxy for Version that shows only the payload, instead of the record's tag and
        /// case flags.
        /// </summary>
        internal class VersionDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Version _obj;

            public VersionDebugView(Version obj)
            {
                _obj = obj;
            }

            public VersionRecord Item
            {
                get { return _obj.item; }
            }
        }

        /// <summary>
        /// Debugger proxy for Config that shows only the list payload.
        /// </summary>
        internal class ConfigDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Config _obj;

            public ConfigDebugView(Config obj)
            {
                _obj = obj;
            }

            public FSharpList<ConfigRecord> Item
            {
                get { return _obj.item; }
            }
        }

        /// <summary>
        /// Debugger proxy for Hash that shows only the Unit payload.
        /// </summary>
        internal class HashDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Hash _obj;

            public HashDebugView(Hash obj)
            {
                _obj = obj;
            }

            public Unit Item
            {
                get { return _obj.item; }
            }
        }

        /// <summary>
        /// Debugger proxy for Data that shows only the LogData payload.
        /// </summary>
        internal class DataDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Data _obj;

            public DataDebugView(Data obj)
            {
                _obj = obj;
            }

            public LogData Item
            {
                get { return _obj.item; }
            }
        }

        /// <summary>
        /// Debugger proxy for Xml that shows only the string payload.
        /// </summary>
        internal class XmlDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Xml _obj;

            public XmlDebugView(Xml obj)
            {
                _obj = obj;
            }

            public string Item
            {
                get { return _obj.item; }
            }
        }
    }
}
