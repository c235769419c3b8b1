/*
 * Defines an exception that carries one float and a two-case Result type holding either a value or
 * an exception. Both hash and compare by content: GetSetError by its float only, Result by its
 * case tag first and then by the held item. Reading Value on a Result gives back the stored value
 * or throws the stored exception.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.Serialization;
using Microsoft.FSharp.Core;

namespace ZenroTra
{
    /// <summary>An error happened during a Get/Set function</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Exception)]
    public class GetSetError : Exception, IStructuralEquatable
    {
        /// <summary>
        /// The only data that hashing and equality look at; the message and inner exception play no
        /// part in them.
        /// </summary>
        internal float payload;

        public GetSetError(float data0)
        {
            payload = data0;
        }

        /// <summary>
        /// Leaves payload at its default of 0.
        /// </summary>
        public GetSetError()
        {
        }

        protected GetSetError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public float Data0
        {
            get { return payload; }
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // Adds the fixed constant to the float's hash; a float hashing to 7 gives -1640531520.
            return -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, Data0);
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // Compares Data0 with ==, so two NaN payloads are unequal under this overload.
            var other = obj as GetSetError;
            if (other == null)
            {
                return false;
            }
            return Data0 == other.Data0;
        }

        public bool Equals(Exception obj)
        {
            var other = obj as GetSetError;
            if (other == null)
            {
                return false;
            }
            float mine = Data0;
            float theirs = other.Data0;
            // Two NaN payloads count as equal here, so an error with a NaN payload still equals
            // itself under this overload.
            if (float.IsNaN(mine) && float.IsNaN(theirs))
            {
                return true;
            }
            return mine == theirs;
        }

        public override bool Equals(object obj)
        {
            // Null and non-exceptions give false; any exception is passed on, and one that is not
            // a GetSetError is rejected there.
            var exception = obj as Exception;
            if (exception != null)
            {
                return Equals(exception);
            }
            return false;
        }
    }

    /// <summary>
    /// Tag 0 is Success and tag 1 is Error; the internal constructor keeps the two nested classes
    /// as the only cases that can be created outside this assembly.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class Result<T> : IEquatable<Result<T>>, IStructuralEquatable
    {
        internal Result()
        {
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static Result<T> NewSuccess(T item)
        {
            return new Success(item);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSuccess
        {
            get { return this is Success; }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static Result<T> NewError(Exception item)
        {
            return new Error(item);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsError
        {
            get { return this is Error; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            get { return this is Error ? 1 : 0; }
        }

        /// <summary>
        /// Feeds the debugger display attribute, using %+0.8A formatting.
        /// </summary>
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<Result<T>, string>, Unit, string, string, Result<T>>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<Result<T>, string>, Unit, string, string, Result<T>>("%+A")).Invoke(this);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // Success hashes as constant plus item hash and Error adds 64 more, so an item hashing
            // to 10 gives -1640531517 as Success and -1640531453 as Error.
            var success = this as Success;
            if (success != null)
            {
                return -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, success.item);
            }
            var error = (Error)this;
            return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, error.item) + 64);
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            var other = obj as Result<T>;
            // The tag check comes first, so the casts to Success or Error below always match the
            // case of both sides.
            if (other == null || Tag != other.Tag)
            {
                return false;
            }
            var success = this as Success;
            if (success != null)
            {
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, success.item, ((Success)other).item);
            }
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ((Error)this).item, ((Error)other).item);
        }

        public T Value
        {
            get
            {
                // An Error throws its stored exception instead of returning; only a Success yields
                // its item.
                var error = this as Error;
                if (error != null)
                {
                    throw error.item;
                }
                return ((Success)this).item;
            }
        }

        public bool Equals(Result<T> obj)
        {
            if (obj == null || Tag != obj.Tag)
            {
                return false;
            }
            var success = this as Success;
            if (success != null)
            {
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(success.item, ((Success)obj).item);
            }
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((Error)this).item, ((Error)obj).item);
        }

        public sealed override bool Equals(object obj)
        {
            // Anything that is not a Result of the same T, including null, gives false.
            var other = obj as Result<T>;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }

        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Success : Result<T>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly T item;

            internal Success(T item)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public T Item
            {
                get { return item; }
            }
        }

        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Error : Result<T>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Exception item;

            internal Error(Exception item)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public Exception Item
            {
                get { return item; }
            }
        }
    }
}
