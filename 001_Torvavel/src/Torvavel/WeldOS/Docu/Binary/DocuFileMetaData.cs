/*
 * Holds three optional strings, a serial number, a version and a platform, as a serializable F#
 * record that supports value equality, hashing, ordering and structured printing. Ordering is
 * lexicographic over the fields in declaration order, serial number first, so the later fields
 * only break ties. Hashing folds the same three fields in the opposite order. The comparer-taking
 * overloads let an outer structural comparison or hash pass its own comparer down to each field
 * instead of the default generic one.
 */
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Binary
{
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class DocuFileMetaData : global::System.IEquatable<DocuFileMetaData>, global::System.Collections.IStructuralEquatable, global::System.IComparable<DocuFileMetaData>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<string> serialNumber;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<string> version;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<string> platform;

        [CompilationMapping(SourceConstructFlags.Field)]
        public FSharpOption<string> SerialNumber
        {
            get
            {
                return this.serialNumber;
            }
        }

        /// <summary>
        /// The number in CompilationMapping is the field's position in the record (SerialNumber
        /// takes the default 0), and F# reflection uses it to recover the field order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<string> Version
        {
            get
            {
                return this.version;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> Platform
        {
            get
            {
                return this.platform;
            }
        }

        /// <summary>
        /// Takes the fields in the same order as their sequence numbers; each option is stored as
        /// passed, and a None argument is simply a null reference.
        /// </summary>
        public DocuFileMetaData(FSharpOption<string> serialNumber, FSharpOption<string> version, FSharpOption<string> platform)
        {
            this.serialNumber = serialNumber;
            this.version = version;
            this.platform = platform;
        }

        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DocuFileMetaData, string>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<DocuFileMetaData, string>, Microsoft.FSharp.Core.Unit, string, string, DocuFileMetaData>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Compares serialNumber, then version, then platform, returning at the first nonzero
        /// result. Under F# option comparison None sorts before any Some, so a record with no
        /// serial number precedes every record that has one, whatever its other fields hold.
        /// </summary>
        public int CompareTo(DocuFileMetaData obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var compare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.serialNumber, obj.serialNumber);
                    // The two checks both return compare unchanged, so together they mean return
                    // if not zero; only a tie falls through to the version comparison.
                    if (compare < 0)
                    {
                        return compare;
                    }

                    if (compare > 0)
                    {
                        return compare;
                    }

                    compare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.version, obj.version);
                    if (compare < 0)
                    {
                        return compare;
                    }

                    if (compare > 0)
                    {
                        return compare;
                    }

                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.platform, obj.platform);
                }

                return 1;
            }
            else
            {
                if (obj != null)
                {
                    return -1;
                }

                return 0;
            }
        }

        /// <summary>
        /// A non-null argument that is not a DocuFileMetaData throws InvalidCastException from the
        /// cast.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((DocuFileMetaData)obj);
        }

        /// <summary>
        /// Uses the same field order as CompareTo(DocuFileMetaData), but each field is compared
        /// through comp instead of the default generic comparer, so a structural comparison started
        /// elsewhere stays on the caller's comparer.
        /// </summary>
        public int CompareTo(object obj, global::System.Collections.IComparer comp)
        {
            var obj2 = (DocuFileMetaData)obj;
            if (this != null)
            {
                if ((DocuFileMetaData)obj != null)
                {
                    var compare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.serialNumber, obj2.serialNumber);
                    if (compare < 0)
                    {
                        return compare;
                    }

                    if (compare > 0)
                    {
                        return compare;
                    }

                    compare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.version, obj2.version);
                    if (compare < 0)
                    {
                        return compare;
                    }

                    if (compare > 0)
                    {
                        return compare;
                    }

                    return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.platform, obj2.platform);
                }

                return 1;
            }
            else
            {
                if ((DocuFileMetaData)obj != null)
                {
                    return -1;
                }

                return 0;
            }
        }

        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                var num = 0;
                // Fields are mixed in reverse order: platform, version, serialNumber. The first
                // step starts from num = 0, so it yields -1640531527 + h(platform). Each later
                // step adds the next field hash to the running value shifted left 6 and right 2,
                // so swapping two fields' values changes the result.
                num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.platform) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.version) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.serialNumber) + ((num << 6) + (num >> 2)));
                return num;
            }

            return 0;
        }

        public sealed override int GetHashCode()
        {
            return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Short-circuits on the first unequal field, starting with serialNumber, and returns false
        /// for null or any object that is not a DocuFileMetaData.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                var obj2 = obj as DocuFileMetaData;
                if (obj2 != null)
                {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.serialNumber, obj2.serialNumber))
                    {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.version, obj2.version))
                        {
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.platform, obj2.platform);
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }
            else
            {
                return obj == null;
            }
        }

        /// <summary>
        /// The as-cast turns an object of another type into null, which Equals(DocuFileMetaData)
        /// then reports as unequal.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            return this.Equals(obj as DocuFileMetaData);
        }

        /// <summary>
        /// Equal only when all three options match under F# equivalence-relation equality, meaning
        /// both are None or both are Some with equal strings; a null argument gives false.
        /// </summary>
        public bool Equals(DocuFileMetaData obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.serialNumber, obj.serialNumber))
                    {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.version, obj.version))
                        {
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.platform, obj.platform);
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }
    }
}
