/*
 * Exposes a run of device tags, ids 4 through 18, as typed System.Single accessors on the partial
 * Steuerungseinheit_MCU class, which wraps the shared connection field cnn. Each tag gets set_ and
 * get_ methods that pass a fixed numeric tag id to ITelmeRixCommunicationCS.SetTagTaskAsync or
 * GetTagTaskAsync, then block until that task finishes. Overloads differ only in whether an
 * optional timeout and cancellation token are wrapped as F# Some or passed as null, which F#
 * treats as None. No state is kept between calls, so the methods can be called in any order once
 * cnn holds a connection that implements the interface.
 */
namespace TelmeRixTypesCSharp.Devices
{
using System;
using Microsoft.FSharp.Core;
using TelmeRixTypes;
using static Microsoft.FSharp.Core.OptimizedClosures;
using static ZenroTra.Logging;
using System.Threading;
using ZenroTra;

    /// <summary>
    ///Object to read and write tags in a type save manner
    ///</summary>
    public partial class Steuerungseinheit_MCU : System.IDisposable
    {
        /// <summary>
        /// Writes tag 4 with no timeout option and the caller's token, so the wait ends only when
        /// the communication layer finishes the write or honours the token. For example,
        /// set_FdBackStart(2.5f, token) sends SetTagTaskAsync(4, 2.5f, None, Some token).
        /// </summary>
        public void set_FdBackStart(System.Single value, CancellationToken cancel)
        {
            // cnn is cast to ITelmeRixCommunicationCS on every call, so an object that does not
            // implement it raises InvalidCastException here. GetAwaiter().GetResult() blocks the
            // calling thread and rethrows any exception from the task directly rather than wrapped
            // in an AggregateException.
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(4, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // The result's Value is read but not used afterwards; reading it is the only thing
            // this step does with the write's outcome.
            var ures = res.GetResult().Value;
        }

        /// <summary>
        /// Same write to tag 4, but the timeout is wrapped in Some, so the communication layer
        /// receives both a limit and a token. Its unit and its behaviour on expiry come from
        /// SetTagTaskAsync.
        /// </summary>
        public void set_FdBackStart(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(4, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Both optional arguments are null, meaning None for timeout and token, so this read
        /// cannot be cancelled from the caller's side and waits as long as GetTagTaskAsync allows.
        /// </summary>
        public System.Single get_FdBackStart()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(4, null, null).GetAwaiter();
            // Value unwraps the task's result into the Single that the tag holds; the method
            // returns whatever the device reported without any range check or conversion.
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Reads tag 4 with a Some timeout and Some token. If the token cancels the task, GetResult
        /// throws the cancellation exception to the caller rather than returning a value.
        /// </summary>
        public System.Single get_FdBackStart(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(4, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// TorchSwitch is stored as a Single on tag 5 even though its name suggests an on/off
        /// state; this code writes the float as given and does not map it to 0 or 1.
        /// </summary>
        public void set_TorchSwitch(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(5, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_TorchSwitch(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(5, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Blocking read of tag 5 with neither timeout nor token supplied.
        /// </summary>
        public System.Single get_TorchSwitch()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(5, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// For example, get_TorchSwitch(500, token) calls GetTagTaskAsync(5, Some 500, Some token)
        /// and returns the Single the task yields.
        /// </summary>
        public System.Single get_TorchSwitch(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(5, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Writes tag 6; apart from the tag id, this pair of setters is identical to the pairs for
        /// tags 4 and 5.
        /// </summary>
        public void set_rv_wire(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(6, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_rv_wire(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(6, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 6 with both options left as None.
        /// </summary>
        public System.Single get_rv_wire()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(6, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Timed, cancellable read of tag 6.
        /// </summary>
        public System.Single get_rv_wire(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(6, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Writes tag 7 as a Single; no clamping or validation happens before the value reaches
        /// SetTagTaskAsync.
        /// </summary>
        public void set_gas1output(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(7, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_gas1output(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(7, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 7 without a timeout or token, blocking until the read completes.
        /// </summary>
        public System.Single get_gas1output()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(7, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Timed, cancellable read of tag 7.
        /// </summary>
        public System.Single get_gas1output(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(7, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// matMin lives on tag 8 and matMax on tag 9. This class never compares the two, so writing
        /// a minimum above the maximum is not rejected here.
        /// </summary>
        public void set_matMin(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(8, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_matMin(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(8, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 8 with both options None.
        /// </summary>
        public System.Single get_matMin()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(8, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        public System.Single get_matMin(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(8, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Writes tag 9, the partner of tag 8. Each write is a separate blocking call, so updating
        /// both bounds takes two round trips with no grouping between them.
        /// </summary>
        public void set_matMax(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_matMax(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 9 without timeout or token.
        /// </summary>
        public System.Single get_matMax()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        public System.Single get_matMax(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Writes tag 10. Nothing in these methods checks the value against the bounds held in tags
        /// 8 and 9.
        /// </summary>
        public void set_Material_commandvalue(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(10, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_Material_commandvalue(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(10, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 10 with both options None.
        /// </summary>
        public System.Single get_Material_commandvalue()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(10, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        public System.Single get_Material_commandvalue(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(10, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// IrecommMin and IrecommMax sit on tags 11 and 12; as with tags 8 and 9, their ordering is
        /// not enforced by this code.
        /// </summary>
        public void set_IrecommMin(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(11, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_IrecommMin(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(11, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 11 with no timeout or token.
        /// </summary>
        public System.Single get_IrecommMin()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(11, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        public System.Single get_IrecommMin(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(11, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Writes tag 12, the upper partner of tag 11.
        /// </summary>
        public void set_IrecommMax(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(12, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_IrecommMax(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(12, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 12 with both options None.
        /// </summary>
        public System.Single get_IrecommMax()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(12, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        public System.Single get_IrecommMax(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(12, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Writes tag 13. It is not checked against tags 11 and 12 here, so any constraint between
        /// them must be kept by the caller.
        /// </summary>
        public void set_Current_recommValue(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(13, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_Current_recommValue(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(13, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 13, blocking without a timeout or token.
        /// </summary>
        public System.Single get_Current_recommValue()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(13, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        public System.Single get_Current_recommValue(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(13, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// UrecommMin and UrecommMax use tags 14 and 15, mirroring the current pair on 11 and 12
        /// with the same lack of cross-checking.
        /// </summary>
        public void set_UrecommMin(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(14, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_UrecommMin(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(14, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 14 with both options None.
        /// </summary>
        public System.Single get_UrecommMin()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(14, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        public System.Single get_UrecommMin(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(14, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Writes tag 15; the timeout overload below differs only by passing Some timeout instead
        /// of null.
        /// </summary>
        public void set_UrecommMax(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(15, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_UrecommMax(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(15, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 15 without timeout or token.
        /// </summary>
        public System.Single get_UrecommMax()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(15, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        public System.Single get_UrecommMax(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(15, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Writes tag 16, kept independent of the bounds in tags 14 and 15 in this code.
        /// </summary>
        public void set_Voltage_recommValue(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(16, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_Voltage_recommValue(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(16, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 16 with both options None.
        /// </summary>
        public System.Single get_Voltage_recommValue()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(16, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        public System.Single get_Voltage_recommValue(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(16, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Writes tag 17. Negative Singles are passed through unchanged, so a correction value
        /// below zero reaches the device as written.
        /// </summary>
        public void set_Start_Arclength_correction(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(17, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_Start_Arclength_correction(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(17, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 17 with no timeout or token.
        /// </summary>
        public System.Single get_Start_Arclength_correction()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(17, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        public System.Single get_Start_Arclength_correction(int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(17, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }

        /// <summary>
        /// Writes tag 18, the last id in this run; like the others, it blocks until SetTagTaskAsync
        /// completes.
        /// </summary>
        public void set_End_Arclength_correction(System.Single value, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(18, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }

        public void set_End_Arclength_correction(System.Single value, int timeout, CancellationToken cancel)
        {
            var res = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(18, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var ures = res.GetResult().Value;
        }


        /// <summary>
        /// Reads tag 18 with both options None. It follows the same null-for-None pattern as every
        /// parameterless getter above, so the caller has no timeout and no way to cancel it.
        /// </summary>
        public System.Single get_End_Arclength_correction()
        {
            var res = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(18, null, null).GetAwaiter();
            var value = res.GetResult().Value;
            return value;
        }
    }
}
