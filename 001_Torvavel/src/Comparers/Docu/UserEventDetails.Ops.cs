/*
 * Supplies field-by-field ordering, equality and hashing for UserEventDetails and for the Ok case
 * of RLAlignmentEventDetails. Each comparison walks its fields in a fixed order and returns the
 * first nonzero result, so that order is the sort order. The WithComparer variants keep the same
 * order and send only the Guid or double comparisons to the supplied IComparer. Equality and
 * hashing for UserEventDetails cover the same seven fields. Strings are handled ordinally whatever
 * comparer is passed.
 */
using Torvavel.WeldOS.Docu.Logbook;
using Microsoft.FSharp.Core;
using System;
using System.Collections;

namespace Comparers.Docu
{
    internal static class Logbook
    {
        /// <summary>
        /// Orders by userId, then userName, roleId, roleName and
        /// sessionId, returning at the first field that differs. interfaceType and eventAction
        /// are not compared here: CompareTo orders by them first and calls this only when both tie.
        /// </summary>
        internal static int CompareUserEventDetails(UserEventDetails @this, UserEventDetails obj, Unit unitVar)
        {
            // Both branches below return ret unchanged, so any nonzero result ends the comparison.
            // Results are not normalized to -1 or 1, so callers should test only the sign.
            int ret = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Guid>(LanguagePrimitives.GenericComparer, @this.userId, obj.userId);
            if (ret < 0)
            {
                return ret;
            }
            if (ret > 0)
            {
                return ret;
            }
            // CompareOrdinal compares UTF-16 code units and puts null before any non-null string;
            // "Zed" sorts before "adam" because 'Z' (90) is less than 'a' (97), and the difference
            // can come back as a value other than -1 or 1.
            ret = string.CompareOrdinal(@this.userName, obj.userName);
            if (ret < 0)
            {
                return ret;
            }
            if (ret > 0)
            {
                return ret;
            }
            int ret2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Guid>(LanguagePrimitives.GenericComparer, @this.roleId, obj.roleId);
            if (ret2 < 0)
            {
                return ret2;
            }
            if (ret2 > 0)
            {
                return ret2;
            }
            int ret3 = string.CompareOrdinal(@this.roleName, obj.roleName);
            if (ret3 < 0)
            {
                return ret3;
            }
            if (ret3 > 0)
            {
                return ret3;
            }
            // Two null sessionIds compare as 0, as do two identical strings.
            return string.CompareOrdinal(@this.sessionId, obj.sessionId);
        }

        /// <summary>
        /// Only the two Guid comparisons go through comp; the three strings still use
        /// CompareOrdinal, so a custom comparer cannot change how names or the session id sort.
        /// </summary>
        internal static int CompareUserEventDetailsWithComparer(IComparer comp, UserEventDetails @this, UserEventDetails objTemp, Unit unitVar)
        {
            UserEventDetails obj = objTemp;
            int ret = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Guid>(comp, @this.userId, obj.userId);
            if (ret < 0)
            {
                return ret;
            }
            if (ret > 0)
            {
                return ret;
            }
            int ret2 = string.CompareOrdinal(@this.userName, obj.userName);
            if (ret2 < 0)
            {
                return ret2;
            }
            if (ret2 > 0)
            {
                return ret2;
            }
            int ret3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Guid>(comp, @this.roleId, obj.roleId);
            if (ret3 < 0)
            {
                return ret3;
            }
            if (ret3 > 0)
            {
                return ret3;
            }
            int ret4 = string.CompareOrdinal(@this.roleName, obj.roleName);
            if (ret4 < 0)
            {
                return ret4;
            }
            if (ret4 > 0)
            {
                return ret4;
            }
            return string.CompareOrdinal(@this.sessionId, obj.sessionId);
        }

        /// <summary>
        /// Folds each field into the running value as h = -1640531527 + (fieldHash + (h &lt;&lt; 6)
        /// + (h &gt;&gt; 2)), starting from sessionId and ending with interfaceType. With
        /// h = 0 and a null sessionId, the first step gives -1640531527. Overflow wraps
        /// silently in the default unchecked context.
        /// </summary>
        internal static int HashUserEventDetails(IEqualityComparer comp, UserEventDetails @this, Unit unitVar)
        {
            // Each step shifts the running value left by 6 and arithmetically right by 2 before
            // adding the field hash and the constant; with h = 1, h << 6 is 64 and h >> 2 is 0, so
            // the step adds 64. A negative h stays negative under >>, so -4 >> 2 is -1.
            int hashResult = 0;
            string text = @this.sessionId;
            int textHash;
            // A null string contributes 0, because calling GetHashCode on null would throw
            // NullReferenceException.
            if (!(text == null))
            {
                textHash = text.GetHashCode();
            }
            else
            {
                textHash = 0;
            }
            hashResult = -1640531527 + (textHash + ((hashResult << 6) + (hashResult >> 2)));
            text = @this.roleName;
            if (!(text == null))
            {
                textHash = text.GetHashCode();
            }
            else
            {
                textHash = 0;
            }
            hashResult = -1640531527 + (textHash + ((hashResult << 6) + (hashResult >> 2)));
            // The Guid and union steps hash through comp, but the string steps always use the
            // strings' own GetHashCode, so comp affects only those four steps.
            hashResult = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Guid>(comp, @this.roleId) + ((hashResult << 6) + (hashResult >> 2)));
            text = @this.userName;
            if (!(text == null))
            {
                textHash = text.GetHashCode();
            }
            else
            {
                textHash = 0;
            }
            hashResult = -1640531527 + (textHash + ((hashResult << 6) + (hashResult >> 2)));
            hashResult = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Guid>(comp, @this.userId) + ((hashResult << 6) + (hashResult >> 2)));
            hashResult = -1640531527 + (@this.eventAction.GetHashCode(comp) + ((hashResult << 6) + (hashResult >> 2)));
            hashResult = -1640531527 + (@this.interfaceType.GetHashCode(comp) + ((hashResult << 6) + (hashResult >> 2)));
            return hashResult;
        }

        /// <summary>
        /// Any obj that is not a UserEventDetails, including null, gives false. The fields are
        /// checked in this order: interfaceType, eventAction, userId,
        /// userName, roleId, roleName, sessionId. The first mismatch ends
        /// the check.
        /// </summary>
        internal static bool EqualsUserEventDetails(UserEventDetails @this, object obj, IEqualityComparer comp, Unit unitVar)
        {
            if (obj is UserEventDetails)
            {
                UserEventDetails that = (UserEventDetails)obj;
                UserInterface thisInterface = @this.interfaceType;
                UserInterface thatInterface = that.interfaceType;
                // Union fields and Guids are tested through comp, while the strings use the static
                // string.Equals, which is ordinal and treats two nulls as equal.
                if (thisInterface.Equals((object)thatInterface, comp))
                {
                    EventAction thisAction = @this.eventAction;
                    EventAction thatAction = that.eventAction;
                    if (thisAction.Equals((object)thatAction, comp))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Guid>(comp, @this.userId, that.userId))
                        {
                            if (string.Equals(@this.userName, that.userName))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Guid>(comp, @this.roleId, that.roleId))
                                {
                                    // Because string.Equals is ordinal and case-sensitive, "Admin"
                                    // and "admin" count as different role names here.
                                    return string.Equals(@this.roleName, that.roleName) && string.Equals(@this.sessionId, that.sessionId);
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

        /// <summary>
        /// Orders Ok values by resistanceOld, then inductanceNew, then inductanceOld. CompareTo has
        /// already ordered by resistanceNew and calls this only when that ties, so all four fields
        /// that EqualsRLAlignmentEventDetails checks take part in the ordering.
        /// </summary>
        internal static int CompareRLAlignmentOk(RLAlignmentEventDetails.Ok thisCast, RLAlignmentEventDetails.Ok objCast, Unit unitVar)
        {
            // Only when none of <, > and == holds, which means at least one side is NaN, is the
            // generic comparer consulted. For ordinary numbers the ternaries decide directly: 1.5
            // against 2.0 gives -1.
            int ret = (thisCast.resistanceOld < objCast.resistanceOld) ? -1 : ((thisCast.resistanceOld > objCast.resistanceOld) ? 1 : ((thisCast.resistanceOld == objCast.resistanceOld) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(LanguagePrimitives.GenericComparer, thisCast.resistanceOld, objCast.resistanceOld)));
            if (ret < 0)
            {
                return ret;
            }
            if (ret > 0)
            {
                return ret;
            }
            int ret2 = (thisCast.inductanceNew < objCast.inductanceNew) ? -1 : ((thisCast.inductanceNew > objCast.inductanceNew) ? 1 : ((thisCast.inductanceNew == objCast.inductanceNew) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(LanguagePrimitives.GenericComparer, thisCast.inductanceNew, objCast.inductanceNew)));
            if (ret2 < 0)
            {
                return ret2;
            }
            if (ret2 > 0)
            {
                return ret2;
            }
            // This result is returned as it is, so two Ok values that match on all three fields
            // compared here order as 0.
            return (thisCast.inductanceOld < objCast.inductanceOld) ? -1 : ((thisCast.inductanceOld > objCast.inductanceOld) ? 1 : ((thisCast.inductanceOld == objCast.inductanceOld) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(LanguagePrimitives.GenericComparer, thisCast.inductanceOld, objCast.inductanceOld)));
        }

        /// <summary>
        /// Same field order as CompareRLAlignmentOk. Only the NaN cases reach comp, so for ordinary
        /// doubles the comparer passed in has no effect.
        /// </summary>
        internal static int CompareRLAlignmentOkWithComparer(IComparer comp, RLAlignmentEventDetails.Ok thisCast, RLAlignmentEventDetails.Ok objCast, Unit unitVar)
        {
            int ret = (thisCast.resistanceOld < objCast.resistanceOld) ? -1 : ((thisCast.resistanceOld > objCast.resistanceOld) ? 1 : ((thisCast.resistanceOld == objCast.resistanceOld) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, thisCast.resistanceOld, objCast.resistanceOld)));
            if (ret < 0)
            {
                return ret;
            }
            if (ret > 0)
            {
                return ret;
            }
            int ret2 = (thisCast.inductanceNew < objCast.inductanceNew) ? -1 : ((thisCast.inductanceNew > objCast.inductanceNew) ? 1 : ((thisCast.inductanceNew == objCast.inductanceNew) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, thisCast.inductanceNew, objCast.inductanceNew)));
            if (ret2 < 0)
            {
                return ret2;
            }
            if (ret2 > 0)
            {
                return ret2;
            }
            return (thisCast.inductanceOld < objCast.inductanceOld) ? -1 : ((thisCast.inductanceOld > objCast.inductanceOld) ? 1 : ((thisCast.inductanceOld == objCast.inductanceOld) ? 0 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, thisCast.inductanceOld, objCast.inductanceOld)));
        }

        /// <summary>
        /// Both arguments must be Ok values. Each cast throws InvalidCastException for any value
        /// that is not an Ok, and a null argument throws NullReferenceException at the first field
        /// read.
        /// </summary>
        internal static bool EqualsRLAlignmentEventDetails(RLAlignmentEventDetails @this, RLAlignmentEventDetails obj, Unit unitVar)
        {
            RLAlignmentEventDetails.Ok thisCast = (RLAlignmentEventDetails.Ok)@this;
            RLAlignmentEventDetails.Ok thatCast = (RLAlignmentEventDetails.Ok)obj;
            // Double.Equals treats two NaN values as equal, unlike ==, so a NaN field does not
            // make an Ok value unequal to itself.
            return thisCast.resistanceNew.Equals(thatCast.resistanceNew)
                && thisCast.resistanceOld.Equals(thatCast.resistanceOld)
                && thisCast.inductanceNew.Equals(thatCast.inductanceNew)
                && thisCast.inductanceOld.Equals(thatCast.inductanceOld);
        }
    }
}
