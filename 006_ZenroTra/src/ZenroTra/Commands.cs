/*
 * Defines Commands, an F# union-shaped message type with eleven cases. Each case is a nested class
 * that passes its own case number (0 to 10) to the shared _tag field and keeps its payload in
 * readonly fields. Callers build values through the static New* factories and tell cases apart
 * with Tag or the Is* properties. Eight of the cases carry an FSharpAsyncReplyChannel, through
 * which whoever handles the message sends back a typed answer; HandlePacket, DoNotification and
 * Stop carry none. Equality and hashing compare tags here and pass same-tag work to helpers in
 * CommandHandlers.AsyncClosures. Each case also has a debug view class that shows named fields in
 * the debugger.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;

namespace ZenroTra
{
    /// <summary>
    /// The SumType flag marks this class for F# reflection and pattern matching as a union, and
    /// NonPublicRepresentation marks its case layout as not public. The abstract base holds only
    /// the tag; each payload lives in the case class that a New* factory returns. The
    /// CompilationMapping indices on factories and fields must stay in step with the numbers each
    /// case constructor passes to the base.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
    [Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal abstract class Commands : global::System.IEquatable<Commands>, global::System.Collections.IStructuralEquatable
    {
        /// <summary>
        /// Case number, written once by the base constructor and read back through Tag. Both Equals
        /// overloads compare it before looking at any payload. For a value to be read as the right
        /// case, a case's number must be the same in its constructor, its Is* property and its
        /// UnionCase index.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Only reached from the nested case constructors, each of which passes a fixed literal.
        /// For example, DoSetRequest passes 3 and Stop passes 10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal Commands(int _tag)
        {
            this._tag = _tag;
        }

        /// <summary>
        /// Builds case 0 around a byte array. The array reference is stored as given, not copied,
        /// so later writes by the caller to the same array show up in the command. Nothing here
        /// checks for null.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        internal static Commands NewHandlePacket(byte[] item)
        {
            return new Commands.HandlePacket(item);
        }

        /// <summary>
        /// True only when the tag is 0. For example, NewHandlePacket(bytes).IsHandlePacket is true,
        /// and every other Is* property on that value is false, because each one tests a different
        /// tag number.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsHandlePacket
        {
            [DebuggerNonUserCode] get { return Tag == 0; }
        }

        /// <summary>
        /// Case 1: an int plus a reply channel typed Result&lt;float&gt;, through which the handler
        /// of this message answers the waiting sender.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        internal static Commands NewDoGetRequest(int item1, FSharpAsyncReplyChannel<Result<float>> item2)
        {
            return new Commands.DoGetRequest(item1, item2);
        }

        /// <summary>
        /// Tag test for case 1; hidden from the debugger's member list by DebuggerBrowsable Never,
        /// like the other Is* properties.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsDoGetRequest
        {
            [DebuggerNonUserCode] get { return Tag == 1; }
        }

        /// <summary>
        /// Case 2. The three int parameters are kept under their underscored names and exposed on
        /// the case as the properties id, srcId and destId. Because all three are plain ints,
        /// swapping two arguments still compiles, so the call order must match this signature.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
        internal static Commands NewDoClientGetRequest(int _id, int _srcId, int _destId, FSharpAsyncReplyChannel<Result<float>> item4)
        {
            return new Commands.DoClientGetRequest(_id, _srcId, _destId, item4);
        }

        /// <summary>
        /// True only for tag 2.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsDoClientGetRequest
        {
            [DebuggerNonUserCode] get { return Tag == 2; }
        }

        /// <summary>
        /// Case 3: an int, a float value and a reply channel typed Result&lt;Unit&gt;. Unit means
        /// the answer carries no data value of its own beyond what Result itself holds.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
        internal static Commands NewDoSetRequest(int item1, float item2, FSharpAsyncReplyChannel<Result<Unit>> item3)
        {
            return new Commands.DoSetRequest(item1, item2, item3);
        }

        /// <summary>
        /// True only for tag 3.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsDoSetRequest
        {
            [DebuggerNonUserCode] get { return Tag == 3; }
        }

        /// <summary>
        /// Case 4 puts the float fourth, after the two ids, while DoSetRequest puts it second. C#
        /// converts an int to float on its own, so an int placed in the float slot still compiles.
        /// For example, NewDoClientSetRequest(1, 2, 3, 4, ch) is accepted with 4 read as 4.0f.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
        internal static Commands NewDoClientSetRequest(int item1, int _srcId, int _destId, float item4, FSharpAsyncReplyChannel<Result<Unit>> item5)
        {
            return new Commands.DoClientSetRequest(item1, _srcId, _destId, item4, item5);
        }

        /// <summary>
        /// True only for tag 4.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsDoClientSetRequest
        {
            [DebuggerNonUserCode] get { return Tag == 4; }
        }

        /// <summary>
        /// Case 5: an int, an F# list of boxed objects and a reply channel typed
        /// Result&lt;object&gt;. The F# list cannot be changed once built, but the objects inside
        /// it are shared by reference. The factory does not reject a null list.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
        internal static Commands NewDoFunctionCall(int item1, FSharpList<object> item2, FSharpAsyncReplyChannel<Result<object>> item3)
        {
            return new Commands.DoFunctionCall(item1, item2, item3);
        }

        /// <summary>
        /// True only for tag 5.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsDoFunctionCall
        {
            [DebuggerNonUserCode] get { return Tag == 5; }
        }

        /// <summary>
        /// Case 6 puts the list second, before the two ids. This differs from DoClientGetRequest,
        /// where the ids come right after the first int, so argument order differs between the
        /// client cases.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)]
        internal static Commands NewDoClientFunctionCall(int item1, FSharpList<object> item2, int _srcId, int _destId, FSharpAsyncReplyChannel<Result<object>> item5)
        {
            return new Commands.DoClientFunctionCall(item1, item2, _srcId, _destId, item5);
        }

        /// <summary>
        /// True only for tag 6.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsDoClientFunctionCall
        {
            [DebuggerNonUserCode] get { return Tag == 6; }
        }

        /// <summary>
        /// Case 7: an int and a float with no reply channel, so nothing is sent back to the sender
        /// through this message.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)]
        internal static Commands NewDoNotification(int item1, float item2)
        {
            return new Commands.DoNotification(item1, item2);
        }

        /// <summary>
        /// True only for tag 7.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsDoNotification
        {
            [DebuggerNonUserCode] get { return Tag == 7; }
        }

        /// <summary>
        /// Case 8: an array of TelmeRixRequest and a channel that answers with an array of
        /// TelmeRixReponse. The request array is stored by reference, so the caller should not
        /// change it after posting.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 8)]
        internal static Commands NewDoBatch(TelmeRixRequest[] item1, FSharpAsyncReplyChannel<TelmeRixReponse[]> item2)
        {
            return new Commands.DoBatch(item1, item2);
        }

        /// <summary>
        /// True only for tag 8.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsDoBatch
        {
            [DebuggerNonUserCode] get { return Tag == 8; }
        }

        /// <summary>
        /// Case 9: the request array of DoBatch plus the two ids, placed between the array and the
        /// reply channel.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 9)]
        internal static Commands NewDoBatchClient(TelmeRixRequest[] item1, int _srcId, int _destId, FSharpAsyncReplyChannel<TelmeRixReponse[]> item4)
        {
            return new Commands.DoBatchClient(item1, _srcId, _destId, item4);
        }

        /// <summary>
        /// True only for tag 9.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsDoBatchClient
        {
            [DebuggerNonUserCode] get { return Tag == 9; }
        }

        /// <summary>
        /// Case 10 carries an Exception and no reply channel. The factory does not check for null,
        /// so Item may be null.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 10)]
        internal static Commands NewStop(Exception item)
        {
            return new Commands.Stop(item);
        }

        /// <summary>
        /// True only for tag 10, the highest case number in use.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsStop
        {
            [DebuggerNonUserCode] get { return Tag == 10; }
        }

        /// <summary>
        /// Exposes the case number for switch-style branching; every Is* property compares against
        /// it.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Tag
        {
            [DebuggerNonUserCode] get { return _tag; }
        }

        /// <summary>
        /// Used by the DebuggerDisplay attributes on the base and on every case class; ",nq" shows
        /// the string without quotes. PrintFormatToString builds a function from Commands to
        /// string, and Invoke(this) applies it. The layout spec "%+0.8A" is not the "%+A" that
        /// ToString uses, so the debugger text can differ from ToString output for the same value.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Commands, string>>(new PrintfFormat<FSharpFunc<Commands, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Formats the value with F# structured "%+A" printing through the same PrintFormatToString
        /// route as the debugger display.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Commands, string>>(new PrintfFormat<FSharpFunc<Commands, string>, Unit, string, string, Commands>("%+A")).Invoke(this);
        }

        /// <summary>
        /// IStructuralEquatable hashing. It hands the comparer and this value to CommandHashCode,
        /// which computes the hash, with null as the last argument. The null-receiver guard returns
        /// 0 before that call.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (global::System.Object.ReferenceEquals(this, null)) { return 0; }
            return CommandHandlers.AsyncClosures.CommandHashCode(comp, this, null);
        }

        /// <summary>
        /// Sealed, so no case can change it. It passes LanguagePrimitives.GenericEqualityComparer,
        /// so the plain hash and the structural hash match whenever the structural path is given
        /// that same comparer.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Structural equality that takes a comparer. Null on either side is settled first,
        /// non-Commands objects give false, and unequal tags give false. Only same-tag pairs reach
        /// CommandEquals. For example, a HandlePacket (tag 0) against a Stop (tag 10) returns false
        /// without calling the helper.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (global::System.Object.ReferenceEquals(this, null)) { return global::System.Object.ReferenceEquals(obj, null); }
            if (global::System.Object.ReferenceEquals(obj, null)) { return false; }
            // The as cast yields null for any object that is not a Commands; a string, for
            // example, falls through to false on the next check.
            Commands _obj = (obj as Commands);
            if (_obj == null) { return false; }
            // Reads both case numbers into locals so the comparison below is a plain int check.
            var tmp_this = _tag;
            int case_this = (int)tmp_this;
            var tmp_other = _obj._tag;
            int case_other = (int)tmp_other;
            // The helper is reached only when both sides are the same case, and it receives the
            // caller's comparer.
            if (case_this == case_other) { return CommandHandlers.AsyncClosures.CommandEquals(this, _obj, comp, null); }
            return false;
        }

        /// <summary>
        /// IEquatable equality without a comparer. It follows the same null and tag steps as the
        /// structural overload, but same-tag pairs go to CommandsEquals, a different helper from
        /// the CommandEquals used above.
        /// </summary>
        public bool Equals(Commands obj)
        {
            if (global::System.Object.ReferenceEquals(this, null)) { return global::System.Object.ReferenceEquals(obj, null); }
            if (global::System.Object.ReferenceEquals(obj, null)) { return false; }
            var tmp_this = _tag;
            int case_this = tmp_this;
            var tmp_other = obj._tag;
            int case_other = tmp_other;
            // Equal tags, for example two DoNotification values (both 7), reach CommandsEquals;
            // differing tags never do.
            if (case_this == case_other) { return CommandHandlers.AsyncClosures.CommandsEquals(this, obj, null); }
            return false;
        }

        /// <summary>
        /// Sealed route from object equality into the typed overload. A non-Commands argument turns
        /// into null through the as cast and so gives false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            return Equals(obj as Commands);
        }

        /// <summary>
        /// Case 0, holding one byte array. The DebuggerTypeProxy makes the debugger show
        /// HandlePacketDebugView instead of the raw hidden field.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(HandlePacketDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class HandlePacket : Commands
        {
            /// <summary>
            /// Hidden in the debugger; the proxy's Item property shows it instead. Readonly fixes
            /// the reference, not the bytes inside the array.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte[] item;

            [DebuggerNonUserCode]
            internal HandlePacket(byte[] item) : base(0)
            {
                this.item = item;
            }

            /// <summary>
            /// Field(0, 0) marks this as field 0 of case 0 for F# reflection.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            internal byte[] Item
            {
                [DebuggerNonUserCode] get { return this.item; }
            }
        }

        /// <summary>
        /// Case 1: an int and a float-result reply channel, shown in the debugger through
        /// DoGetRequestDebugView.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(DoGetRequestDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class DoGetRequest : Commands
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int item1;

            /// <summary>
            /// The channel the handler uses to answer this request. It is stored as given, and
            /// nothing here checks it for null.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpAsyncReplyChannel<Result<float>> item2;

            [DebuggerNonUserCode]
            internal DoGetRequest(int item1, FSharpAsyncReplyChannel<Result<float>> item2) : base(1)
            {
                this.item1 = item1;
                this.item2 = item2;
            }

            /// <summary>
            /// Field(1, 0) and Field(1, 1) below give case 1's fields in constructor order.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            internal int Item1
            {
                [DebuggerNonUserCode] get { return this.item1; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 1)]
            [DebuggerNonUserCode]
            internal FSharpAsyncReplyChannel<Result<float>> Item2
            {
                [DebuggerNonUserCode] get { return this.item2; }
            }
        }

        /// <summary>
        /// Case 2. Unlike most cases, its ints are stored in underscored fields and exposed through
        /// lowercase properties, with the reply channel last.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(DoClientGetRequestDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class DoClientGetRequest : Commands
        {
            /// <summary>
            /// Backing field for the id property; like the other fields it is hidden from the
            /// debugger in favour of the proxy.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _id;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _srcId;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _destId;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpAsyncReplyChannel<Result<float>> item4;

            [DebuggerNonUserCode]
            internal DoClientGetRequest(int _id, int _srcId, int _destId, FSharpAsyncReplyChannel<Result<float>> item4) : base(2)
            {
                this._id = _id;
                this._srcId = _srcId;
                this._destId = _destId;
                this.item4 = item4;
            }

            /// <summary>
            /// Lowercase property names come from the constructor's underscored parameter names.
            /// Field(2, 0) through Field(2, 3) follow constructor order.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            internal int id
            {
                [DebuggerNonUserCode] get { return this._id; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 1)]
            [DebuggerNonUserCode]
            internal int srcId
            {
                [DebuggerNonUserCode] get { return this._srcId; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 2)]
            [DebuggerNonUserCode]
            internal int destId
            {
                [DebuggerNonUserCode] get { return this._destId; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 3)]
            [DebuggerNonUserCode]
            internal FSharpAsyncReplyChannel<Result<float>> Item4
            {
                [DebuggerNonUserCode] get { return this.item4; }
            }
        }

        /// <summary>
        /// Case 3: an int, a float value and a Unit-result reply channel.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(DoSetRequestDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class DoSetRequest : Commands
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int item1;

            /// <summary>
            /// Value carried by the set request, kept as a 32-bit float.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly float item2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpAsyncReplyChannel<Result<Unit>> item3;

            [DebuggerNonUserCode]
            internal DoSetRequest(int item1, float item2, FSharpAsyncReplyChannel<Result<Unit>> item3) : base(3)
            {
                this.item1 = item1;
                this.item2 = item2;
                this.item3 = item3;
            }

            /// <summary>
            /// Field(3, 0) to Field(3, 2) follow constructor order: int, float, channel.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCode]
            internal int Item1
            {
                [DebuggerNonUserCode] get { return this.item1; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 1)]
            [DebuggerNonUserCode]
            internal float Item2
            {
                [DebuggerNonUserCode] get { return this.item2; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 2)]
            [DebuggerNonUserCode]
            internal FSharpAsyncReplyChannel<Result<Unit>> Item3
            {
                [DebuggerNonUserCode] get { return this.item3; }
            }
        }

        /// <summary>
        /// Case 4: the set request plus the two ids, with the float moved to fourth place.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(DoClientSetRequestDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class DoClientSetRequest : Commands
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int item1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _srcId;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _destId;

            /// <summary>
            /// The float value, stored after both ids, unlike DoSetRequest.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly float item4;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpAsyncReplyChannel<Result<Unit>> item5;

            [DebuggerNonUserCode]
            internal DoClientSetRequest(int item1, int _srcId, int _destId, float item4, FSharpAsyncReplyChannel<Result<Unit>> item5) : base(4)
            {
                this.item1 = item1;
                this._srcId = _srcId;
                this._destId = _destId;
                this.item4 = item4;
                this.item5 = item5;
            }

            /// <summary>
            /// Field(4, 0) to Field(4, 4) follow constructor order; the id properties are
            /// lowercase, as in DoClientGetRequest.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 0)]
            [DebuggerNonUserCode]
            internal int Item1
            {
                [DebuggerNonUserCode] get { return this.item1; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 1)]
            [DebuggerNonUserCode]
            internal int srcId
            {
                [DebuggerNonUserCode] get { return this._srcId; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 2)]
            [DebuggerNonUserCode]
            internal int destId
            {
                [DebuggerNonUserCode] get { return this._destId; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 3)]
            [DebuggerNonUserCode]
            internal float Item4
            {
                [DebuggerNonUserCode] get { return this.item4; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 4)]
            [DebuggerNonUserCode]
            internal FSharpAsyncReplyChannel<Result<Unit>> Item5
            {
                [DebuggerNonUserCode] get { return this.item5; }
            }
        }

        /// <summary>
        /// Case 5: an int, an F# list of boxed objects and an object-result reply channel.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(DoFunctionCallDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class DoFunctionCall : Commands
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int item1;

            /// <summary>
            /// Immutable F# list. An empty list is FSharpList&lt;object&gt;.Empty, which is not the
            /// same as a null reference.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<object> item2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpAsyncReplyChannel<Result<object>> item3;

            [DebuggerNonUserCode]
            internal DoFunctionCall(int item1, FSharpList<object> item2, FSharpAsyncReplyChannel<Result<object>> item3) : base(5)
            {
                this.item1 = item1;
                this.item2 = item2;
                this.item3 = item3;
            }

            /// <summary>
            /// Field(5, 0) to Field(5, 2) follow constructor order.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 0)]
            [DebuggerNonUserCode]
            internal int Item1
            {
                [DebuggerNonUserCode] get { return this.item1; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 1)]
            [DebuggerNonUserCode]
            internal FSharpList<object> Item2
            {
                [DebuggerNonUserCode] get { return this.item2; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 2)]
            [DebuggerNonUserCode]
            internal FSharpAsyncReplyChannel<Result<object>> Item3
            {
                [DebuggerNonUserCode] get { return this.item3; }
            }
        }

        /// <summary>
        /// Case 6: the function-call payload plus the two ids, placed after the list.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(DoClientFunctionCallDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class DoClientFunctionCall : Commands
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int item1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<object> item2;

            /// <summary>
            /// Id values stored between the list and the channel, matching the factory's argument
            /// order.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _srcId;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _destId;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpAsyncReplyChannel<Result<object>> item5;

            [DebuggerNonUserCode]
            internal DoClientFunctionCall(int item1, FSharpList<object> item2, int _srcId, int _destId, FSharpAsyncReplyChannel<Result<object>> item5) : base(6)
            {
                this.item1 = item1;
                this.item2 = item2;
                this._srcId = _srcId;
                this._destId = _destId;
                this.item5 = item5;
            }

            /// <summary>
            /// Field(6, 0) to Field(6, 4) follow constructor order.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 0)]
            [DebuggerNonUserCode]
            internal int Item1
            {
                [DebuggerNonUserCode] get { return this.item1; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 1)]
            [DebuggerNonUserCode]
            internal FSharpList<object> Item2
            {
                [DebuggerNonUserCode] get { return this.item2; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 2)]
            [DebuggerNonUserCode]
            internal int srcId
            {
                [DebuggerNonUserCode] get { return this._srcId; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 3)]
            [DebuggerNonUserCode]
            internal int destId
            {
                [DebuggerNonUserCode] get { return this._destId; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 4)]
            [DebuggerNonUserCode]
            internal FSharpAsyncReplyChannel<Result<object>> Item5
            {
                [DebuggerNonUserCode] get { return this.item5; }
            }
        }

        /// <summary>
        /// Case 7: an int and a float with no reply channel.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(DoNotificationDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class DoNotification : Commands
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int item1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly float item2;

            [DebuggerNonUserCode]
            internal DoNotification(int item1, float item2) : base(7)
            {
                this.item1 = item1;
                this.item2 = item2;
            }

            /// <summary>
            /// Field(7, 0) and Field(7, 1) follow constructor order.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7, 0)]
            [DebuggerNonUserCode]
            internal int Item1
            {
                [DebuggerNonUserCode] get { return this.item1; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7, 1)]
            [DebuggerNonUserCode]
            internal float Item2
            {
                [DebuggerNonUserCode] get { return this.item2; }
            }
        }

        /// <summary>
        /// Case 8: a request array and a channel answered with a response array.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(DoBatchDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class DoBatch : Commands
        {
            /// <summary>
            /// Stored by reference, so the readonly field stops reassignment but not changes to the
            /// array's elements.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly TelmeRixRequest[] item1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpAsyncReplyChannel<TelmeRixReponse[]> item2;

            [DebuggerNonUserCode]
            internal DoBatch(TelmeRixRequest[] item1, FSharpAsyncReplyChannel<TelmeRixReponse[]> item2) : base(8)
            {
                this.item1 = item1;
                this.item2 = item2;
            }

            /// <summary>
            /// Field(8, 0) and Field(8, 1) follow constructor order.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8, 0)]
            [DebuggerNonUserCode]
            internal TelmeRixRequest[] Item1
            {
                [DebuggerNonUserCode] get { return this.item1; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8, 1)]
            [DebuggerNonUserCode]
            internal FSharpAsyncReplyChannel<TelmeRixReponse[]> Item2
            {
                [DebuggerNonUserCode] get { return this.item2; }
            }
        }

        /// <summary>
        /// Case 9: a request array, two ids and a response-array channel.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(DoBatchClientDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class DoBatchClient : Commands
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly TelmeRixRequest[] item1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _srcId;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _destId;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpAsyncReplyChannel<TelmeRixReponse[]> item4;

            [DebuggerNonUserCode]
            internal DoBatchClient(TelmeRixRequest[] item1, int _srcId, int _destId, FSharpAsyncReplyChannel<TelmeRixReponse[]> item4) : base(9)
            {
                this.item1 = item1;
                this._srcId = _srcId;
                this._destId = _destId;
                this.item4 = item4;
            }

            /// <summary>
            /// Field(9, 0) to Field(9, 3) follow constructor order.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9, 0)]
            [DebuggerNonUserCode]
            internal TelmeRixRequest[] Item1
            {
                [DebuggerNonUserCode] get { return this.item1; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9, 1)]
            [DebuggerNonUserCode]
            internal int srcId
            {
                [DebuggerNonUserCode] get { return this._srcId; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9, 2)]
            [DebuggerNonUserCode]
            internal int destId
            {
                [DebuggerNonUserCode] get { return this._destId; }
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9, 3)]
            [DebuggerNonUserCode]
            internal FSharpAsyncReplyChannel<TelmeRixReponse[]> Item4
            {
                [DebuggerNonUserCode] get { return this.item4; }
            }
        }

        /// <summary>
        /// Case 10: carries only an Exception, which may be null since nothing checks it.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(StopDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class Stop : Commands
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Exception item;

            [DebuggerNonUserCode]
            internal Stop(Exception item) : base(10)
            {
                this.item = item;
            }

            /// <summary>
            /// Field(10, 0) marks the single field of case 10.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10, 0)]
            [DebuggerNonUserCode]
            internal Exception Item
            {
                [DebuggerNonUserCode] get { return this.item; }
            }
        }

        /// <summary>
        /// The debugger creates this view with the HandlePacket it is showing. It reads the hidden
        /// field on every access, so it shows the array's current contents.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class HandlePacketDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.HandlePacket _obj;
            [DebuggerNonUserCode]
            public HandlePacketDebugView(Commands.HandlePacket obj) { _obj = obj; }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public byte[] Item
            {
                [DebuggerNonUserCode] get { return _obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for DoGetRequest, listing the int and the reply channel under their
        /// property names.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class DoGetRequestDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.DoGetRequest _obj;
            [DebuggerNonUserCode]
            public DoGetRequestDebugView(Commands.DoGetRequest obj) { _obj = obj; }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCode]
            public int Item1
            {
                [DebuggerNonUserCode] get { return _obj.item1; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 1)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<Result<float>> Item2
            {
                [DebuggerNonUserCode] get { return _obj.item2; }
            }
        }

        /// <summary>
        /// Debugger view for DoClientGetRequest, reading the underscored fields and showing them as
        /// id, srcId and destId, plus the channel.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class DoClientGetRequestDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.DoClientGetRequest _obj;
            [DebuggerNonUserCode]
            public DoClientGetRequestDebugView(Commands.DoClientGetRequest obj) { _obj = obj; }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCode]
            public int id
            {
                [DebuggerNonUserCode] get { return _obj._id; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 1)]
            [DebuggerNonUserCode]
            public int srcId
            {
                [DebuggerNonUserCode] get { return _obj._srcId; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 2)]
            [DebuggerNonUserCode]
            public int destId
            {
                [DebuggerNonUserCode] get { return _obj._destId; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 3)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<Result<float>> Item4
            {
                [DebuggerNonUserCode] get { return _obj.item4; }
            }
        }

        /// <summary>
        /// Debugger view for DoSetRequest: the int, the float value and the Unit-result channel.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class DoSetRequestDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.DoSetRequest _obj;
            [DebuggerNonUserCode]
            public DoSetRequestDebugView(Commands.DoSetRequest obj) { _obj = obj; }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCode]
            public int Item1
            {
                [DebuggerNonUserCode] get { return _obj.item1; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 1)]
            [DebuggerNonUserCode]
            public float Item2
            {
                [DebuggerNonUserCode] get { return _obj.item2; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 2)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<Result<Unit>> Item3
            {
                [DebuggerNonUserCode] get { return _obj.item3; }
            }
        }

        /// <summary>
        /// Debugger view for DoClientSetRequest, in constructor order with the float fourth.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class DoClientSetRequestDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.DoClientSetRequest _obj;
            [DebuggerNonUserCode]
            public DoClientSetRequestDebugView(Commands.DoClientSetRequest obj) { _obj = obj; }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 0)]
            [DebuggerNonUserCode]
            public int Item1
            {
                [DebuggerNonUserCode] get { return _obj.item1; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 1)]
            [DebuggerNonUserCode]
            public int srcId
            {
                [DebuggerNonUserCode] get { return _obj._srcId; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 2)]
            [DebuggerNonUserCode]
            public int destId
            {
                [DebuggerNonUserCode] get { return _obj._destId; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 3)]
            [DebuggerNonUserCode]
            public float Item4
            {
                [DebuggerNonUserCode] get { return _obj.item4; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 4)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<Result<Unit>> Item5
            {
                [DebuggerNonUserCode] get { return _obj.item5; }
            }
        }

        /// <summary>
        /// Debugger view for DoFunctionCall; expanding Item2 lists the boxed arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class DoFunctionCallDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.DoFunctionCall _obj;
            [DebuggerNonUserCode]
            public DoFunctionCallDebugView(Commands.DoFunctionCall obj) { _obj = obj; }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 0)]
            [DebuggerNonUserCode]
            public int Item1
            {
                [DebuggerNonUserCode] get { return _obj.item1; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 1)]
            [DebuggerNonUserCode]
            public FSharpList<object> Item2
            {
                [DebuggerNonUserCode] get { return _obj.item2; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 2)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<Result<object>> Item3
            {
                [DebuggerNonUserCode] get { return _obj.item3; }
            }
        }

        /// <summary>
        /// Debugger view for DoClientFunctionCall, in constructor order with the list before the
        /// ids.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class DoClientFunctionCallDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.DoClientFunctionCall _obj;
            [DebuggerNonUserCode]
            public DoClientFunctionCallDebugView(Commands.DoClientFunctionCall obj) { _obj = obj; }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 0)]
            [DebuggerNonUserCode]
            public int Item1
            {
                [DebuggerNonUserCode] get { return _obj.item1; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 1)]
            [DebuggerNonUserCode]
            public FSharpList<object> Item2
            {
                [DebuggerNonUserCode] get { return _obj.item2; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 2)]
            [DebuggerNonUserCode]
            public int srcId
            {
                [DebuggerNonUserCode] get { return _obj._srcId; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 3)]
            [DebuggerNonUserCode]
            public int destId
            {
                [DebuggerNonUserCode] get { return _obj._destId; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 4)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<Result<object>> Item5
            {
                [DebuggerNonUserCode] get { return _obj.item5; }
            }
        }

        /// <summary>
        /// Debugger view for DoNotification: just the int and the float.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class DoNotificationDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.DoNotification _obj;
            [DebuggerNonUserCode]
            public DoNotificationDebugView(Commands.DoNotification obj) { _obj = obj; }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7, 0)]
            [DebuggerNonUserCode]
            public int Item1
            {
                [DebuggerNonUserCode] get { return _obj.item1; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7, 1)]
            [DebuggerNonUserCode]
            public float Item2
            {
                [DebuggerNonUserCode] get { return _obj.item2; }
            }
        }

        /// <summary>
        /// Debugger view for DoBatch; expanding Item1 shows each request.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class DoBatchDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.DoBatch _obj;
            [DebuggerNonUserCode]
            public DoBatchDebugView(Commands.DoBatch obj) { _obj = obj; }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8, 0)]
            [DebuggerNonUserCode]
            public TelmeRixRequest[] Item1
            {
                [DebuggerNonUserCode] get { return _obj.item1; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8, 1)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<TelmeRixReponse[]> Item2
            {
                [DebuggerNonUserCode] get { return _obj.item2; }
            }
        }

        /// <summary>
        /// Debugger view for DoBatchClient: the request array, both ids and the reply channel.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class DoBatchClientDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.DoBatchClient _obj;
            [DebuggerNonUserCode]
            public DoBatchClientDebugView(Commands.DoBatchClient obj) { _obj = obj; }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9, 0)]
            [DebuggerNonUserCode]
            public TelmeRixRequest[] Item1
            {
                [DebuggerNonUserCode] get { return _obj.item1; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9, 1)]
            [DebuggerNonUserCode]
            public int srcId
            {
                [DebuggerNonUserCode] get { return _obj._srcId; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9, 2)]
            [DebuggerNonUserCode]
            public int destId
            {
                [DebuggerNonUserCode] get { return _obj._destId; }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9, 3)]
            [DebuggerNonUserCode]
            public FSharpAsyncReplyChannel<TelmeRixReponse[]> Item4
            {
                [DebuggerNonUserCode] get { return _obj.item4; }
            }
        }

        /// <summary>
        /// Debugger view for Stop; it shows the carried Exception, which may be null.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class StopDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Commands.Stop _obj;
            [DebuggerNonUserCode]
            public StopDebugView(Commands.Stop obj) { _obj = obj; }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10, 0)]
            [DebuggerNonUserCode]
            public Exception Item
            {
                [DebuggerNonUserCode] get { return _obj.item; }
            }
        }
    }
}
