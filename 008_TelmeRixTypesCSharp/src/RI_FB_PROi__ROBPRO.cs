/*
 * Exposes numbered client tags of one device as float getters and setters, each forwarding one
 * request to the connection in this.op.cnn. Setters call SetClientTagTaskAsync with the tag id,
 * the value, this.os and this.oq, and getters call GetClientTagTaskAsync with the id and the same
 * pair. Timeout and cancellation token are passed as FSharpOption values, set to None where a
 * variant lacks that argument. Async methods return the connection's Task of ZenroTra.Result
 * untouched, while the others block on that task and read its Value. This code keeps no state of
 * its own and requires no particular order of calls.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp
{
  namespace Devices{
    public partial class RI_FB_PROi__ROBPRO : global::System.IDisposable
    {
        /// <summary>Client tag id: 100003.</summary>
        public void set_welding_process(float value, CancellationToken cancel)
        {
          // This call blocks the calling thread: GetAwaiter().GetResult() waits for the task and,
          // if it faulted, rethrows the original exception instead of an AggregateException. The
          // timeout option is None, so any limit on the wait comes from the connection, not from
          // this call. Value is read and discarded, so the caller gets nothing back.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100003, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100003.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_welding_processAsync(float value, int timeout, CancellationToken cancel)
        {
          // The task is returned without being awaited, so the caller must await it to learn the
          // outcome; nothing here inspects the Result. The timeout is wrapped as Some(timeout) and
          // passed through without any range check.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100003, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100003.</summary>
        public void set_welding_process(float value, int timeout, CancellationToken cancel)
        {
          // Example: set_welding_process(2f, 1000, token) sends tag 100003 with value 2,
          // Some(1000) and Some(token), then blocks until the task finishes.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100003, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100003.</summary>
        public Task<global::ZenroTra.Result<float>> get_welding_processAsync(CancellationToken cancel)
        {
          // Only the token is supplied and the timeout is None. The float read from tag 100003
          // arrives inside ZenroTra.Result, which the caller unpacks after awaiting.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100003, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100003.</summary>
        public float get_welding_process()
        {
          // Neither a timeout nor a token is passed, so a caller of this overload cannot cancel
          // the wait. It blocks until the connection completes the task, then returns the float
          // taken from Value.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100003, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100003.</summary>
        public Task<global::ZenroTra.Result<float>> get_welding_processAsync(int timeout, CancellationToken cancel)
        {
          // Both options are Some here, unlike the one-argument async getter above, which leaves
          // the timeout to the connection.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100003, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100003.</summary>
        public float get_welding_process(int timeout, CancellationToken cancel)
        {
          // This is the blocking twin of the timed async getter: get_welding_process(500, token)
          // issues the same request as get_welding_processAsync(500, token), waits on it, and
          // returns the float in Value.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100003, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100006.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_command_value_out_of_rangeAsync(float value, CancellationToken cancel)
        {
          // Every tag here goes through the same cast of this.op.cnn to
          // ITelmeRixClientCommunicationCS; if the connection object does not implement that
          // interface, the cast throws before any request is sent. The same this.os and this.oq
          // pair is passed on every call, so all tags of this unit share that addressing.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100006, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100006.</summary>
        public void set_command_value_out_of_range(float value, CancellationToken cancel)
        {
          // Tag 100006 is written with no timeout. The value goes out as given, without conversion
          // or range check, and the thread waits for the connection to finish.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100006, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100006.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_command_value_out_of_rangeAsync(float value, int timeout, CancellationToken cancel)
        {
          // Timed async setter for tag 100006; the timeout and the token are both wrapped as Some
          // and forwarded unchanged.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100006, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100006.</summary>
        public void set_command_value_out_of_range(float value, int timeout, CancellationToken cancel)
        {
          // Example: set_command_value_out_of_range(1f, 200, token) sends tag 100006 with value 1
          // and Some(200), then blocks on GetResult until the task completes.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100006, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100006.</summary>
        public Task<global::ZenroTra.Result<float>> get_command_value_out_of_rangeAsync(CancellationToken cancel)
        {
          // Returns the pending read of tag 100006; the timeout option is None.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100006, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100006.</summary>
        public float get_command_value_out_of_range()
        {
          // Blocks with both options None; the returned float is whatever Value yields from the
          // completed Result.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100006, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100006.</summary>
        public Task<global::ZenroTra.Result<float>> get_command_value_out_of_rangeAsync(int timeout, CancellationToken cancel)
        {
          // Timed read of tag 100006, returned without awaiting so the caller decides when to
          // wait.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100006, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100006.</summary>
        public float get_command_value_out_of_range(int timeout, CancellationToken cancel)
        {
          // Synchronous timed read: the int timeout is wrapped as Some(timeout), the task is
          // waited on, and Value becomes the return value.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100006, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100007.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_correction_out_of_rangeAsync(float value, CancellationToken cancel)
        {
          // Setter for tag 100007 that takes only a token; the FSharpOption<int>.None timeout lets
          // the connection decide how long the write may take.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100007, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100007.</summary>
        public void set_correction_out_of_range(float value, CancellationToken cancel)
        {
          // Blocking version of the setter above: the same arguments reach SetClientTagTaskAsync,
          // and the call returns once the task completes.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100007, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100007.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_correction_out_of_rangeAsync(float value, int timeout, CancellationToken cancel)
        {
          // Both a timeout and a token are forwarded, and the task is handed back as it is.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100007, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100007.</summary>
        public void set_correction_out_of_range(float value, int timeout, CancellationToken cancel)
        {
          // Example: set_correction_out_of_range(0.5f, 300, token) writes 0.5 to tag 100007 with
          // Some(300) and waits for completion.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100007, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100007.</summary>
        public Task<global::ZenroTra.Result<float>> get_correction_out_of_rangeAsync(CancellationToken cancel)
        {
          // Asynchronous read of tag 100007 with the timeout left as None.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100007, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100007.</summary>
        public float get_correction_out_of_range()
        {
          // With no arguments there is no token, so the caller cannot cancel this read of tag
          // 100007, and it blocks until done.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100007, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100007.</summary>
        public Task<global::ZenroTra.Result<float>> get_correction_out_of_rangeAsync(int timeout, CancellationToken cancel)
        {
          // Timed asynchronous read of tag 100007; the caller unpacks the float from the returned
          // Result.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100007, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100007.</summary>
        public float get_correction_out_of_range(int timeout, CancellationToken cancel)
        {
          // Waits on the timed read and returns Value. Exceptions from the task come out unwrapped
          // because GetResult is used rather than Task.Result.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100007, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100011.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_characteristics_number_validAsync(float value, CancellationToken cancel)
        {
          // Writes tag 100011 with the timeout option None; the returned task is not awaited here.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100011, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100011.</summary>
        public void set_characteristics_number_valid(float value, CancellationToken cancel)
        {
          // Blocking write of tag 100011; GetResult holds this thread for the whole round trip.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100011, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100011.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_characteristics_number_validAsync(float value, int timeout, CancellationToken cancel)
        {
          // Timed write of tag 100011; the int goes through as Some(timeout) without validation
          // here.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100011, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100011.</summary>
        public void set_characteristics_number_valid(float value, int timeout, CancellationToken cancel)
        {
          // Example: set_characteristics_number_valid(1f, 100, token) sends tag 100011 with value
          // 1, Some(100) and Some(token), then blocks.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100011, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100011.</summary>
        public Task<global::ZenroTra.Result<float>> get_characteristics_number_validAsync(CancellationToken cancel)
        {
          // Read of tag 100011 given only a token; the timeout is None.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100011, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100011.</summary>
        public float get_characteristics_number_valid()
        {
          // Untimed blocking read of tag 100011 that the caller cannot cancel; the float comes
          // from Value.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100011, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100011.</summary>
        public Task<global::ZenroTra.Result<float>> get_characteristics_number_validAsync(int timeout, CancellationToken cancel)
        {
          // Timed read of tag 100011; nothing is awaited before returning.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100011, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100011.</summary>
        public float get_characteristics_number_valid(int timeout, CancellationToken cancel)
        {
          // Blocks on the timed read of tag 100011 and returns the float held in Value.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100011, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100014.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_parameter_selection_internallyAsync(float value, CancellationToken cancel)
        {
          // Writes tag 100014 asynchronously; the float is sent as given, with the timeout option
          // None.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100014, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100014.</summary>
        public void set_parameter_selection_internally(float value, CancellationToken cancel)
        {
          // Blocking counterpart: it makes the same request, then GetAwaiter().GetResult() waits,
          // and Value is read and dropped.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100014, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100014.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_parameter_selection_internallyAsync(float value, int timeout, CancellationToken cancel)
        {
          // Timed asynchronous write of tag 100014 that returns the connection's task untouched.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100014, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100014.</summary>
        public void set_parameter_selection_internally(float value, int timeout, CancellationToken cancel)
        {
          // Example: set_parameter_selection_internally(1f, 250, token) writes 1 to tag 100014
          // with Some(250) and blocks until the task ends.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100014, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100014.</summary>
        public Task<global::ZenroTra.Result<float>> get_parameter_selection_internallyAsync(CancellationToken cancel)
        {
          // Asynchronous read of tag 100014 with only the cancellation token supplied.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100014, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100014.</summary>
        public float get_parameter_selection_internally()
        {
          // Neither option is supplied, so this read of tag 100014 waits for as long as the
          // connection takes.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100014, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100014.</summary>
        public Task<global::ZenroTra.Result<float>> get_parameter_selection_internallyAsync(int timeout, CancellationToken cancel)
        {
          // Timed asynchronous read of tag 100014; the Result is not examined here.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100014, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100014.</summary>
        public float get_parameter_selection_internally(int timeout, CancellationToken cancel)
        {
          // Synchronous timed read of tag 100014: it waits on the task and returns Value.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100014, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100015.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_part_numberAsync(float value, CancellationToken cancel)
        {
          // Tag 100015 is typed float like the others, so whole numbers above 16,777,216 cannot
          // all be sent exactly. For example, 16,777,217f already holds 16,777,216 before the
          // call. The task is returned unawaited.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100015, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100015.</summary>
        public void set_part_number(float value, CancellationToken cancel)
        {
          // Blocking write of tag 100015, with the timeout left to the connection.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100015, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100015.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_part_numberAsync(float value, int timeout, CancellationToken cancel)
        {
          // Timed asynchronous write of tag 100015, with both options wrapped as Some.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100015, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100015.</summary>
        public void set_part_number(float value, int timeout, CancellationToken cancel)
        {
          // Example: set_part_number(42f, 1000, token) sends tag 100015 with value 42 and
          // Some(1000), then waits.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100015, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100015.</summary>
        public Task<global::ZenroTra.Result<float>> get_part_numberAsync(CancellationToken cancel)
        {
          // Asynchronous read of tag 100015, with the timeout None and the token Some.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100015, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100015.</summary>
        public float get_part_number()
        {
          // Blocking read of tag 100015 with both options None; it returns the float from Value.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100015, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100015.</summary>
        public Task<global::ZenroTra.Result<float>> get_part_numberAsync(int timeout, CancellationToken cancel)
        {
          // Timed asynchronous read of tag 100015, handed back unawaited.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100015, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100015.</summary>
        public float get_part_number(int timeout, CancellationToken cancel)
        {
          // Waits on the timed read of tag 100015 and returns Value.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100015, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100016.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_article_numberAsync(float value, CancellationToken cancel)
        {
          // Tag 100016 follows the same pattern: an asynchronous write with only a token.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100016, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100016.</summary>
        public void set_article_number(float value, CancellationToken cancel)
        {
          // Blocking write of tag 100016; it returns after the task completes and Value has been
          // read.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100016, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100016.</summary>
        public Task<global::ZenroTra.Result<global::Microsoft.FSharp.Core.Unit>> set_article_numberAsync(float value, int timeout, CancellationToken cancel)
        {
          // Timed asynchronous write of tag 100016, with both options wrapped as Some.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100016, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100016.</summary>
        public void set_article_number(float value, int timeout, CancellationToken cancel)
        {
          // Example: set_article_number(7f, 500, token) writes 7 to tag 100016 with Some(500) and
          // blocks.
          _ = ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(100016, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100016.</summary>
        public Task<global::ZenroTra.Result<float>> get_article_numberAsync(CancellationToken cancel)
        {
          // Asynchronous read of tag 100016 with the timeout None.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100016, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>Client tag id: 100016.</summary>
        public float get_article_number()
        {
          // Blocking read of tag 100016 that the caller cannot cancel; the float comes from Value.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100016, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult().Value;
        }

        /// <summary>Client tag id: 100016.</summary>
        public Task<global::ZenroTra.Result<float>> get_article_numberAsync(int timeout, CancellationToken cancel)
        {
          // Timed asynchronous read of tag 100016; callers who want to block must wait on this
          // task themselves.
          return ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(100016, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
    }
  }
}
