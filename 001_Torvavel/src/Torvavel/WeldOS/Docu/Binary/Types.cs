/*
 * Defines two record types, each with structural equality, hashing and ordering over its two
 * fields. VersionRecord pairs a magic byte array with a 16-bit version and orders by the array
 * contents first, then by version. ConfigRecord pairs a 16-bit uid with an F# list of ConfigEntry
 * values and orders by uid, then by the list. In each type the object-typed and comparer-taking
 * members use the same field order as the typed ones. Sorting, equality and dictionary lookups
 * therefore depend on the same two fields.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Binary
{
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class VersionRecord : IEquatable<VersionRecord>, IStructuralEquatable, IComparable<VersionRecord>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal byte[] magicBytes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ushort versionNumber;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public byte[] magicNumber => magicBytes;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public ushort version => versionNumber;

        public VersionRecord(byte[] magicNumber, ushort version)
        {
            magicBytes = magicNumber;
            versionNumber = version;
        }

        public override string ToString()
        {
            // Renders the whole record with F#'s structured %+A printf format instead of a
            // hand-written field list.
            var format = new PrintfFormat<FSharpFunc<VersionRecord, string>, Unit, string, string, VersionRecord>("%+A");
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<VersionRecord, string>>(format).Invoke(this);
        }

        public int CompareTo(VersionRecord obj)
        {
            // A null argument sorts before any record, so a record always compares greater than
            // null.
            if (obj == null)
            {
                return 1;
            }

            // Compares the two arrays by content, not by reference; a nonzero result decides the
            // order before the version is read.
            int magicComparison = LanguagePrimitives.GenericComparisonWithComparer(LanguagePrimitives.GenericComparer, magicBytes, obj.magicBytes);
            if (magicComparison != 0)
            {
                return magicComparison;
            }

            // Versions only break ties between equal magic arrays, e.g. equal arrays with versions
            // 2 and 5 give -1.
            if (versionNumber < obj.versionNumber)
            {
                return -1;
            }
            return versionNumber > obj.versionNumber ? 1 : 0;
        }

        public int CompareTo(object obj)
        {
            // A direct cast: a null argument reaches the null check and returns 1, while an object
            // of another type throws InvalidCastException.
            return CompareTo((VersionRecord)obj);
        }

        /// <summary>
        /// Same order as the typed overload, but the array comparison uses the caller's comparer
        /// instead of the default generic comparer.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (VersionRecord)obj;
            if (other == null)
            {
                return 1;
            }

            int magicComparison = LanguagePrimitives.GenericComparisonWithComparer(comp, magicBytes, other.magicBytes);
            if (magicComparison != 0)
            {
                return magicComparison;
            }

            if (versionNumber < other.versionNumber)
            {
                return -1;
            }
            return versionNumber > other.versionNumber ? 1 : 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            // With hash starting at 0 the shifted terms are 0, so this step yields -1640531527 +
            // versionNumber, e.g. -1640531524 for version 3. The next step adds the array hash
            // plus that value shifted left by 6 and right by 2, so swapping the steps would change
            // the result.
            hash = -1640531527 + (versionNumber + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, magicBytes) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public sealed override int GetHashCode()
        {
            // Parameterless hashing goes through the comparer-taking overload with the default
            // generic equality comparer.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // An as-cast, so null or another type yields false instead of throwing.
            var other = obj as VersionRecord;
            if (other == null)
            {
                return false;
            }
            // Arrays are compared by content under the given comparer; the version is only checked
            // once they match.
            if (LanguagePrimitives.GenericEqualityWithComparer(comp, magicBytes, other.magicBytes))
            {
                return versionNumber == other.versionNumber;
            }
            return false;
        }

        public bool Equals(VersionRecord obj)
        {
            if (obj == null)
            {
                return false;
            }
            // The typed IEquatable path uses F# equivalence-relation equality for the arrays.
            if (LanguagePrimitives.GenericEqualityER(magicBytes, obj.magicBytes))
            {
                return versionNumber == obj.versionNumber;
            }
            return false;
        }

        public sealed override bool Equals(object obj)
        {
            var other = obj as VersionRecord;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// <summary>
    /// Sealed record of a 16-bit uid and a list of ConfigEntry values, ordered by uid and by the
    /// list only when the uids are equal.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ConfigRecord : IEquatable<ConfigRecord>, IStructuralEquatable, IComparable<ConfigRecord>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ushort uid;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<ConfigEntry> entries;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public ushort Uid => uid;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpList<ConfigEntry> Entries => entries;

        public ConfigRecord(ushort uid, FSharpList<ConfigEntry> entries)
        {
            this.uid = uid;
            this.entries = entries;
        }

        public override string ToString()
        {
            var format = new PrintfFormat<FSharpFunc<ConfigRecord, string>, Unit, string, string, ConfigRecord>("%+A");
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ConfigRecord, string>>(format).Invoke(this);
        }

        public int CompareTo(ConfigRecord obj)
        {
            if (obj == null)
            {
                return 1;
            }

            // Orders numerically by uid, e.g. uid 4 against uid 9 gives -1 and the lists are never
            // compared.
            int uidComparison = uid < obj.uid ? -1 : (uid > obj.uid ? 1 : 0);
            if (uidComparison != 0)
            {
                return uidComparison;
            }
            // With equal uids the lists decide, using the default generic comparer on their
            // elements.
            return entries.CompareTo((object)obj.entries, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            // A direct cast: null returns 1 through the typed overload, and another type throws
            // InvalidCastException.
            return CompareTo((ConfigRecord)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            var other = (ConfigRecord)obj;
            if (other == null)
            {
                return 1;
            }

            int uidComparison = uid < other.uid ? -1 : (uid > other.uid ? 1 : 0);
            if (uidComparison != 0)
            {
                return uidComparison;
            }
            // Passes the caller's comparer down to the list, where the typed overload uses the
            // default one.
            return entries.CompareTo((object)other.entries, comp);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int hash = 0;
            // Hashes the list first and the uid second, the reverse of the comparison order;
            // starting from 0 this step gives -1640531527 plus the list hash.
            hash = -1640531527 + (entries.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (uid + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            var other = obj as ConfigRecord;
            if (other == null)
            {
                return false;
            }
            // The uid check comes first, so the list is only walked when the uids match.
            if (uid == other.uid)
            {
                return entries.Equals((object)other.entries, comp);
            }
            return false;
        }

        public bool Equals(ConfigRecord obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (uid == obj.uid)
            {
                return LanguagePrimitives.GenericEqualityER(entries, obj.entries);
            }
            return false;
        }

        public sealed override bool Equals(object obj)
        {
            var other = obj as ConfigRecord;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }
}
