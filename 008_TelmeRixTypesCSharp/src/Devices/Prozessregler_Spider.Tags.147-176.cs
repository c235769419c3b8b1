/*
 * Reads and writes single float values on a device controller, each addressed by a numeric tag
 * between 147 and 176, through the connection reached as this.mcu.cnn. Every accessor passes its
 * tag number, together with the instance's clientIdSource and clientIdTarget, to
 * GetClientTagTaskAsync or SetClientTagTaskAsync. All of them therefore share one connection and
 * one client id pair. Most tags get eight overloads: async ones return the connection's
 * Task<Result<...>> unchanged, and blocking ones wait on it with GetAwaiter().GetResult() and then
 * read Result.Value. An optional timeout or cancellation token is wrapped in FSharpOption.Some
 * when given and passed as null, which is F#'s None, when omitted.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    // start of dps_reg_spider
    public partial class Prozessregler_Spider : IDisposable {
        
        // Functions

        /// <summary>
        /// Get Dsp: start
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>float</returns>
        public float get_dspstart(int timeout, System.Threading.CancellationToken cancel) {
            // Blocks the calling thread until the read of tag 147 finishes. Both the timeout and
            // the token are wrapped in Some, so this getter always hands both options to the
            // connection. GetAwaiter().GetResult() rethrows a faulted task's exception directly
            // rather than wrapped in an AggregateException.
            var res = this.mcu.cnn.GetClientTagTaskAsync(147, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            // Unwraps the Result so the caller gets a plain float. Nothing else inspects res, so
            // what a failed read does here is decided only by Result.Value.
            return res.Value;
        }

        /// <summary>
        /// Set Dsp: testvalue
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>Task<Result<Unit>></returns>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_dsptestvalAsync(float value, System.Threading.CancellationToken cancel)
        {
            // The value is addressed by tag 148 together with clientIdSource and clientIdTarget. The getters for testvalue
            // use the same tag, so a change to the tag number must be made in all eight methods.
            var controlUnit = this.mcu;
            // The null timeout is F#'s None for FSharpOption<int>, so this overload sends no
            // timeout of its own, while the token is always wrapped in Some.
            return controlUnit.cnn.SetClientTagTaskAsync(148, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking counterpart of set_dsptestvalAsync(value, cancel). It makes the same call with
        /// the same None timeout but waits for the task on the calling thread.
        /// </summary>
        public void set_dsptestval(float value, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            var res =  controlUnit.cnn.SetClientTagTaskAsync(148, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            // The Result holds Unit, so the value read here carries no data and is discarded into
            // _. Reading Value is the only handling the write's outcome gets.
            var _ = res.Value;
        }

        /// <summary>
        /// The same write as the two-argument async overload, but the timeout goes out as
        /// Some(timeout). For example, set_dsptestvalAsync(1.5f, 200, token) hands 148, 1.5, both
        /// client ids, Some(200) and Some(token) to SetClientTagTaskAsync.
        /// </summary>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_dsptestvalAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            return controlUnit.cnn.SetClientTagTaskAsync(148, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Returns only after the timed write task has finished and its Value has been read, so the
        /// caller's thread is held for the whole round trip.
        /// </summary>
        public void set_dsptestval(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            var res =  controlUnit.cnn.SetClientTagTaskAsync(148, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        /// <summary>
        /// Get Dsp: testvalue
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>float</returns>
        public System.Threading.Tasks.Task<Result<float>> get_dsptestvalAsync(System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Returns the connection's task untouched, so the caller receives the Result<float>
            // and decides how to treat a failure, unlike the blocking getters, which unwrap it
            // themselves.
            return controlUnit.cnn.GetClientTagTaskAsync(148, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This is the only getter shape with neither a timeout nor a token. Both options are
        /// passed as null (None), so the caller has no way to cancel this read.
        /// </summary>
        public float get_dsptestval()
        {
            var controlUnit = this.mcu;
            // Without a token or a timeout from this side, the wait lasts as long as the
            // connection's task takes to complete.
            var res =  controlUnit.cnn.GetClientTagTaskAsync(148, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            return res.Value;
        }

        public System.Threading.Tasks.Task<Result<float>> get_dsptestvalAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Both options are passed as Some, so the timeout reaches the connection exactly as
            // given. For example, a timeout of 0 is sent as Some(0) and is not treated as absent.
            return controlUnit.cnn.GetClientTagTaskAsync(148, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public float get_dsptestval(int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Combines the timed read of tag 148 with blocking and unwrapping, the same shape
            // get_dspstart uses for tag 147.
            var res =  controlUnit.cnn.GetClientTagTaskAsync(148, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return res.Value;
        }

        /// <summary>
        /// Set Dsp: earthcurrent
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>Task<Result<Unit>></returns>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_earthcurrentAsync(float value, System.Threading.CancellationToken cancel)
        {
            // Tag 149 starts a group laid out exactly like the tag 148 group: two async setters,
            // two blocking setters, two async getters and two blocking getters, all on the same
            // tag.
            var controlUnit = this.mcu;
            return controlUnit.cnn.SetClientTagTaskAsync(149, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void set_earthcurrent(float value, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Uses the same tag and options as set_earthcurrentAsync(value, cancel). The only
            // difference is the blocking wait before Value is read.
            var res =  controlUnit.cnn.SetClientTagTaskAsync(149, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_earthcurrentAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // For example, set_earthcurrentAsync(0.25f, 1000, token) forwards tag 149, value 0.25,
            // clientIdSource, clientIdTarget, Some(1000) and Some(token), and returns that task as
            // it is.
            return controlUnit.cnn.SetClientTagTaskAsync(149, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void set_earthcurrent(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // The timed write is awaited synchronously, so an exception from the task surfaces at
            // this line, before Value is read.
            var res =  controlUnit.cnn.SetClientTagTaskAsync(149, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        /// <summary>
        /// Get Dsp: earthcurrent
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>float</returns>
        public System.Threading.Tasks.Task<Result<float>> get_earthcurrentAsync(System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Reads tag 149 with a token but with None for the timeout. The returned task still
            // holds a Result that the caller must inspect.
            return controlUnit.cnn.GetClientTagTaskAsync(149, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public float get_earthcurrent()
        {
            var controlUnit = this.mcu;
            // No token and no timeout are given, so this read of tag 149 blocks until the
            // connection's task completes on its own.
            var res =  controlUnit.cnn.GetClientTagTaskAsync(149, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            return res.Value;
        }

        public System.Threading.Tasks.Task<Result<float>> get_earthcurrentAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Identical to the tag 148 timed async getter apart from the tag number, so a change
            // to how timeouts are passed has to be repeated in every group.
            return controlUnit.cnn.GetClientTagTaskAsync(149, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public float get_earthcurrent(int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // A blocking timed read. The float comes from Result.Value after the task completes,
            // just as in the other blocking getters.
            var res =  controlUnit.cnn.GetClientTagTaskAsync(149, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return res.Value;
        }

        /// <summary>
        /// Set Dsp: intvoltage
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>Task<Result<Unit>></returns>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_intvoltageAsync(float value, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Tag 150 goes out with the same clientIdSource and clientIdTarget as every other tag
            // in this class part, so those two members decide which client pair all these
            // accessors address.
            return controlUnit.cnn.SetClientTagTaskAsync(150, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void set_intvoltage(float value, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // The float argument is forwarded unchanged. No range check, rounding or conversion
            // happens before the tag is written.
            var res =  controlUnit.cnn.SetClientTagTaskAsync(150, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_intvoltageAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // The timed async write for tag 150. The timeout is wrapped in Some here and in no
            // other way, so null or negative checks are left to the connection.
            return controlUnit.cnn.SetClientTagTaskAsync(150, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void set_intvoltage(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Waits for the write and then reads Value, the same two steps as every blocking
            // setter in this part.
            var res =  controlUnit.cnn.SetClientTagTaskAsync(150, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        /// <summary>
        /// Get Dsp: intvoltage
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>float</returns>
        public System.Threading.Tasks.Task<Result<float>> get_intvoltageAsync(System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Returns the task for tag 150 without awaiting it. Cancelling through the token
            // affects only the connection's call, because nothing here observes the result.
            return controlUnit.cnn.GetClientTagTaskAsync(150, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public float get_intvoltage()
        {
            var controlUnit = this.mcu;
            // Reads tag 150 with both options passed as None and blocks until the task finishes.
            var res =  controlUnit.cnn.GetClientTagTaskAsync(150, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            return res.Value;
        }

        public System.Threading.Tasks.Task<Result<float>> get_intvoltageAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Same call as the timed blocking getter below, but without the wait, so the caller
            // can run several tag reads at once.
            return controlUnit.cnn.GetClientTagTaskAsync(150, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public float get_intvoltage(int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Blocking form of the timed read of tag 150. The float comes from Result.Value.
            var res =  controlUnit.cnn.GetClientTagTaskAsync(150, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return res.Value;
        }

        /// <summary>
        /// Set Dsp: error
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>Task<Result<Unit>></returns>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_errorAsync(float value, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Tag numbers are not consecutive: after 150 this part uses 152, then 158, 172 and
            // 176, so each accessor's tag must be set explicitly and not derived from its
            // neighbour.
            return controlUnit.cnn.SetClientTagTaskAsync(152, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void set_error(float value, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Blocking write of a float to tag 152 with a token and a None timeout. The Unit from
            // Value is thrown away.
            var res =  controlUnit.cnn.SetClientTagTaskAsync(152, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_errorAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // The timed async write to tag 152, with the same argument order as the other timed
            // setters: tag, value, source id, target id, timeout option, token option.
            return controlUnit.cnn.SetClientTagTaskAsync(152, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void set_error(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Blocks on the timed write to tag 152. A failed write is reported only through the
            // task or Result.Value, because no other check follows.
            var res =  controlUnit.cnn.SetClientTagTaskAsync(152, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        /// <summary>
        /// Get Dsp: error
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>float</returns>
        public System.Threading.Tasks.Task<Result<float>> get_errorAsync(System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Reads tag 152 asynchronously with a token only. The caller unwraps the Result.
            return controlUnit.cnn.GetClientTagTaskAsync(152, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public float get_error()
        {
            var controlUnit = this.mcu;
            // Reads tag 152 with no options and blocks, the simplest of its four getters.
            var res =  controlUnit.cnn.GetClientTagTaskAsync(152, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            return res.Value;
        }

        public System.Threading.Tasks.Task<Result<float>> get_errorAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Reads tag 152 with both options wrapped in Some and returns the task unchanged.
            return controlUnit.cnn.GetClientTagTaskAsync(152, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public float get_error(int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Blocking, timed read of tag 152 that returns the float from Result.Value.
            var res =  controlUnit.cnn.GetClientTagTaskAsync(152, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return res.Value;
        }

        /// <summary>
        /// Set Dsp: cooler_mode
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>Task<Result<Unit>></returns>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_cooler_modeAsync(float value, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // This mode value travels as a float like every other value here. Neither this method
            // nor its siblings convert it to an integer or an enum.
            return controlUnit.cnn.SetClientTagTaskAsync(158, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void set_cooler_mode(float value, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Blocking write to tag 158 with a None timeout. For example, set_cooler_mode(2f,
            // token) sends 2.0 and waits for the result.
            var res =  controlUnit.cnn.SetClientTagTaskAsync(158, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_cooler_modeAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Timed async write to tag 158. The timeout is passed through as Some(timeout).
            return controlUnit.cnn.SetClientTagTaskAsync(158, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void set_cooler_mode(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Waits for the timed write to tag 158 and discards the Unit read from Value.
            var res =  controlUnit.cnn.SetClientTagTaskAsync(158, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        /// <summary>
        /// Get Dsp: cooler_mode
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>float</returns>
        public System.Threading.Tasks.Task<Result<float>> get_cooler_modeAsync(System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Async read of tag 158 with a token and a None timeout. The Result is returned to the
            // caller unopened.
            return controlUnit.cnn.GetClientTagTaskAsync(158, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public float get_cooler_mode()
        {
            var controlUnit = this.mcu;
            // Blocking read of tag 158 with both options None. The float comes from Result.Value.
            var res =  controlUnit.cnn.GetClientTagTaskAsync(158, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            return res.Value;
        }

        public System.Threading.Tasks.Task<Result<float>> get_cooler_modeAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Timed async read of tag 158. Both options reach the connection wrapped in Some.
            return controlUnit.cnn.GetClientTagTaskAsync(158, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public float get_cooler_mode(int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Timed blocking read of tag 158, unwrapped through Result.Value.
            var res =  controlUnit.cnn.GetClientTagTaskAsync(158, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return res.Value;
        }

        /// <summary>
        /// Set Dsp: dsp_rv_energy
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>Task<Result<Unit>></returns>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_dsp_rv_energyAsync(float value, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Tag 172 follows the same eight-overload pattern. Only the tag number differs from
            // the groups above.
            return controlUnit.cnn.SetClientTagTaskAsync(172, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void set_dsp_rv_energy(float value, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Blocking write to tag 172 with a token and no timeout. The Unit read from Value is
            // discarded.
            var res =  controlUnit.cnn.SetClientTagTaskAsync(172, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_dsp_rv_energyAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Timed async write to tag 172. For example, a timeout of 500 goes out as Some(500).
            return controlUnit.cnn.SetClientTagTaskAsync(172, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void set_dsp_rv_energy(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Blocking timed write to tag 172 that finishes once the task is done and Value has
            // been read.
            var res =  controlUnit.cnn.SetClientTagTaskAsync(172, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        /// <summary>
        /// Get Dsp: dsp_rv_energy
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>float</returns>
        public System.Threading.Tasks.Task<Result<float>> get_dsp_rv_energyAsync(System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Async read of tag 172 that passes None for the timeout and leaves the Result to the
            // caller.
            return controlUnit.cnn.GetClientTagTaskAsync(172, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public float get_dsp_rv_energy()
        {
            var controlUnit = this.mcu;
            // Blocking read of tag 172 with no timeout or token, unwrapped through Value.
            var res =  controlUnit.cnn.GetClientTagTaskAsync(172, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            return res.Value;
        }

        public System.Threading.Tasks.Task<Result<float>> get_dsp_rv_energyAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Timed async read of tag 172 with both options wrapped in Some.
            return controlUnit.cnn.GetClientTagTaskAsync(172, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public float get_dsp_rv_energy(int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Timed blocking read of tag 172. The float comes from Result.Value.
            var res =  controlUnit.cnn.GetClientTagTaskAsync(172, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return res.Value;
        }

        /// <summary>
        /// Set Dsp: tiggas1output
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>Task<Result<Unit>></returns>
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_tiggas1outputAsync(float value, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Async write to tag 176 with a token and a None timeout, in the same layout as the
            // setters above.
            return controlUnit.cnn.SetClientTagTaskAsync(176, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void set_tiggas1output(float value, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Blocking write to tag 176. The discarded Unit from Value is the only use made of the
            // result.
            var res =  controlUnit.cnn.SetClientTagTaskAsync(176, value, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_tiggas1outputAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Timed async write to tag 176. Both options are wrapped in Some.
            return controlUnit.cnn.SetClientTagTaskAsync(176, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        public void set_tiggas1output(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Blocks on the timed write to tag 176 before reading Value.
            var res =  controlUnit.cnn.SetClientTagTaskAsync(176, value, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var _ = res.Value;
        }

        /// <summary>
        /// Get Dsp: tiggas1output
        /// </summary>
        /// <input>dsp</input>
        /// <output></output>
        /// <returns>float</returns>
        public System.Threading.Tasks.Task<Result<float>> get_tiggas1outputAsync(System.Threading.CancellationToken cancel)
        {
            var controlUnit = this.mcu;
            // Token-only async read of tag 176. Like the other token-only getters, it passes None
            // for the timeout and returns the connection's task as it is.
            return controlUnit.cnn.GetClientTagTaskAsync(176, clientIdSource, clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
    }
    // end of dps_reg_spider
}
