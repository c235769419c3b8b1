/*
 * Structural hash and equality routines for two tagged unions: a response union with six cases
 * (Tag 0 to 5) and a command union with eleven cases (Tag 0 to 10). Each routine switches on the
 * Tag of its first argument, casts to the matching case class and uses only that case's fields.
 * The hash routines seed an accumulator with the tag number and fold in one field hash at a time
 * with a fixed shift-and-add step. The equality routines compare the same fields in reverse order
 * and stop at the first mismatch. Callers must pass two values of the same case, because the
 * second argument is cast without a check.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;

namespace CommandHandlers
{
    internal static partial class AsyncClosures
    {
        /// <summary>
        /// Computes a structural hash for a response value. Non-primitive fields are hashed through
        /// the supplied comparer, and integer ids are added as they are. The seed is the case's
        /// Tag, so two cases with equal field values still start from different accumulators.
        /// </summary>
        internal static int ResponseHashCode(IEqualityComparer comp, ZenroTra.TelmeRixReponse @this, Unit unitVar)
        {
            // The accumulator is reassigned in every branch before use. Each fold step is num = C
            // + (fieldHash + (num << 6) + (num >> 2)), where C is the constant below. In C#'s
            // default unchecked context, overflow wraps instead of throwing.
            int num = 0;
            // Tag selects the case. The default label shares the case 0 body, so a tag outside 0
            // to 5 would be cast to GetTagResult and fail with InvalidCastException if the object
            // is another class.
            switch (@this.Tag)
            {
                case 0:
                default:
                    {
                        // The cast through object succeeds only when the runtime class matches the
                        // Tag. Tag and class must stay in step.
                        ZenroTra.TelmeRixReponse.GetTagResult getTagResult = (ZenroTra.TelmeRixReponse.GetTagResult)(object)@this;
                        num = 0;
                        // The float is hashed through F# generic hashing with the comparer, not
                        // with float.GetHashCode directly, so a custom comparer can change how
                        // values hash.
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, getTagResult.value) + (num << 6) + (num >> 2));
                        // Fields are folded last-to-first relative to the equality check. The id
                        // is an int, so its value is added directly with no hashing call.
                        num = -1640531527 + (getTagResult.tagId + (num << 6) + (num >> 2));
                        return num;
                    }
                case 1:
                    {
                        ZenroTra.TelmeRixReponse.GetTagErrorResult getTagErrorResult = (ZenroTra.TelmeRixReponse.GetTagErrorResult)(object)@this;
                        num = 1;
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, getTagErrorResult.error) + (num << 6) + (num >> 2));
                        num = -1640531527 + (getTagErrorResult.tagId + (num << 6) + (num >> 2));
                        return num;
                    }
                case 2:
                    {
                        ZenroTra.TelmeRixReponse.SetTagResult setTagResult = (ZenroTra.TelmeRixReponse.SetTagResult)(object)@this;
                        num = 2;
                        // Worked example for tagId = 5. The seed is 2, so the result is
                        // -1640531527 + (5 + 128 + 0) = -1640531394. Here 2 << 6 is 128, and 2 >>
                        // 2 is 0.
                        num = -1640531527 + (setTagResult.tagId + (num << 6) + (num >> 2));
                        return num;
                    }
                case 3:
                    {
                        ZenroTra.TelmeRixReponse.SetTagErrorResult setTagErrorResult = (ZenroTra.TelmeRixReponse.SetTagErrorResult)(object)@this;
                        num = 3;
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, setTagErrorResult.error) + (num << 6) + (num >> 2));
                        num = -1640531527 + (setTagErrorResult.tagId + (num << 6) + (num >> 2));
                        return num;
                    }
                case 4:
                    {
                        ZenroTra.TelmeRixReponse.FunctionCallResult functionCallResult = (ZenroTra.TelmeRixReponse.FunctionCallResult)(object)@this;
                        num = 4;
                        // The return value is typed object, so its hash is dispatched through the
                        // comparer. Any structural hashing of that value depends on the comparer
                        // and on the value's own type.
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<object>(comp, functionCallResult.returnValue) + (num << 6) + (num >> 2));
                        num = -1640531527 + (functionCallResult.functionId + (num << 6) + (num >> 2));
                        return num;
                    }
                case 5:
                    {
                        ZenroTra.TelmeRixReponse.FunctionCallErrorResult functionCallErrorResult = (ZenroTra.TelmeRixReponse.FunctionCallErrorResult)(object)@this;
                        num = 5;
                        // Same two-field pattern as the get and set error cases, but the id field
                        // here is functionId rather than tagId.
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, functionCallErrorResult.error) + (num << 6) + (num >> 2));
                        num = -1640531527 + (functionCallErrorResult.functionId + (num << 6) + (num >> 2));
                        return num;
                    }
            }
        }

        internal static bool ResponseEquals(ZenroTra.TelmeRixReponse @this, ZenroTra.TelmeRixReponse that, IEqualityComparer comp, Unit unitVar)
        {
            // Any Tag outside 1 to 5 falls into the case 0 branch, the same way as in the hash
            // routine.
            switch (@this.Tag)
            {
                case 0:
                default:
                    {
                        ZenroTra.TelmeRixReponse.GetTagResult getTagResult = (ZenroTra.TelmeRixReponse.GetTagResult)(object)@this;
                        ZenroTra.TelmeRixReponse.GetTagResult getTagResult2 = (ZenroTra.TelmeRixReponse.GetTagResult)(object)that;
                        // The integer id is compared first, and && short-circuits, so the float is
                        // read only when the ids match. The float uses plain ==, so a NaN value
                        // never equals itself on this path.
                        return getTagResult.tagId == getTagResult2.tagId && (getTagResult.value == getTagResult2.value);
                    }
                case 1:
                    {
                        ZenroTra.TelmeRixReponse.GetTagErrorResult getTagErrorResult = (ZenroTra.TelmeRixReponse.GetTagErrorResult)(object)@this;
                        ZenroTra.TelmeRixReponse.GetTagErrorResult getTagErrorResult2 = (ZenroTra.TelmeRixReponse.GetTagErrorResult)(object)that;
                        return getTagErrorResult.tagId == getTagErrorResult2.tagId && (getTagErrorResult.error == getTagErrorResult2.error);
                    }
                case 2:
                    {
                        ZenroTra.TelmeRixReponse.SetTagResult setTagResult = (ZenroTra.TelmeRixReponse.SetTagResult)(object)@this;
                        ZenroTra.TelmeRixReponse.SetTagResult setTagResult2 = (ZenroTra.TelmeRixReponse.SetTagResult)(object)that;
                        // SetTagResult carries only an id in the shown code, so two results with
                        // the same tagId are equal.
                        return setTagResult.tagId == setTagResult2.tagId;
                    }
                case 3:
                    {
                        ZenroTra.TelmeRixReponse.SetTagErrorResult setTagErrorResult = (ZenroTra.TelmeRixReponse.SetTagErrorResult)(object)@this;
                        ZenroTra.TelmeRixReponse.SetTagErrorResult setTagErrorResult2 = (ZenroTra.TelmeRixReponse.SetTagErrorResult)(object)that;
                        return setTagErrorResult.tagId == setTagErrorResult2.tagId && (setTagErrorResult.error == setTagErrorResult2.error);
                    }
                case 4:
                    {
                        ZenroTra.TelmeRixReponse.FunctionCallResult functionCallResult = (ZenroTra.TelmeRixReponse.FunctionCallResult)(object)@this;
                        ZenroTra.TelmeRixReponse.FunctionCallResult functionCallResult2 = (ZenroTra.TelmeRixReponse.FunctionCallResult)(object)that;
                        // The untyped return value is compared through the supplied comparer,
                        // which matches how it is hashed in ResponseHashCode.
                        return functionCallResult.functionId == functionCallResult2.functionId && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<object>(comp, functionCallResult.returnValue, functionCallResult2.returnValue));
                    }
                case 5:
                    {
                        ZenroTra.TelmeRixReponse.FunctionCallErrorResult functionCallErrorResult = (ZenroTra.TelmeRixReponse.FunctionCallErrorResult)(object)@this;
                        ZenroTra.TelmeRixReponse.FunctionCallErrorResult functionCallErrorResult2 = (ZenroTra.TelmeRixReponse.FunctionCallErrorResult)(object)that;
                        // Functions are matched by functionId, then by the float error with ==.
                        return functionCallErrorResult.functionId == functionCallErrorResult2.functionId && (functionCallErrorResult.error == functionCallErrorResult2.error);
                    }
            }
        }

        /// <summary>
        /// Equality variant that takes no comparer. Float fields are compared so that two NaN
        /// values count as equal, while all other float values use ==. It shares the same-Tag
        /// precondition and the default-to-case-0 routing with ResponseEquals.
        /// </summary>
        internal static bool ResponseEqualsNanAware(ZenroTra.TelmeRixReponse @this, ZenroTra.TelmeRixReponse obj, Unit unitVar)
        {
            switch (@this.Tag)
            {
                case 0:
                default:
                    {
                        ZenroTra.TelmeRixReponse.GetTagResult getTagResult = (ZenroTra.TelmeRixReponse.GetTagResult)(object)@this;
                        ZenroTra.TelmeRixReponse.GetTagResult getTagResult2 = (ZenroTra.TelmeRixReponse.GetTagResult)(object)obj;
                        if (getTagResult.tagId == getTagResult2.tagId)
                        {
                            float value = getTagResult.value;
                            float value2 = getTagResult2.value;
                            // The test x != x is true only for NaN. If both sides are NaN, the
                            // values are treated as equal. If only one side is NaN, the == below
                            // returns false.
                            if (value != value && value2 != value2)
                            {
                                return true;
                            }
                            // For non-NaN values this is ordinary float equality. For example, 1.5
                            // vs 1.5 gives true, and 0.0 vs -0.0 also gives true.
                            return value == value2;
                        }
                        return false;
                    }
                case 1:
                    {
                        ZenroTra.TelmeRixReponse.GetTagErrorResult getTagErrorResult = (ZenroTra.TelmeRixReponse.GetTagErrorResult)(object)@this;
                        ZenroTra.TelmeRixReponse.GetTagErrorResult getTagErrorResult2 = (ZenroTra.TelmeRixReponse.GetTagErrorResult)(object)obj;
                        if (getTagErrorResult.tagId == getTagErrorResult2.tagId)
                        {
                            float value3 = getTagErrorResult.error;
                            float value4 = getTagErrorResult2.error;
                            // Same NaN rule applied to the error float of a get error. The tagId
                            // must already match before the float is inspected.
                            if (value3 != value3 && value4 != value4)
                            {
                                return true;
                            }
                            return value3 == value4;
                        }
                        return false;
                    }
                case 2:
                    {
                        ZenroTra.TelmeRixReponse.SetTagResult setTagResult = (ZenroTra.TelmeRixReponse.SetTagResult)(object)@this;
                        ZenroTra.TelmeRixReponse.SetTagResult setTagResult2 = (ZenroTra.TelmeRixReponse.SetTagResult)(object)obj;
                        // There is no float field here, so the id comparison alone decides
                        // equality.
                        return setTagResult.tagId == setTagResult2.tagId;
                    }
                case 3:
                    {
                        ZenroTra.TelmeRixReponse.SetTagErrorResult setTagErrorResult = (ZenroTra.TelmeRixReponse.SetTagErrorResult)(object)@this;
                        ZenroTra.TelmeRixReponse.SetTagErrorResult setTagErrorResult2 = (ZenroTra.TelmeRixReponse.SetTagErrorResult)(object)obj;
                        // The set error case follows the same structure: the id guard comes first,
                        // then the NaN-aware float comparison.
                        if (setTagErrorResult.tagId == setTagErrorResult2.tagId)
                        {
                            float value5 = setTagErrorResult.error;
                            float value6 = setTagErrorResult2.error;
                            if (value5 != value5 && value6 != value6)
                            {
                                return true;
                            }
                            return value5 == value6;
                        }
                        return false;
                    }
                case 4:
                    {
                        ZenroTra.TelmeRixReponse.FunctionCallResult functionCallResult = (ZenroTra.TelmeRixReponse.FunctionCallResult)(object)@this;
                        ZenroTra.TelmeRixReponse.FunctionCallResult functionCallResult2 = (ZenroTra.TelmeRixReponse.FunctionCallResult)(object)obj;
                        // The return value uses the ER form of F# generic equality, which also
                        // treats NaN as equal to NaN. This keeps the object-typed case consistent
                        // with the float branches of this method.
                        return functionCallResult.functionId == functionCallResult2.functionId && (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<object>(functionCallResult.returnValue, functionCallResult2.returnValue));
                    }
                case 5:
                    {
                        ZenroTra.TelmeRixReponse.FunctionCallErrorResult functionCallErrorResult = (ZenroTra.TelmeRixReponse.FunctionCallErrorResult)(object)@this;
                        ZenroTra.TelmeRixReponse.FunctionCallErrorResult functionCallErrorResult2 = (ZenroTra.TelmeRixReponse.FunctionCallErrorResult)(object)obj;
                        // The function error case applies the id guard on functionId and then the
                        // same NaN rule to its error float.
                        if (functionCallErrorResult.functionId == functionCallErrorResult2.functionId)
                        {
                            float value7 = functionCallErrorResult.error;
                            float value8 = functionCallErrorResult2.error;
                            if (value7 != value7 && value8 != value8)
                            {
                                return true;
                            }
                            return value7 == value8;
                        }
                        return false;
                    }
            }
        }

        /// <summary>
        /// Computes a structural hash for a command value. It uses the same seed-by-Tag and
        /// shift-and-add fold as ResponseHashCode. Cases that carry a reply channel fold the
        /// channel's hash in first, then the remaining fields. So the hash depends on the channel
        /// object as well as on the request data.
        /// </summary>
        internal static int CommandHashCode(IEqualityComparer comp, ZenroTra.Commands @this, Unit unitVar)
        {
            int num = 0;
            // The default label again routes unknown tags to the case 0 body, where the cast to
            // HandlePacket would fail for any other class.
            switch (@this.Tag)
            {
                case 0:
                default:
                    {
                        ZenroTra.Commands.HandlePacket handlePacket = (ZenroTra.Commands.HandlePacket)(object)@this;
                        num = 0;
                        // The byte array is hashed through F# generic hashing with the comparer,
                        // so its contents, not just its reference, feed the hash.
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comp, handlePacket.item) + (num << 6) + (num >> 2));
                        return num;
                    }
                case 1:
                    {
                        ZenroTra.Commands.DoGetRequest doGetRequest = (ZenroTra.Commands.DoGetRequest)(object)@this;
                        num = 1;
                        // For the two-field get request, the channel is folded first and the
                        // integer id second. Example: with a channel hash h and item1 = 7, num
                        // first becomes -1640531527 + (h + 64 + 0), then -1640531527 + (7 + (num
                        // << 6) + (num >> 2)).
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.Result<float>>>(comp, doGetRequest.item2) + (num << 6) + (num >> 2));
                        num = -1640531527 + (doGetRequest.item1 + (num << 6) + (num >> 2));
                        return num;
                    }
                case 2:
                    {
                        ZenroTra.Commands.DoClientGetRequest doClientGetRequest = (ZenroTra.Commands.DoClientGetRequest)(object)@this;
                        num = 2;
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.Result<float>>>(comp, doClientGetRequest.item4) + (num << 6) + (num >> 2));
                        // The three integer ids are folded in the order _destId, _srcId, _id,
                        // which is the reverse of the equality check below. Swapping _srcId and
                        // _destId changes the result, because each step shifts the earlier
                        // accumulator.
                        num = -1640531527 + (doClientGetRequest._destId + (num << 6) + (num >> 2));
                        num = -1640531527 + (doClientGetRequest._srcId + (num << 6) + (num >> 2));
                        num = -1640531527 + (doClientGetRequest._id + (num << 6) + (num >> 2));
                        return num;
                    }
                case 3:
                    {
                        ZenroTra.Commands.DoSetRequest doSetRequest = (ZenroTra.Commands.DoSetRequest)(object)@this;
                        num = 3;
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.Result<Unit>>>(comp, doSetRequest.item3) + (num << 6) + (num >> 2));
                        // The float payload of a set request is hashed through the comparer before
                        // the integer id is added last.
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, doSetRequest.item2) + (num << 6) + (num >> 2));
                        num = -1640531527 + (doSetRequest.item1 + (num << 6) + (num >> 2));
                        return num;
                    }
                case 4:
                    {
                        ZenroTra.Commands.DoClientSetRequest doClientSetRequest = (ZenroTra.Commands.DoClientSetRequest)(object)@this;
                        num = 4;
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.Result<Unit>>>(comp, doClientSetRequest.item5) + (num << 6) + (num >> 2));
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, doClientSetRequest.item4) + (num << 6) + (num >> 2));
                        // The client set request folds channel, float, both routing ids and then
                        // item1. That makes five fold steps in all after the seed of 4.
                        num = -1640531527 + (doClientSetRequest._destId + (num << 6) + (num >> 2));
                        num = -1640531527 + (doClientSetRequest._srcId + (num << 6) + (num >> 2));
                        num = -1640531527 + (doClientSetRequest.item1 + (num << 6) + (num >> 2));
                        return num;
                    }
                case 5:
                    {
                        ZenroTra.Commands.DoFunctionCall doFunctionCall = (ZenroTra.Commands.DoFunctionCall)(object)@this;
                        num = 5;
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.Result<object>>>(comp, doFunctionCall.item3) + (num << 6) + (num >> 2));
                        // The argument list is an FSharpList, hashed with its own comparer-aware
                        // GetHashCode, so element order and contents both affect the result.
                        num = -1640531527 + (doFunctionCall.item2.GetHashCode(comp) + (num << 6) + (num >> 2));
                        num = -1640531527 + (doFunctionCall.item1 + (num << 6) + (num >> 2));
                        return num;
                    }
                case 6:
                    {
                        ZenroTra.Commands.DoClientFunctionCall doClientFunctionCall = (ZenroTra.Commands.DoClientFunctionCall)(object)@this;
                        num = 6;
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.Result<object>>>(comp, doClientFunctionCall.item5) + (num << 6) + (num >> 2));
                        num = -1640531527 + (doClientFunctionCall._destId + (num << 6) + (num >> 2));
                        num = -1640531527 + (doClientFunctionCall._srcId + (num << 6) + (num >> 2));
                        // In the client function call, the routing ids are folded before the
                        // argument list and the function id. This again mirrors the equality order
                        // in reverse.
                        num = -1640531527 + (doClientFunctionCall.item2.GetHashCode(comp) + (num << 6) + (num >> 2));
                        num = -1640531527 + (doClientFunctionCall.item1 + (num << 6) + (num >> 2));
                        return num;
                    }
                case 7:
                    {
                        ZenroTra.Commands.DoNotification doNotification = (ZenroTra.Commands.DoNotification)(object)@this;
                        num = 7;
                        // The notification case hashes a float and an integer id and carries no
                        // reply channel in the fields used here.
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, doNotification.item2) + (num << 6) + (num >> 2));
                        num = -1640531527 + (doNotification.item1 + (num << 6) + (num >> 2));
                        return num;
                    }
                case 8:
                    {
                        ZenroTra.Commands.DoBatch doBatch = (ZenroTra.Commands.DoBatch)(object)@this;
                        num = 8;
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.TelmeRixReponse[]>>(comp, doBatch.item2) + (num << 6) + (num >> 2));
                        // The request array is hashed through F# generic hashing, so batches
                        // holding equal requests hash alike when the reply channels also hash
                        // alike.
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ZenroTra.TelmeRixRequest[]>(comp, doBatch.item1) + (num << 6) + (num >> 2));
                        return num;
                    }
                case 9:
                    {
                        ZenroTra.Commands.DoBatchClient doBatchClient = (ZenroTra.Commands.DoBatchClient)(object)@this;
                        num = 9;
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.TelmeRixReponse[]>>(comp, doBatchClient.item4) + (num << 6) + (num >> 2));
                        // The client batch adds the two routing ids between the channel and the
                        // request array. Its seed is 9, which keeps it distinct from the plain
                        // batch's seed of 8.
                        num = -1640531527 + (doBatchClient._destId + (num << 6) + (num >> 2));
                        num = -1640531527 + (doBatchClient._srcId + (num << 6) + (num >> 2));
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ZenroTra.TelmeRixRequest[]>(comp, doBatchClient.item1) + (num << 6) + (num >> 2));
                        return num;
                    }
                case 10:
                    {
                        ZenroTra.Commands.Stop stop = (ZenroTra.Commands.Stop)(object)@this;
                        num = 10;
                        // Stop hashes only its exception object, passed to F# generic hashing with
                        // the comparer.
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Exception>(comp, stop.item) + (num << 6) + (num >> 2));
                        return num;
                    }
            }
        }

        /// <summary>
        /// Compares two commands of the same case, for use with CommandHashCode. As with responses,
        /// the that argument is cast without checking its Tag. Every comparison chain uses
        /// short-circuit evaluation, so cheap integer checks usually run before array, list or
        /// channel comparisons.
        /// </summary>
        internal static bool CommandEquals(ZenroTra.Commands @this, ZenroTra.Commands that, IEqualityComparer comp, Unit unitVar)
        {
            switch (@this.Tag)
            {
                case 0:
                default:
                    {
                        ZenroTra.Commands.HandlePacket handlePacket = (ZenroTra.Commands.HandlePacket)(object)@this;
                        ZenroTra.Commands.HandlePacket handlePacket2 = (ZenroTra.Commands.HandlePacket)(object)that;
                        // F# generic equality compares arrays element by element. Two packets
                        // holding the same bytes in different arrays are therefore equal.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comp, handlePacket.item, handlePacket2.item);
                    }
                case 1:
                    {
                        ZenroTra.Commands.DoGetRequest doGetRequest = (ZenroTra.Commands.DoGetRequest)(object)@this;
                        ZenroTra.Commands.DoGetRequest doGetRequest2 = (ZenroTra.Commands.DoGetRequest)(object)that;
                        // The reply channel takes part in equality. Two get requests for the same
                        // id but with different channels are equal only if the comparer considers
                        // the channels equal.
                        return doGetRequest.item1 == doGetRequest2.item1 && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.Result<float>>>(comp, doGetRequest.item2, doGetRequest2.item2));
                    }
                case 2:
                    {
                        ZenroTra.Commands.DoClientGetRequest doClientGetRequest = (ZenroTra.Commands.DoClientGetRequest)(object)@this;
                        ZenroTra.Commands.DoClientGetRequest doClientGetRequest2 = (ZenroTra.Commands.DoClientGetRequest)(object)that;
                        // All three ids must match, and the comparisons run in _id, _srcId,
                        // _destId order before the channel is compared.
                        return doClientGetRequest._id == doClientGetRequest2._id && (doClientGetRequest._srcId == doClientGetRequest2._srcId) && (doClientGetRequest._destId == doClientGetRequest2._destId) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.Result<float>>>(comp, doClientGetRequest.item4, doClientGetRequest2.item4));
                    }
                case 3:
                    {
                        ZenroTra.Commands.DoSetRequest doSetRequest = (ZenroTra.Commands.DoSetRequest)(object)@this;
                        ZenroTra.Commands.DoSetRequest doSetRequest2 = (ZenroTra.Commands.DoSetRequest)(object)that;
                        // The float payload uses ==, so a set request carrying NaN does not
                        // compare equal to an otherwise identical one.
                        return doSetRequest.item1 == doSetRequest2.item1 && (doSetRequest.item2 == doSetRequest2.item2) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.Result<Unit>>>(comp, doSetRequest.item3, doSetRequest2.item3));
                    }
                case 4:
                    {
                        ZenroTra.Commands.DoClientSetRequest doClientSetRequest = (ZenroTra.Commands.DoClientSetRequest)(object)@this;
                        ZenroTra.Commands.DoClientSetRequest doClientSetRequest2 = (ZenroTra.Commands.DoClientSetRequest)(object)that;
                        // The float item4 is compared with == after the id and routing checks, and
                        // the channel is compared last.
                        return doClientSetRequest.item1 == doClientSetRequest2.item1 && (doClientSetRequest._srcId == doClientSetRequest2._srcId) && (doClientSetRequest._destId == doClientSetRequest2._destId) && (doClientSetRequest.item4 == doClientSetRequest2.item4) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.Result<Unit>>>(comp, doClientSetRequest.item5, doClientSetRequest2.item5));
                    }
                case 5:
                    {
                        ZenroTra.Commands.DoFunctionCall doFunctionCall = (ZenroTra.Commands.DoFunctionCall)(object)@this;
                        ZenroTra.Commands.DoFunctionCall doFunctionCall2 = (ZenroTra.Commands.DoFunctionCall)(object)that;
                        // The nested ifs give the same short-circuit behaviour as a && chain. The
                        // function id is checked first, then the argument list, then the reply
                        // channel.
                        if (doFunctionCall.item1 == doFunctionCall2.item1)
                        {
                            FSharpList<object> item = doFunctionCall.item2;
                            FSharpList<object> item2 = doFunctionCall2.item2;
                            // FSharpList.Equals with a comparer walks both lists pairwise, so
                            // lists of different length or order are unequal.
                            if (item.Equals(item2, comp))
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.Result<object>>>(comp, doFunctionCall.item3, doFunctionCall2.item3);
                            }
                            return false;
                        }
                        return false;
                    }
                case 6:
                    {
                        ZenroTra.Commands.DoClientFunctionCall doClientFunctionCall = (ZenroTra.Commands.DoClientFunctionCall)(object)@this;
                        ZenroTra.Commands.DoClientFunctionCall doClientFunctionCall2 = (ZenroTra.Commands.DoClientFunctionCall)(object)that;
                        // The client function call adds the two routing ids between the
                        // argument-list check and the channel check. Each failed step returns
                        // false at once.
                        if (doClientFunctionCall.item1 == doClientFunctionCall2.item1)
                        {
                            FSharpList<object> item3 = doClientFunctionCall.item2;
                            FSharpList<object> item4 = doClientFunctionCall2.item2;
                            if (item3.Equals(item4, comp))
                            {
                                if (doClientFunctionCall._srcId == doClientFunctionCall2._srcId)
                                {
                                    if (doClientFunctionCall._destId == doClientFunctionCall2._destId)
                                    {
                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.Result<object>>>(comp, doClientFunctionCall.item5, doClientFunctionCall2.item5);
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                case 7:
                    {
                        ZenroTra.Commands.DoNotification doNotification = (ZenroTra.Commands.DoNotification)(object)@this;
                        ZenroTra.Commands.DoNotification doNotification2 = (ZenroTra.Commands.DoNotification)(object)that;
                        // Notification equality needs both the integer id and the float to match,
                        // using plain == for the float.
                        return doNotification.item1 == doNotification2.item1 && (doNotification.item2 == doNotification2.item2);
                    }
                case 8:
                    {
                        ZenroTra.Commands.DoBatch doBatch = (ZenroTra.Commands.DoBatch)(object)@this;
                        ZenroTra.Commands.DoBatch doBatch2 = (ZenroTra.Commands.DoBatch)(object)that;
                        // The request arrays are compared element by element through the comparer
                        // before the reply channels.
                        return (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ZenroTra.TelmeRixRequest[]>(comp, doBatch.item1, doBatch2.item1)) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.TelmeRixReponse[]>>(comp, doBatch.item2, doBatch2.item2));
                    }
                case 9:
                    {
                        ZenroTra.Commands.DoBatchClient doBatchClient = (ZenroTra.Commands.DoBatchClient)(object)@this;
                        ZenroTra.Commands.DoBatchClient doBatchClient2 = (ZenroTra.Commands.DoBatchClient)(object)that;
                        // The client batch checks the request array first, then the routing ids,
                        // then the reply channel. This is the reverse of the order used by its
                        // hash.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ZenroTra.TelmeRixRequest[]>(comp, doBatchClient.item1, doBatchClient2.item1) && (doBatchClient._srcId == doBatchClient2._srcId) && (doBatchClient._destId == doBatchClient2._destId) && (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpAsyncReplyChannel<ZenroTra.TelmeRixReponse[]>>(comp, doBatchClient.item4, doBatchClient2.item4));
                    }
                case 10:
                    {
                        ZenroTra.Commands.Stop stop = (ZenroTra.Commands.Stop)(object)@this;
                        ZenroTra.Commands.Stop stop2 = (ZenroTra.Commands.Stop)(object)that;
                        // Stop commands are equal when the comparer considers their exception
                        // objects equal.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Exception>(comp, stop.item, stop2.item);
                    }
            }
        }
    }
}
