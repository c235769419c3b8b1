/*
 * Reads and writes seven float tags, numbered 219, 221, 222, 238, 239, 241 and 242, over the
 * connection held by the mcu field. Each member casts mcu.cnn to ITelmeRixClientCommunicationCS
 * and makes one call to GetClientTagTaskAsync or SetClientTagTaskAsync. The call carries the tag
 * number, the value when writing, the clientIdSource and clientIdTarget fields, and an optional
 * timeout and cancellation token wrapped as FSharpOption. Async forms return the task and its
 * Result unchanged. Synchronous forms block on the same call and unwrap the Result through Value.
 * Nothing here keeps its own state, so the calls need no set order.
 */
using System;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Prozessregler_Spider : IDisposable
    {

        /// <summary>
        /// Writes tag 219 synchronously with both a timeout and a token. The calling thread waits
        /// until SetClientTagTaskAsync finishes.
        /// </summary>
        public void set_InterfaceTest2(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            // GetAwaiter().GetResult() blocks and rethrows a task exception directly rather than
            // wrapped in an AggregateException. Value is read from the returned Result and stored
            // in x, but x is never used, so nothing comes back to the caller. The explicit cast
            // throws InvalidCastException if cnn does not implement
            // ITelmeRixClientCommunicationCS.
            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(219, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }



        /// <summary>
        /// Returns the read of tag 219 as a task so the caller can await it and inspect the whole
        /// Result itself.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_InterfaceTest2Async(System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            // The null cast to FSharpOption<int> is how F# None looks from C#, so no timeout is
            // sent and the choice is left to the connection. The token is wrapped in Some, so
            // cancelling it reaches the request.
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(219, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }



        /// <summary>
        /// The plainest blocking read of tag 219: it sends no timeout and no token, so the caller
        /// cannot cancel the wait.
        /// </summary>
        public float get_InterfaceTest2()
        {


            // Both options are null, which means None. Blocking here ties up the calling thread
            // until the connection answers.
            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(219, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult().Value;
            // Only the float taken from Result.Value is returned, so the caller never sees the
            // Result wrapper.
            return x;

        }








        /// <summary>
        /// Async read of tag 219 with an explicit timeout. The timeout is passed on as given, in
        /// whatever unit the connection uses.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_InterfaceTest2Async(int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            // The local copy of this.mcu is only a shorthand for the cast. Every overload reaches
            // the same connection object either way.
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(219, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }




        /// <summary>
        /// Blocking read of tag 219 that passes both the timeout and the token. It is the
        /// synchronous twin of the overload above it.
        /// </summary>
        public float get_InterfaceTest2(int timeout, System.Threading.CancellationToken cancel)
        {


            // For example, get_InterfaceTest2(500, token) sends tag 219 with Some(500) and
            // Some(token), waits, and returns the float from Value.
            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(219, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return x;

        }



        /// <summary>
        /// Starts a write of the given value to tag 221 and hands the task straight back without
        /// awaiting it. Failures stay inside the returned Result&lt;Unit&gt; or the task.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_ProcessBusVersionAsync(float value, System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            // Getters and setters of this tag both use the number 221. If one number is edited
            // without the other, reads and writes go to different tags.
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(221, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }

        /// <summary>
        /// Blocking write of tag 221 that takes a token but no timeout.
        /// </summary>
        public void set_ProcessBusVersion(float value, System.Threading.CancellationToken cancel)
        {


            // Result<Unit> carries no data, so reading Value only serves to go through the Result
            // before the method returns.
            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(221, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }








        /// <summary>
        /// Async write of tag 221 that passes both the timeout and the token through as Some
        /// values.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_ProcessBusVersionAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            // The value is passed as a float exactly as given; no range check or conversion
            // happens in this method.
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(221, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }

        /// <summary>
        /// Blocking write of tag 221 with a timeout and a token.
        /// </summary>
        public void set_ProcessBusVersion(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            // For example, set_ProcessBusVersion(2.0f, 1000, token) sends tag 221, value 2.0,
            // Some(1000) and Some(token), then waits for the write to finish.
            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(221, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }



        /// <summary>
        /// Async read of tag 221 with a token only, leaving the timeout as None.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_ProcessBusVersionAsync(System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            // The returned Task<Result<float>> comes straight from the connection. Awaiting it is
            // up to the caller.
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(221, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }


        /// <summary>
        /// Blocking read of tag 221 with neither a timeout nor a token.
        /// </summary>
        public float get_ProcessBusVersion()
        {


            // Both FSharpOption arguments are null casts that stand for None. The call cannot be
            // cancelled from here.
            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(221, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult().Value;
            return x;

        }







        /// <summary>
        /// Async read of tag 221 with both options set.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_ProcessBusVersionAsync(int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(221, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }


        /// <summary>
        /// Blocking read of tag 221 with both a timeout and a token.
        /// </summary>
        public float get_ProcessBusVersion(int timeout, System.Threading.CancellationToken cancel)
        {


            // Cancelling the token or running past the timeout is handled inside the connection
            // call. This method only waits and unwraps Value.
            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(221, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return x;

        }



        /// <summary>
        /// Starts an async write of tag 222 with a token and no timeout.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_DSPSynergicFreshnessAsync(float value, System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            // Tag 222 is the number shared by every accessor of this value, and the same source
            // and target ids are sent as for the other tags.
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(222, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }

        /// <summary>
        /// Blocking write of tag 222 with a token and no timeout.
        /// </summary>
        public void set_DSPSynergicFreshness(float value, System.Threading.CancellationToken cancel)
        {


            // The unused x only holds Value while the blocking call completes. It could be removed
            // without changing what the method returns.
            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(222, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }








        /// <summary>
        /// Async write of tag 222 with an explicit timeout and a token.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_DSPSynergicFreshnessAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(222, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }

        /// <summary>
        /// Blocking write of tag 222 with both options set.
        /// </summary>
        public void set_DSPSynergicFreshness(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(222, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }



        /// <summary>
        /// Async read of tag 222 with a token and no timeout.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_DSPSynergicFreshnessAsync(System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(222, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }


        /// <summary>
        /// Blocking read of tag 222 with neither a timeout nor a token.
        /// </summary>
        public float get_DSPSynergicFreshness()
        {


            // Running this on a thread that the connection's continuations need can stall, because
            // GetResult blocks until the task completes.
            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(222, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult().Value;
            return x;

        }







        /// <summary>
        /// Async read of tag 222 with both a timeout and a token.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_DSPSynergicFreshnessAsync(int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(222, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }


        /// <summary>
        /// Blocking read of tag 222 that returns the unwrapped float.
        /// </summary>
        public float get_DSPSynergicFreshness(int timeout, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(222, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return x;

        }



        /// <summary>
        /// Starts an async write of tag 238 with a token only.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_arcbreaktimeAsync(float value, System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            // Tag numbers are not sequential: this group jumps from 222 to 238. Each number must
            // match the device's tag exactly, not follow from the one before.
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(238, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }

        /// <summary>
        /// Blocking write of tag 238 with a token only.
        /// </summary>
        public void set_arcbreaktime(float value, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(238, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }








        /// <summary>
        /// Async write of tag 238 with both a timeout and a token.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_arcbreaktimeAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(238, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }

        /// <summary>
        /// Blocking write of tag 238. For example, set_arcbreaktime(1.5f, 200, token) sends 238,
        /// 1.5, Some(200) and Some(token).
        /// </summary>
        public void set_arcbreaktime(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(238, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }



        /// <summary>
        /// Async read of tag 238 with a token and no timeout.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_arcbreaktimeAsync(System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(238, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }


        /// <summary>
        /// Blocking read of tag 238 with neither a timeout nor a token.
        /// </summary>
        public float get_arcbreaktime()
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(238, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult().Value;
            return x;

        }







        /// <summary>
        /// Async read of tag 238 with both options set.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_arcbreaktimeAsync(int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(238, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }


        /// <summary>
        /// Blocking read of tag 238 with both a timeout and a token.
        /// </summary>
        public float get_arcbreaktime(int timeout, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(238, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return x;

        }



        /// <summary>
        /// Starts an async write of tag 239 with a token only.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_arcbreakreactionAsync(float value, System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(239, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }

        /// <summary>
        /// Blocking write of tag 239 with a token only.
        /// </summary>
        public void set_arcbreakreaction(float value, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(239, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }








        /// <summary>
        /// Async write of tag 239 with both a timeout and a token.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_arcbreakreactionAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(239, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }

        /// <summary>
        /// Blocking write of tag 239 with both options set.
        /// </summary>
        public void set_arcbreakreaction(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(239, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }



        /// <summary>
        /// Async read of tag 239 with a token and no timeout.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_arcbreakreactionAsync(System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(239, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }


        /// <summary>
        /// Blocking read of tag 239 with neither a timeout nor a token.
        /// </summary>
        public float get_arcbreakreaction()
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(239, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult().Value;
            return x;

        }







        /// <summary>
        /// Async read of tag 239 with both options set.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_arcbreakreactionAsync(int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(239, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }


        /// <summary>
        /// Blocking read of tag 239 with a timeout and a token.
        /// </summary>
        public float get_arcbreakreaction(int timeout, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(239, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return x;

        }



        /// <summary>
        /// Starts an async write of tag 241 with a token only. Tag 240 is skipped between this
        /// group and the one above.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_SC_timeout_factorAsync(float value, System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(241, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }

        /// <summary>
        /// Blocking write of tag 241 with a token only.
        /// </summary>
        public void set_SC_timeout_factor(float value, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(241, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }








        /// <summary>
        /// Async write of tag 241 with both a timeout and a token.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_SC_timeout_factorAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(241, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }

        /// <summary>
        /// Blocking write of tag 241 with both options set.
        /// </summary>
        public void set_SC_timeout_factor(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(241, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }



        /// <summary>
        /// Async read of tag 241 with a token and no timeout.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_SC_timeout_factorAsync(System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(241, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }


        /// <summary>
        /// Blocking read of tag 241 with neither a timeout nor a token.
        /// </summary>
        public float get_SC_timeout_factor()
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(241, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult().Value;
            return x;

        }







        /// <summary>
        /// Async read of tag 241 with both options set.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_SC_timeout_factorAsync(int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(241, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }


        /// <summary>
        /// Blocking read of tag 241 with a timeout and a token.
        /// </summary>
        public float get_SC_timeout_factor(int timeout, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(241, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return x;

        }



        /// <summary>
        /// Starts an async write of tag 242, the last number handled here, with a token only.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_SC_timeout_tauAsync(float value, System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(242, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }

        /// <summary>
        /// Blocking write of tag 242 with a token only.
        /// </summary>
        public void set_SC_timeout_tau(float value, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(242, value, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }








        /// <summary>
        /// Async write of tag 242 with both a timeout and a token.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_SC_timeout_tauAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(242, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }

        /// <summary>
        /// Blocking write of tag 242 with both options set.
        /// </summary>
        public void set_SC_timeout_tau(float value, int timeout, System.Threading.CancellationToken cancel)
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).SetClientTagTaskAsync(242, value, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        }



        /// <summary>
        /// Async read of tag 242 with a token and no timeout.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_SC_timeout_tauAsync(System.Threading.CancellationToken cancel)
        {

            Steuerungseinheit_MCU s = this.mcu;

            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(242, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }


        /// <summary>
        /// Blocking read of tag 242 with neither a timeout nor a token.
        /// </summary>
        public float get_SC_timeout_tau()
        {


            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(242, this.clientIdSource, this.clientIdTarget, (Microsoft.FSharp.Core.FSharpOption<int>)null, (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).GetAwaiter().GetResult().Value;
            return x;

        }







        /// <summary>
        /// Async read of tag 242 with both options set.
        /// </summary>
        public System.Threading.Tasks.Task<Result<float>> get_SC_timeout_tauAsync(int timeout, System.Threading.CancellationToken cancel)
        {


            Steuerungseinheit_MCU s = this.mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(242, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));

        }


        /// <summary>
        /// Blocking read of tag 242 with a timeout and a token.
        /// </summary>
        public float get_SC_timeout_tau(int timeout, System.Threading.CancellationToken cancel)
        {


            // As in every synchronous getter, the same call as the async overload is made, then
            // the thread waits and returns the float from Value.
            var x = ((ITelmeRixClientCommunicationCS)this.mcu.cnn).GetClientTagTaskAsync(242, this.clientIdSource, this.clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
            return x;

        }


    }
}
