/*
 * Bundles the data for one welding as a serializable F# record. It holds a completion flag, its
 * LogDataItem values, two byte arrays, an integer end position, lists of error and
 * limit-monitoring item groups, and optional file metadata. Unlike ActualValue, DocuFileMetaData
 * and Section, its ordering, hashing and comparer-based equality are handed to helpers in
 * Comparers.Records.Types, while Equals(Welding) compares all eight fields itself. The members
 * here add null handling around those helpers: a null argument sorts first and is unequal to any
 * instance.
 */
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Binary
{
    [System.Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Welding : global::System.IEquatable<Welding>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Welding>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal bool isCompleted;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal Microsoft.FSharp.Collections.FSharpList<LogDataItem> values;

        /// <summary>
        /// Byte arrays are stored by reference and are mutable, so a caller writing into them
        /// afterwards changes what this record holds and how Equals(Welding) judges it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal byte[] headerBytes;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal byte[] weldingBytes;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal int endFilePositionExclusive;

        /// <summary>
        /// Each error and each limit-monitoring event is itself a list of LogDataItem, so these
        /// fields are lists of lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Collections.FSharpList<LogDataItem>> errors;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Collections.FSharpList<LogDataItem>> limitMonitoringEvents;

        /// <summary>
        /// None is represented as null, so from C# a missing metadata record shows up as a null
        /// FileMetaData.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal FSharpOption<DocuFileMetaData> fileMetaData;

        [CompilationMapping(SourceConstructFlags.Field)]
        public bool IsCompleted
        {
            get
            {
                return this.isCompleted;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public Microsoft.FSharp.Collections.FSharpList<LogDataItem> Values
        {
            get
            {
                return this.values;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public byte[] HeaderBytes
        {
            get
            {
                return this.headerBytes;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public byte[] WeldingBytes
        {
            get
            {
                return this.weldingBytes;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public int EndFilePositionExclusive
        {
            get
            {
                return this.endFilePositionExclusive;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Collections.FSharpList<LogDataItem>> Errors
        {
            get
            {
                return this.errors;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Collections.FSharpList<LogDataItem>> LimitMonitoringEvents
        {
            get
            {
                return this.limitMonitoringEvents;
            }
        }

        /// <summary>
        /// Sequence numbers 0 to 7 follow the constructor's parameter order, which F# reflection
        /// relies on to read and build the record.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<DocuFileMetaData> FileMetaData
        {
            get
            {
                return this.fileMetaData;
            }
        }

        /// <summary>
        /// Assigns each argument to its field unchanged, without copying the arrays or lists and
        /// without checking the end position.
        /// </summary>
        public Welding(bool isCompleted, Microsoft.FSharp.Collections.FSharpList<LogDataItem> values, byte[] headerBytes, byte[] weldingBytes, int endFilePositionExclusive, Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Collections.FSharpList<LogDataItem>> errors, Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Collections.FSharpList<LogDataItem>> limitMonitoringEvents, FSharpOption<DocuFileMetaData> fileMetaData)
        {
            this.isCompleted = isCompleted;
            this.values = values;
            this.headerBytes = headerBytes;
            this.weldingBytes = weldingBytes;
            this.endFilePositionExclusive = endFilePositionExclusive;
            this.errors = errors;
            this.limitMonitoringEvents = limitMonitoringEvents;
            this.fileMetaData = fileMetaData;
        }

        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Welding, string>>(new Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<Welding, string>, Microsoft.FSharp.Core.Unit, string, string, Welding>("%+A")).Invoke(this);
        }

        /// <summary>
        /// After the null checks, the ordering is whatever
        /// Comparers.Records.Types.CompareWeldingHeaders returns; this overload passes no comparer,
        /// unlike the IComparer overload below.
        /// </summary>
        public int CompareTo(Welding obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return Comparers.Records.Types.CompareWeldingHeaders(this, obj, null);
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
        /// Casts without a type test, so an argument of another type throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((Welding)obj);
        }

        /// <summary>
        /// Hands the caller's comparer to CompareWeldingHeadersWithComparer, so a structural
        /// comparison of a larger value reaches the helper with the same comp.
        /// </summary>
        public int CompareTo(object obj, global::System.Collections.IComparer comp)
        {
            var obj2 = (Welding)obj;
            if (this != null)
            {
                if ((Welding)obj != null)
                {
                    return Comparers.Records.Types.CompareWeldingHeadersWithComparer(comp, this, obj2, null);
                }

                return 1;
            }
            else
            {
                if ((Welding)obj != null)
                {
                    return -1;
                }

                return 0;
            }
        }

        /// <summary>
        /// Hashing is delegated entirely to HashWelding with the given comparer; GetHashCode()
        /// below routes here with the F# generic equality comparer.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                return Comparers.Records.Types.HashWelding(comp, this, null);
            }

            return 0;
        }

        public sealed override int GetHashCode()
        {
            return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Null or non-Welding arguments give false here; otherwise the result is EqualsWelding's,
        /// with comp passed along.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                var obj2 = obj as Welding;
                if (obj2 != null)
                {
                    return Comparers.Records.Types.EqualsWelding(this, obj2, comp, null);
                }

                return false;
            }
            else
            {
                return obj == null;
            }
        }

        /// <summary>
        /// Checks the fields in declaration order and stops at the first mismatch. isCompleted and
        /// endFilePositionExclusive are compared with ==, and the rest with F# equivalence-relation
        /// equality. Under that equality the byte arrays match only with the same length and equal
        /// bytes, and the metadata options match when both are None or both hold equal records.
        /// </summary>
        public bool Equals(Welding obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (this.isCompleted == obj.isCompleted)
                    {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<LogDataItem>>(this.values, obj.values))
                        {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(this.headerBytes, obj.headerBytes))
                            {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(this.weldingBytes, obj.weldingBytes))
                                {
                                    if (this.endFilePositionExclusive == obj.endFilePositionExclusive)
                                    {
                                        // Error groups and limit-monitoring groups are compared as
                                        // whole nested lists, so the same groups in a different
                                        // order make two weldings unequal.
                                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Collections.FSharpList<LogDataItem>>>(this.errors, obj.errors))
                                        {
                                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Collections.FSharpList<LogDataItem>>>(this.limitMonitoringEvents, obj.limitMonitoringEvents))
                                            {
                                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<DocuFileMetaData>>(this.fileMetaData, obj.fileMetaData);
                                            }

                                            return false;
                                        }

                                        return false;
                                    }

                                    return false;
                                }

                                return false;
                            }

                            return false;
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return obj == null;
        }

        /// <summary>
        /// The as-cast maps other types to null, so they come out unequal through Equals(Welding).
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            return this.Equals(obj as Welding);
        }
    }
}
