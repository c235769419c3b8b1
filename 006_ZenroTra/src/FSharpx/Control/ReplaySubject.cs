/*
 * Exposes a subject that both receives and serves values of T by turning every observer call,
 * subscription and control request into a BufferAgentMessage posted to one agent. The class keeps
 * no values or observers itself, so each call returns as soon as its message is posted. All
 * buffering and observer work belongs to whatever consumes the agent's messages. BufferAgentState
 * is a three-case tagged value (Normal, Faulted with an exception, Finished) with structural
 * equality, hashing, text output and a debugger view for each case. The agent field must be
 * assigned before any member is used, because each member dereferences it.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace FSharpx.Control
{
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public partial class ReplaySubject<T> : IDisposable, ISubject<T, T>
    {
        /// <summary>
        /// This is the single channel for every member below. Each member dereferences it without a
        /// null check, so calling any of them before it is set throws NullReferenceException.
        /// </summary>
        internal global::ZenroTra.BetterActor<BufferAgentMessage<T>> agent;

        /// <summary>
        /// Wraps the value in a Next message. The public OnNext, OnError and OnCompleted post the
        /// same messages as their explicit IObserver counterparts, so calling through either
        /// surface has the same effect.
        /// </summary>
        public void OnNext(T value)
        {
            agent.Post(global::FSharpx.Control.BufferAgentMessage<T>.NewNext(value));
        }

        public void OnError(Exception error)
        {
            agent.Post(global::FSharpx.Control.BufferAgentMessage<T>.NewError(error));
        }

        public void OnCompleted()
        {
            agent.Post(global::FSharpx.Control.BufferAgentMessage<T>.Completed);
        }

        /// <summary>
        /// Delegates to subscribe, so the public and IObservable entry points share one
        /// registration path.
        /// </summary>
        public IDisposable Subscribe(IObserver<T> observer)
        {
            return subscribe(observer);
        }

        /// <summary>
        /// Posts Stop without catching anything. Unlike IDisposable.Dispose, it lets any exception
        /// from Post reach the caller, including the two kinds Dispose swallows.
        /// </summary>
        public void Stop()
        {
            agent.Post(global::FSharpx.Control.BufferAgentMessage<T>.Stop);
        }

        /// <summary>
        /// Only posts a Reset message. Whatever a reset does to stored values or subscribers is
        /// decided by the message's consumer, not in this class.
        /// </summary>
        public void Reset()
        {
            agent.Post(global::FSharpx.Control.BufferAgentMessage<T>.Reset);
        }

        /// <summary>
        /// Registers the observer by posting an Add message, then returns a Subscription built from
        /// this subject and the observer.
        /// </summary>
        internal IDisposable subscribe(IObserver<T> observer)
        {
            // The Add is posted before the handle is created, so it is already queued even if the
            // caller discards the returned IDisposable.
            agent.Post(global::FSharpx.Control.BufferAgentMessage<T>.NewAdd(observer));
            return new CommandHandlers.ReplaySubjectSupport.Subscription<T>(this, observer);
        }

        void IObserver<T>.OnNext(T value)
        {
            agent.Post(global::FSharpx.Control.BufferAgentMessage<T>.NewNext(value));
        }

        void IObserver<T>.OnError(Exception error)
        {
            agent.Post(global::FSharpx.Control.BufferAgentMessage<T>.NewError(error));
        }

        void IObserver<T>.OnCompleted()
        {
            agent.Post(global::FSharpx.Control.BufferAgentMessage<T>.Completed);
        }

        IDisposable IObservable<T>.Subscribe(IObserver<T> observer)
        {
            return subscribe(observer);
        }

        /// <summary>
        /// Posts Stop but swallows MailboxProcessorFinishedException and ObjectDisposedException
        /// from Post. A repeated Dispose, or one after shutdown, therefore completes quietly when
        /// Post fails with either of those, while any other exception still propagates.
        /// </summary>
        void IDisposable.Dispose()
        {
            try
            {
                agent.Post(global::FSharpx.Control.BufferAgentMessage<T>.Stop);
            }
            catch (global::ZenroTra.MailboxProcessorFinishedException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }


    /// <summary>
    /// Records which of three cases an agent is in: Normal, Faulted carrying an exception, or
    /// Finished. Each case is its own nested subclass, and Tag numbers them 0, 1 and 2.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
    internal abstract class BufferAgentState : IEquatable<BufferAgentState>, IStructuralEquatable
    {
        /// <summary>
        /// Normal and Finished carry no data, so the Normal and Finished properties hand out one
        /// shared instance of each. NewFaulted allocates a fresh Faulted on every call.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly BufferAgentState _unique_Normal = new global::FSharpx.Control.BufferAgentState._Normal();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly BufferAgentState _unique_Finished = new global::FSharpx.Control.BufferAgentState._Finished();

        [DebuggerNonUserCode]
        internal BufferAgentState()
        {
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static BufferAgentState Normal
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get
            {
                return _unique_Normal;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsNormal
        {
            [DebuggerNonUserCode]
            get
            {
                return this is global::FSharpx.Control.BufferAgentState._Normal;
            }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        internal static BufferAgentState NewFaulted(Exception item)
        {
            return new global::FSharpx.Control.BufferAgentState.Faulted(item);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsFaulted
        {
            [DebuggerNonUserCode]
            get
            {
                return this is global::FSharpx.Control.BufferAgentState.Faulted;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static BufferAgentState Finished
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            get
            {
                return _unique_Finished;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsFinished
        {
            [DebuggerNonUserCode]
            get
            {
                return this is global::FSharpx.Control.BufferAgentState._Finished;
            }
        }

        /// <summary>
        /// Derived by type tests rather than stored. Finished is tested first, then Faulted, and
        /// anything else, including _Normal, yields 0.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                if (this is global::FSharpx.Control.BufferAgentState._Finished)
                {
                    return 2;
                }
                else
                {
                    if (this is global::FSharpx.Control.BufferAgentState.Faulted)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// Supplies the text the debugger shows through the DebuggerDisplay attribute on this class
        /// and its case subclasses, using the %+0.8A format. ToString uses plain %+A.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FSharpx.Control.BufferAgentState, string>>(new PrintfFormat<FSharpFunc<FSharpx.Control.BufferAgentState, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FSharpx.Control.BufferAgentState, string>>(new PrintfFormat<FSharpFunc<FSharpx.Control.BufferAgentState, string>, Unit, string, string, global::FSharpx.Control.BufferAgentState>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Hashes by case: Normal gives 0 and Finished gives 2. Faulted mixes the exception's hash
        /// from comp into a fixed constant, so two Faulted values hash alike whenever comp hashes
        /// their exceptions alike.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int tag = 0;
                if (this is global::FSharpx.Control.BufferAgentState.Faulted)
                {
                    global::FSharpx.Control.BufferAgentState.Faulted faulted = (global::FSharpx.Control.BufferAgentState.Faulted)(object)this;
                    tag = 1;
                    int h = -1640531527;
                    Exception item = faulted.item;
                    int itemHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Exception>(comp, item);
                    // With tag 1, (1 << 6) + (1 >> 2) is 64 + 0, so a Faulted hash is -1640531527
                    // + itemHash + 64. For an itemHash of 0 that gives -1640531463.
                    int tagMix = (tag << 6) + (tag >> 2);
                    h = h + itemHash + tagMix;
                    return h;
                }
                else
                {
                    // Reached only for Normal and Finished, so the Faulted test below is never
                    // true here and the result equals Tag.
                    global::FSharpx.Control.BufferAgentState state = this;
                    if (state is global::FSharpx.Control.BufferAgentState._Finished)
                    {
                        return 2;
                    }
                    else
                    {
                        if (state is global::FSharpx.Control.BufferAgentState.Faulted)
                        {
                            return 1;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Passes the generic equality comparer, so the Faulted case hashes its exception under the
        /// same rules Equals(object, comp) receives when given that comparer.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Two values are equal when their tags match, and only Faulted then compares payloads,
        /// through comp. A null or non-BufferAgentState obj gives false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                global::FSharpx.Control.BufferAgentState other = obj as global::FSharpx.Control.BufferAgentState;
                if (other != null)
                {
                    int thisTag = 0;
                    global::FSharpx.Control.BufferAgentState self = this;
                    int selfTag;
                    if (self is global::FSharpx.Control.BufferAgentState._Finished)
                    {
                        selfTag = 2;
                    }
                    else
                    {
                        if (self is global::FSharpx.Control.BufferAgentState.Faulted)
                        {
                            selfTag = 1;
                        }
                        else
                        {
                            selfTag = 0;
                        }
                    }
                    thisTag = selfTag;
                    int otherTag = 0;
                    global::FSharpx.Control.BufferAgentState otherState = other;
                    int otherStateTag;
                    if (otherState is global::FSharpx.Control.BufferAgentState._Finished)
                    {
                        otherStateTag = 2;
                    }
                    else
                    {
                        if (otherState is global::FSharpx.Control.BufferAgentState.Faulted)
                        {
                            otherStateTag = 1;
                        }
                        else
                        {
                            otherStateTag = 0;
                        }
                    }
                    otherTag = otherStateTag;
                    if (thisTag == otherTag)
                    {
                        if (this is global::FSharpx.Control.BufferAgentState.Faulted)
                        {
                            global::FSharpx.Control.BufferAgentState.Faulted faulted = (global::FSharpx.Control.BufferAgentState.Faulted)(object)this;
                            global::FSharpx.Control.BufferAgentState.Faulted faulted2 = (global::FSharpx.Control.BufferAgentState.Faulted)(object)other;
                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Exception>(comp, faulted.item, faulted2.item);
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Uses the same tag rule as the comparer overload. Faulted payloads are compared with
        /// GenericEqualityERIntrinsic instead of a supplied comparer.
        /// </summary>
        public bool Equals(FSharpx.Control.BufferAgentState obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int thisTag = 0;
                    global::FSharpx.Control.BufferAgentState self = this;
                    int selfTag;
                    if (self is global::FSharpx.Control.BufferAgentState._Finished)
                    {
                        selfTag = 2;
                    }
                    else
                    {
                        if (self is global::FSharpx.Control.BufferAgentState.Faulted)
                        {
                            selfTag = 1;
                        }
                        else
                        {
                            selfTag = 0;
                        }
                    }
                    thisTag = selfTag;
                    int otherTag = 0;
                    global::FSharpx.Control.BufferAgentState otherState = obj;
                    int otherStateTag;
                    if (otherState is global::FSharpx.Control.BufferAgentState._Finished)
                    {
                        otherStateTag = 2;
                    }
                    else
                    {
                        if (otherState is global::FSharpx.Control.BufferAgentState.Faulted)
                        {
                            otherStateTag = 1;
                        }
                        else
                        {
                            otherStateTag = 0;
                        }
                    }
                    otherTag = otherStateTag;
                    if (thisTag == otherTag)
                    {
                        if (this is global::FSharpx.Control.BufferAgentState.Faulted)
                        {
                            global::FSharpx.Control.BufferAgentState.Faulted faulted = (global::FSharpx.Control.BufferAgentState.Faulted)(object)this;
                            global::FSharpx.Control.BufferAgentState.Faulted faulted2 = (global::FSharpx.Control.BufferAgentState.Faulted)(object)obj;
                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Exception>(faulted.item, faulted2.item);
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// A null obj or one of another type returns false before the typed Equals runs, so
        /// comparing with an unrelated object never throws.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            global::FSharpx.Control.BufferAgentState other = obj as global::FSharpx.Control.BufferAgentState;
            return other != null && Equals(other);
        }

        /// <summary>
        /// Case class for Normal. The shared _unique_Normal instance is the one the Normal property
        /// returns.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(global::FSharpx.Control.BufferAgentState.NormalDebugView))]
        internal class _Normal : global::FSharpx.Control.BufferAgentState
        {
            [DebuggerNonUserCode]
            internal _Normal() : base()
            {
            }
        }

        /// <summary>
        /// The only case with a payload: the exception passed to NewFaulted, exposed read-only
        /// through Item and used by Equals and GetHashCode.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(global::FSharpx.Control.BufferAgentState.FaultedDebugView))]
        internal class Faulted : global::FSharpx.Control.BufferAgentState
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Exception item;

            [DebuggerNonUserCode]
            internal Faulted(Exception item) : base()
            {
                this.item = item;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            internal Exception Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }
        }

        /// <summary>
        /// Case class for Finished, shared through _unique_Finished in the same way as _Normal.
        /// </summary>
        [Serializable]
        [SpecialName]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(global::FSharpx.Control.BufferAgentState.FinishedDebugView))]
        internal class _Finished : global::FSharpx.Control.BufferAgentState
        {
            [DebuggerNonUserCode]
            internal _Finished() : base()
            {
            }
        }

        /// <summary>
        /// These are what DebuggerTypeProxy shows when a case is expanded. The Normal and Finished
        /// views expose nothing browsable, and the Faulted view exposes only Item.
        /// </summary>
        [SpecialName]
        internal class NormalDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal global::FSharpx.Control.BufferAgentState._Normal _obj;

            [DebuggerNonUserCode]
            public NormalDebugView(global::FSharpx.Control.BufferAgentState._Normal obj)
            {
                _obj = obj;
            }
        }

        [SpecialName]
        internal class FaultedDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal global::FSharpx.Control.BufferAgentState.Faulted _obj;

            [DebuggerNonUserCode]
            public FaultedDebugView(global::FSharpx.Control.BufferAgentState.Faulted obj)
            {
                _obj = obj;
            }

            [DebuggerNonUserCode]
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public Exception Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return _obj.item;
                }
            }
        }

        [SpecialName]
        internal class FinishedDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal global::FSharpx.Control.BufferAgentState._Finished _obj;

            [DebuggerNonUserCode]
            public FinishedDebugView(global::FSharpx.Control.BufferAgentState._Finished obj)
            {
                _obj = obj;
            }
        }
    }
}
