/*
 * Holds one group of log items read from a docu file, together with the file offset just past the
 * last entry and optional file metadata, all exposed read-only. Ordering, hashing and equality are
 * structural over these three fields. Comparison and equality check the item list first, then the
 * end position, then the metadata, while the hash folds the fields in the reverse order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Binary
{
    /// <summary>
    /// A group of LogEntries
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class LogbookRecord : IEquatable<LogbookRecord>, IStructuralEquatable, IComparable<LogbookRecord>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The fields are internal and not readonly, so code in this assembly can change them after
        /// construction; doing so would change the hash of a record already stored in a hash-based
        /// collection.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<LogDataItem> itemList;

        /// <summary>
        /// This is an exclusive offset: for entries ending at byte 99 it holds 100.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int endPosition;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<DocuFileMetaData> metaData;

        /// <summary>
        /// List of log items in this logbook record
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public FSharpList<LogDataItem> Items => itemList;

        /// <summary>
        /// Position of the first byte of the file after the last entry
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int EndFilePositionExclusive => endPosition;

        /// <summary>
        /// Metadata is present if the file type and version are known to us
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<DocuFileMetaData> FileMetaData => metaData;

        /// <summary>
        /// Stores the arguments without any validation.
        /// </summary>
        public LogbookRecord(FSharpList<LogDataItem> items, int endFilePositionExclusive,
            FSharpOption<DocuFileMetaData> fileMetaData)
        {
            itemList = items;
            endPosition = endFilePositionExclusive;
            metaData = fileMetaData;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LogbookRecord, string>>(
                new PrintfFormat<FSharpFunc<LogbookRecord, string>, Unit, string, string, LogbookRecord>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Compares lexicographically: the first non-zero result among the item lists (by F#
        /// generic comparison), the end positions and the metadata options decides. For example,
        /// equal item lists with end positions 40 and 64 give a negative result without the
        /// metadata being looked at. Null sorts before any record.
        /// </summary>
        public int CompareTo(LogbookRecord obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var num = itemList.CompareTo((object)obj.itemList, LanguagePrimitives.GenericComparer);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    num = Operators.Compare(endPosition, obj.endPosition);
                    return num >= 0 ? num > 0 ? num : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(
                            LanguagePrimitives.GenericComparer, metaData, obj.metaData) : num;
                }

                return 1;
            }

            return obj != null ? -1 : 0;
        }

        /// <summary>
        /// Throws InvalidCastException for a non-null argument of another type.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((LogbookRecord)obj);
        }

        /// <summary>
        /// Uses the same field order as CompareTo(LogbookRecord), but the caller's comparer is
        /// applied to the item list and the metadata. The end positions still compare as plain
        /// ints.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            LogbookRecord obj2 = (LogbookRecord)obj;
            if (this != null)
            {
                if ((LogbookRecord)obj != null)
                {
                    var num = itemList.CompareTo((object)obj2.itemList, comp);
                    if (num < 0)
                    {
                        return num;
                    }

                    if (num > 0)
                    {
                        return num;
                    }

                    num = Operators.Compare(endPosition, obj2.endPosition);
                    return num >= 0 ? num > 0 ? num : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, metaData, obj2.metaData) : num;
                }

                return 1;
            }

            return (LogbookRecord)obj != null ? -1 : 0;
        }

        /// <summary>
        /// Folds the field hashes with num = -1640531527 + (fieldHash + (num &lt;&lt; 6) + (num
        /// &gt;&gt; 2)), starting at 0 and taking metadata, then end position, then items. With num
        /// = 0, the first step is just -1640531527 plus the metadata hash. The sums can leave the
        /// int range; in C#'s default unchecked context they wrap.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                num = -1640531527 +
                      (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, metaData) + (((num << 6) + (num >> 2))));
                num = -1640531527 + (((endPosition + ((num << 6) + (num >> 2)))));
                num = -1640531527 + (((itemList.GetHashCode(comp) + (((num << 6) + (num >> 2))))));
                return num;
            }

            return 0;
        }

        /// <returns>A 32-bit signed integer hash code.</returns>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Stops at the first differing field, in the order items, end position, metadata, using
        /// the given comparer for the list and the option.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                LogbookRecord logbookRecord = obj as LogbookRecord;
                if (logbookRecord != null)
                {
                    if (itemList.Equals(logbookRecord.itemList, comp))
                    {
                        if (endPosition == logbookRecord.endPosition)
                        {
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, metaData, logbookRecord.metaData);
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return !(obj != null);
        }

        /// <summary>
        /// Uses the same field order as the comparer overload, but with F#'s ER equality, under
        /// which NaN equals itself wherever floats occur in the items or metadata.
        /// </summary>
        public bool Equals(LogbookRecord obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(itemList, obj.itemList))
                    {
                        if (endPosition == obj.endPosition)
                        {
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(metaData, obj.metaData);
                        }

                        return false;
                    }

                    return false;
                }

                return false;
            }

            return !(obj != null);
        }

        /// <summary>
        /// A null or non-LogbookRecord argument gives false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            LogbookRecord logbookRecord = obj as LogbookRecord;
            if (logbookRecord != null)
            {
                return Equals(logbookRecord);
            }

            return false;
        }
    }
}
