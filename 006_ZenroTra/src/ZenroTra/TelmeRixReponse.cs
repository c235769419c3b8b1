/*
 * Defines a closed set of six response shapes: a tag value read, a tag value write, a function
 * call, and an error form of each. Callers build values only through the static New* methods,
 * which pick the nested case class. Each case class passes its fixed case number to the base
 * constructor, and the Is* properties test that number. Equality and hashing first compare those
 * numbers, then hand off to helpers on CommandHandlers.AsyncClosures. ToString and the debugger
 * display both render the value through F# structured printing.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace ZenroTra
{
    /// <summary>
    /// The CompilationMapping attributes mark this as an F# sum type, so F# code can pattern-match
    /// on these cases. Each case's number in its UnionCase attribute must equal the number its
    /// class passes to the base constructor.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class TelmeRixReponse : IEquatable<TelmeRixReponse>, IStructuralEquatable
    {
        /// <summary>
        /// Holds the case number, 0 through 5, and never changes after construction. Is*, Tag and
        /// both Equals methods all read it, so a case class that passed the wrong number would
        /// report and compare as another case.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Internal, so only code in this assembly can add a case; each nested case passes its own
        /// constant here.
        /// </summary>
        internal TelmeRixReponse(int tag)
        {
            _tag = tag;
        }

        /// <summary>
        /// For example, NewGetTagResult(7, 1.5f) returns a GetTagResult with TagId 7, Value 1.5 and
        /// Tag 0, so IsGetTagResult is true and the other five Is* properties are false.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static TelmeRixReponse NewGetTagResult(int tagId, float value)
        {
            return new GetTagResult(tagId, value);
        }

        /// <summary>
        /// Each Is* property compares Tag with one constant and does no type test, so it is only
        /// correct while the constants match the base-constructor arguments.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsGetTagResult
        {
            get { return Tag == 0; }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static TelmeRixReponse NewGetTagErrorResult(int tagId, float error)
        {
            return new GetTagErrorResult(tagId, error);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsGetTagErrorResult
        {
            get { return Tag == 1; }
        }

        /// <summary>
        /// Unlike the other five cases, this one carries only the tag id and no second value.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static TelmeRixReponse NewSetTagResult(int tagId)
        {
            return new SetTagResult(tagId);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSetTagResult
        {
            get { return Tag == 2; }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
        public static TelmeRixReponse NewSetTagErrorResult(int tagId, float error)
        {
            return new SetTagErrorResult(tagId, error);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSetTagErrorResult
        {
            get { return Tag == 3; }
        }

        /// <summary>
        /// The return value is typed object and is stored as given, so any value, including null,
        /// can be passed.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
        public static TelmeRixReponse NewFunctionCallResult(int functionId, object returnValue)
        {
            return new FunctionCallResult(functionId, returnValue);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsFunctionCallResult
        {
            get { return Tag == 4; }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
        public static TelmeRixReponse NewFunctionCallErrorResult(int functionId, float error)
        {
            return new FunctionCallErrorResult(functionId, error);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsFunctionCallErrorResult
        {
            get { return Tag == 5; }
        }

        /// <summary>
        /// Exposes the stored case number; every Is* property is built on this getter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            get { return _tag; }
        }

        /// <summary>
        /// Called by the DebuggerDisplay attributes on this class and on every case class, so the
        /// debugger's one-line summary uses F# structured formatting instead of the type name.
        /// </summary>
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<TelmeRixReponse, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Uses F# %A-style formatting with a different format string from the debugger summary, so
        /// the two renderings can differ.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<TelmeRixReponse, string>, Unit, string, string, TelmeRixReponse>("%+A")).Invoke(this);
        }

        /// <summary>
        /// The comparer is passed through to the helper, and null is passed as its last argument.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            return CommandHandlers.AsyncClosures.ResponseHashCode(comp, this, null);
        }

        /// <summary>
        /// Sealed, so no case class can replace it; it runs the comparer overload with F#'s generic
        /// equality comparer, which keeps it consistent with the structural hash.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Returns false for null or for an object that is not a TelmeRixReponse, before any helper
        /// is called.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            TelmeRixReponse other = obj as TelmeRixReponse;
            if (other != null)
            {
                // Different case numbers are never equal, even with the same field values:
                // GetTagResult(1, 0f) and GetTagErrorResult(1, 0f) have tags 0 and 1 and return
                // false here. Only same-case pairs reach the helper.
                if (_tag == other._tag)
                {
                    return CommandHandlers.AsyncClosures.ResponseEquals(this, other, comp, null);
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Typed equality follows the same null and tag checks, but it calls ResponseEqualsNanAware
        /// with no comparer, not ResponseEquals. A change made to one of these two paths does not
        /// carry over to the other.
        /// </summary>
        public bool Equals(TelmeRixReponse obj)
        {
            if (obj != null)
            {
                if (_tag == obj._tag)
                {
                    return CommandHandlers.AsyncClosures.ResponseEqualsNanAware(this, obj, null);
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Sealed; it casts, then sends any TelmeRixReponse to the typed Equals, so object equality
        /// follows the NanAware path and not the comparer path.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            TelmeRixReponse other = obj as TelmeRixReponse;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }

        /// <summary>
        /// Case 0. Its fields are readonly and set only in the internal constructor, so a value
        /// never changes after New* has built it.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(GetTagResultDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class GetTagResult : TelmeRixReponse
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int tagId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly float value;

            /// <summary>
            /// Passes 0, the case number matching IsGetTagResult and the UnionCase attribute on
            /// NewGetTagResult.
            /// </summary>
            internal GetTagResult(int tagId, float value) : base(0)
            {
                this.tagId = tagId;
                this.value = value;
            }

            /// <summary>
            /// Field mappings give the case number and then the field's position inside that case;
            /// here that is case 0, field 0.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public int TagId
            {
                get { return tagId; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
            public float Value
            {
                get { return value; }
            }
        }

        /// <summary>
        /// Case 1: a tag id together with a float error, in place of a value.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(GetTagErrorResultDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class GetTagErrorResult : TelmeRixReponse
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int tagId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly float error;

            internal GetTagErrorResult(int tagId, float error) : base(1)
            {
                this.tagId = tagId;
                this.error = error;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public int TagId
            {
                get { return tagId; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
            public float Error
            {
                get { return error; }
            }
        }

        /// <summary>
        /// Case 2, with the single TagId field at position 0.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(SetTagResultDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class SetTagResult : TelmeRixReponse
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int tagId;

            internal SetTagResult(int tagId) : base(2)
            {
                this.tagId = tagId;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public int TagId
            {
                get { return tagId; }
            }
        }

        /// <summary>
        /// Case 3 has the same fields as case 1, so only the case number separates a set error from
        /// a get error with equal contents.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(SetTagErrorResultDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class SetTagErrorResult : TelmeRixReponse
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int tagId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly float error;

            internal SetTagErrorResult(int tagId, float error) : base(3)
            {
                this.tagId = tagId;
                this.error = error;
            }

            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            public int TagId
            {
                get { return tagId; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3, 1)]
            public float Error
            {
                get { return error; }
            }
        }

        /// <summary>
        /// Case 4, the only case whose second field is an object and not a float.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(FunctionCallResultDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class FunctionCallResult : TelmeRixReponse
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int functionId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly object returnValue;

            internal FunctionCallResult(int functionId, object returnValue) : base(4)
            {
                this.functionId = functionId;
                this.returnValue = returnValue;
            }

            [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
            public int FunctionId
            {
                get { return functionId; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4, 1)]
            public object ReturnValue
            {
                get { return returnValue; }
            }
        }

        /// <summary>
        /// Case 5: a function id together with a float error.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(FunctionCallErrorResultDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class FunctionCallErrorResult : TelmeRixReponse
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int functionId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly float error;

            internal FunctionCallErrorResult(int functionId, float error) : base(5)
            {
                this.functionId = functionId;
                this.error = error;
            }

            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            public int FunctionId
            {
                get { return functionId; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
            public float Error
            {
                get { return error; }
            }
        }

        /// <summary>
        /// Named in each case's DebuggerTypeProxy attribute, so when a case is expanded the
        /// debugger shows these properties in place of the hidden raw fields.
        /// </summary>
        internal class GetTagResultDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal GetTagResult _obj;

            /// <summary>
            /// The debugger passes in the object being inspected; the view only reads its internal
            /// fields and changes nothing.
            /// </summary>
            public GetTagResultDebugView(GetTagResult obj)
            {
                _obj = obj;
            }

            public int TagId
            {
                get { return _obj.tagId; }
            }

            public float Value
            {
                get { return _obj.value; }
            }
        }

        internal class GetTagErrorResultDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal GetTagErrorResult _obj;

            public GetTagErrorResultDebugView(GetTagErrorResult obj)
            {
                _obj = obj;
            }

            public int TagId
            {
                get { return _obj.tagId; }
            }

            public float Error
            {
                get { return _obj.error; }
            }
        }

        internal class SetTagResultDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SetTagResult _obj;

            public SetTagResultDebugView(SetTagResult obj)
            {
                _obj = obj;
            }

            public int TagId
            {
                get { return _obj.tagId; }
            }
        }

        internal class SetTagErrorResultDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SetTagErrorResult _obj;

            public SetTagErrorResultDebugView(SetTagErrorResult obj)
            {
                _obj = obj;
            }

            public int TagId
            {
                get { return _obj.tagId; }
            }

            public float Error
            {
                get { return _obj.error; }
            }
        }

        /// <summary>
        /// The return value is shown as the stored object itself, whatever its runtime type.
        /// </summary>
        internal class FunctionCallResultDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FunctionCallResult _obj;

            public FunctionCallResultDebugView(FunctionCallResult obj)
            {
                _obj = obj;
            }

            public int FunctionId
            {
                get { return _obj.functionId; }
            }

            public object ReturnValue
            {
                get { return _obj.returnValue; }
            }
        }

        internal class FunctionCallErrorResultDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FunctionCallErrorResult _obj;

            public FunctionCallErrorResultDebugView(FunctionCallErrorResult obj)
            {
                _obj = obj;
            }

            public int FunctionId
            {
                get { return _obj.functionId; }
            }

            public float Error
            {
                get { return _obj.error; }
            }
        }
    }
}
