/*
 * Represents a request as a closed set of three cases, each a nested subclass of the abstract
 * base: reading a tag by id, writing a float value to a tag, and calling a function by id with an
 * object array of arguments. Callers build values through the static New methods and tell cases
 * apart with the Is properties or the Tag number (0, 1 or 2). The equality and hashing code also
 * switches on that number. Equality and hashing are structural: two requests match when they are
 * the same case with equal fields, using F# core library helpers for the float and array fields.
 * Nested debug-view classes give the debugger a field-by-field display of each case.
 */
using System;
using System.Collections;

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
namespace ZenroTra
{
    /// <summary>
    /// Base of the three request cases. The internal constructor stops code in other assemblies
    /// from deriving from it. The equality and hashing code below assumes every instance is one of
    /// the three nested classes and casts on that basis.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    public abstract class TelmeRixRequest : IEquatable<TelmeRixRequest>, IStructuralEquatable
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TelmeRixRequest()
        {
        }

        /// <summary>
        /// Factory for case 0. The index in CompilationMapping is the same number the Tag property
        /// returns for a GetTag.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        public static TelmeRixRequest NewGetTag(int tagId)
        {
            return new TelmeRixRequest.GetTag(tagId);
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool IsGetTag
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // A type test, so it also holds for any class derived from GetTag.
                return this is TelmeRixRequest.GetTag;
            }
        }

        /// <summary>
        /// Factory for case 1. The float is stored unchanged, NaN included, and the equality
        /// methods treat NaN differently from each other.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        public static TelmeRixRequest NewSetTag(int tagId,float value)
        {
            return new TelmeRixRequest.SetTag(tagId,value);
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool IsSetTag
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this is TelmeRixRequest.SetTag;
            }
        }

        /// <summary>
        /// Factory for case 2. The array is stored as passed and is not copied, so the caller still
        /// holds a live reference to it.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
        public static TelmeRixRequest NewFunctionCall(int functionId,object[] parameters)
        {
            return new TelmeRixRequest.FunctionCall(functionId,parameters);
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool IsFunctionCall
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this is TelmeRixRequest.FunctionCall;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int Tag
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // Tests FunctionCall, then SetTag, and falls through to 0. Any instance that is
                // neither reports the GetTag number. Both Equals methods compare these numbers
                // first, so their later casts only run on two values of the same case.
                return this is TelmeRixRequest.FunctionCall ? (int)(2) : this is TelmeRixRequest.SetTag ? (int)(1) : (int)(0);
            }
        }
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // Called by the DebuggerDisplay attributes on the base and on each case. Formats the
            // whole value with F# structured %A printing, using the width and precision options in
            // the format string.
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TelmeRixRequest, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::ZenroTra.TelmeRixRequest, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            // Uses the same structured %A printing as the debugger display, without the width and
            // precision options. The text shows the case and its fields.
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TelmeRixRequest, string>>(new PrintfFormat<FSharpFunc<TelmeRixRequest, string>, Unit, string, string, TelmeRixRequest>("%+A")).Invoke(this);
        }


        /// <summary>
        /// Seeds a running int with the case number, then mixes in each field with constant +
        /// (fieldHash + ((num &lt;&lt; 6) + (num &gt;&gt; 2))). SetTag and FunctionCall mix their
        /// second field first and their id last. The comparer is passed down so the float and array
        /// fields hash the way the caller's comparer wants.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                TelmeRixRequest sumtypeValue = this;
                if (sumtypeValue is GetTag)
                {
                    GetTag gettagValue = (GetTag)sumtypeValue;
                    num = 0;
                    // Example: GetTag(5) starts from num 0, so both shifts add 0 and the result is
                    // -1640531527 + 5 = -1640531522.
                    num = -1640531527 + (gettagValue . tagId + ((num << 6) + (num >> 2)));
                }
                else
                {
                    if(sumtypeValue is SetTag)
                    {
                        SetTag settagValue = (SetTag)((object)this);
                        num = 1;
                        // Seed is 1, so (1 << 6) + (1 >> 2) = 64 + 0 = 64, and this line gives
                        // -1640531527 + (hash of value + 64). The tag id is then mixed onto that
                        // result by the next line.
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<float>(comp, settagValue.value) + ((num << 6) + (num >> 2)));
                        num = -1640531527 + (settagValue.tagId + ((num << 6) + (num >> 2)));
                    }
                    else
                    {
                        // Anything that is neither GetTag nor SetTag is cast to FunctionCall here.
                        FunctionCall functioncallValue = (FunctionCall)((object)this);
                        num = 2;
                        // Hashes the array through the F# core library with comp. Arrays are
                        // hashed by their elements rather than by reference, so arrays with equal
                        // contents hash alike.
                        num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<object[]>(comp, functioncallValue.parameters) + ((num << 6) + (num >> 2)));
                        num = -1640531527 + (functioncallValue.functionId + ((num << 6) + (num >> 2)));
                    }
                }
                return num;
            }
            return 0;
        }

        /// <summary>
        /// Sealed so every case hashes through the structural version above with the F# generic
        /// equality comparer. This keeps it consistent with Equals for values that compare equal.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Comparer-taking equality from IStructuralEquatable. A null obj, or one that is not a
        /// request, gives false. A different Tag gives false. Otherwise the fields of the shared
        /// case are compared, with the id checked before the second field.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                TelmeRixRequest otherValue = obj as TelmeRixRequest;
                if (otherValue != null)
                {
                    if (this.Tag != otherValue.Tag)
                    {
                        return false;
                    }
                    if (this is SetTag)
                    {
                        SetTag settagValue = (SetTag)((object)this);
                        SetTag otherSettag = (SetTag)((object)otherValue);
                        if (settagValue.tagId == otherSettag.tagId)
                        {
                            // Plain float comparison. Two SetTag values holding NaN are unequal
                            // through this method, though the typed Equals below treats them as
                            // equal.
                            return settagValue.value == otherSettag.value;
                        }
                        return false;
                    }
                    if (this is FunctionCall)
                    {
                        FunctionCall functioncallValue = (FunctionCall)((object)this);
                        FunctionCall otherFunctioncall = (FunctionCall)((object)otherValue);
                        if (functioncallValue.functionId == otherFunctioncall.functionId)
                        {
                            // The arrays are compared through comp, so the caller's comparer
                            // decides how their elements are matched.
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<object[]>(comp, functioncallValue.parameters, otherFunctioncall.parameters);
                        }
                        return false;
                    }
                    // Reached only when both values report Tag 0, so both casts target the GetTag
                    // case.
                    GetTag gettagValue = (GetTag)((object)this);
                    GetTag otherGettag = (GetTag)((object)otherValue);
                    return gettagValue.tagId == otherGettag.tagId;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Typed equality used by Equals(object) and by IEquatable callers. Walks the cases in the
        /// same order as the comparer version, but with fixed F# equality rules instead of a passed
        /// comparer.
        /// </summary>
        public bool Equals(TelmeRixRequest obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (this.Tag != obj.Tag)
                    {
                        return false;
                    }
                    if (this is SetTag)
                    {
                        SetTag settagValue = (SetTag)((object)this);
                        SetTag otherSettag = (SetTag)((object)obj);
                        if (settagValue.tagId == otherSettag.tagId)
                        {
                            float ownValue = settagValue.value;
                            float otherValue = otherSettag.value;
                            // NaN never equals itself under ==, so this check makes two NaN values
                            // compare equal. For example, SetTag(3, NaN) equals another SetTag(3,
                            // NaN) here, which keeps this Equals reflexive.
                            if (float.IsNaN(ownValue) && float.IsNaN(otherValue))
                            {
                                return true;
                            }
                            return ownValue == otherValue;
                        }
                        return false;
                    }
                    if (this is FunctionCall)
                    {
                        FunctionCall functioncallValue = (FunctionCall)((object)this);
                        FunctionCall otherFunctioncall = (FunctionCall)((object)obj);
                        if (functioncallValue.functionId == otherFunctioncall.functionId)
                        {
                            // F# generic equality compares the two arrays element by element. Two
                            // distinct arrays with equal contents therefore match.
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<object[]>(functioncallValue.parameters, otherFunctioncall.parameters);
                        }
                        return false;
                    }
                    GetTag gettagValue = (GetTag)((object)this);
                    GetTag otherGettag = (GetTag)((object)obj);
                    return gettagValue.tagId == otherGettag.tagId;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Sealed so every case compares through the typed Equals. An obj that is null or not a
        /// request gives false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            TelmeRixRequest otherValue = obj as TelmeRixRequest;
            if (otherValue != null)
            {
                return this.Equals(otherValue);
            }
            return false;
        }

        /// <summary>
        /// Case 0: carries only the tag id.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [global::System.Diagnostics.DebuggerTypeProxy(typeof(TelmeRixRequest.GetTagDebugView))]
        public class GetTag : TelmeRixRequest
        {
            /// <summary>
            /// Read directly by the base class equality and hashing and by the debug view. The
            /// TagId property exposes it to callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int tagId;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal GetTag(int tagId)
            {
                this.tagId = tagId;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public int TagId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.tagId;
                }
            }	
        }

        /// <summary>
        /// Case 1: a tag id and the float value that goes with it.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [global::System.Diagnostics.DebuggerTypeProxy(typeof(TelmeRixRequest.SetTagDebugView))]
        public class SetTag : TelmeRixRequest
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int tagId;

            /// <summary>
            /// Hashed before the tag id and compared after it by the base class methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly float value;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SetTag(int tagId,float value)
            {
                this.tagId = tagId;
                this.value = value;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public int TagId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.tagId;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 1)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public float Value
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.value;
                }
            }	
        }

        /// <summary>
        /// Case 2: a function id and its argument array.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [global::System.Diagnostics.DebuggerTypeProxy(typeof(TelmeRixRequest.FunctionCallDebugView))]
        public class FunctionCall : TelmeRixRequest
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int functionId;

            /// <summary>
            /// The caller's array reference as given to the constructor. Equality and hashing look
            /// at its elements, not at its identity.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly object[] parameters;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal FunctionCall(int functionId,object[] parameters)
            {
                this.functionId = functionId;
                this.parameters = parameters;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public int FunctionId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.functionId;
                }
            }
            /// <summary>
            /// Returns the stored array itself. Changing its elements changes what later Equals and
            /// GetHashCode calls see for this request.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 1)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public object[] Parameters
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.parameters;
                }
            }	
        }
        /// <summary>
        /// Debugger proxy named by the DebuggerTypeProxy attribute on GetTag. The debugger lists
        /// its public properties in place of the case's fields, which are hidden with
        /// DebuggerBrowsable Never.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class GetTagDebugView
        {
            /// <summary>
            /// Hidden so the debugger shows only the case's field properties and not the wrapped
            /// object.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal TelmeRixRequest.GetTag _obj;

            [global::System.Diagnostics.DebuggerNonUserCode]
            public GetTagDebugView(TelmeRixRequest.GetTag obj)
            {
                _obj = obj;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public int TagId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _obj.tagId;
                }
            }
        }
        /// <summary>
        /// Debugger proxy for SetTag, listing its tag id and value.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class SetTagDebugView
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal TelmeRixRequest.SetTag _obj;

            [global::System.Diagnostics.DebuggerNonUserCode]
            public SetTagDebugView(TelmeRixRequest.SetTag obj)
            {
                _obj = obj;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public int TagId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _obj.tagId;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 1)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public float Value
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _obj.value;
                }
            }
        }
        /// <summary>
        /// Debugger proxy for FunctionCall, listing its function id and the argument array.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class FunctionCallDebugView
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal TelmeRixRequest.FunctionCall _obj;

            [global::System.Diagnostics.DebuggerNonUserCode]
            public FunctionCallDebugView(TelmeRixRequest.FunctionCall obj)
            {
                _obj = obj;
            }

            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public int FunctionId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _obj.functionId;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 1)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public object[] Parameters
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Hands the debugger the same array the request holds, so the debugger shows
                    // its current elements.
                    return _obj.parameters;
                }
            }
        }

    }
}
