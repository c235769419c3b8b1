/*
 * Exposes numbered device tags 211 to 226 of the MCU control unit as blocking float accessors, and
 * every one of them goes through the shared connection field cnn cast to ITelmeRixCommunicationCS.
 * Getters call GetTagTaskAsync and setters call SetTagTaskAsync with a hard-coded tag number, then
 * block on GetAwaiter().GetResult(), so the caller gets a plain value or an exception instead of a
 * task. Most tags have four accessors: a setter without timeout, a setter with timeout, a getter
 * with no options, and a getter with timeout and cancellation. Only the tag number differs between
 * these groups. Optional arguments cross into the F# layer as FSharpOption values, where null
 * stands for None.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;
using System.Threading;

using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU
    {
       /// <summary>
       /// Reads tag 211 with an explicit timeout and cancellation token, both wrapped as Some so
       /// that the communication layer receives them.
       /// </summary>
       public float get_mradjust_force(int timeout, CancellationToken cancel)
       {
               // GetAwaiter() does not wait by itself; the thread only waits when GetResult is
               // called on the next line.
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(211, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               // GetResult blocks this thread until the read completes and surfaces any failure as
               // an exception from this method; the Value member of the completed result is what
               // comes back as the float.
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Writes tag 212 with cancellation but no timeout: null goes in the timeout slot, which
       /// FSharpOption treats as None, so no timeout is supplied from here.
       /// </summary>
       public void set_mradjust_runtime(float value, CancellationToken cancel)
       {
           // The value goes in as a float, and the cancellation token is always wrapped in Some,
           // even when the caller passes CancellationToken.None.
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(212, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           // GetResult makes the setter block until the write task finishes, so when this method
           // returns, the write has either completed or thrown; the unwrapped Value is not used
           // further.
           var result_unwrapped = result.GetResult().Value;
       }
       /// <summary>
       /// Same write to tag 212 as the overload above, but forwarding the timeout as Some(timeout);
       /// the int is passed on with no range check here, so zero or negative values reach the
       /// communication layer as given.
       /// </summary>
       public void set_mradjust_runtime(float value, int timeout, CancellationToken cancel)
       {
           // Only the timeout argument differs from the overload above; tag number, value and
           // token are passed identically.
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(212, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       /// <summary>
       /// Parameterless read of tag 212: both option arguments are null, meaning None for timeout
       /// and for cancellation, so the caller has no token to stop this call and it blocks until
       /// the communication layer completes or fails the read.
       /// </summary>
       public float get_mradjust_runtime()
       {
               // The two nulls here are the F# None for FSharpOption<int> and
               // FSharpOption<CancellationToken>, not missing values that the call would reject.
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(212, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Bounded read of tag 212; it differs from the parameterless getter only in passing
       /// Some(timeout) and Some(cancel), which makes it the overload that lets the caller cancel
       /// the wait.
       /// </summary>
       public float get_mradjust_runtime(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(212, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Tag 213 backs the four dtsync accessors below, in the same order as for tag 212: setter
       /// without timeout, setter with timeout, plain getter, then getter with timeout and token.
       /// </summary>
       public void set_mradjust_dtsync(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(213, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_mradjust_dtsync(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(213, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       /// <summary>
       /// The plain getter passes null for cancellation, while the plain setter above still takes a
       /// token, so the two shortest overloads are not symmetric.
       /// </summary>
       public float get_mradjust_dtsync()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(213, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_mradjust_dtsync(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(213, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Tag 214 backs the res accessors. To change which device tag these four methods talk to,
       /// the literal must be edited in every one of them, since no shared constant holds it.
       /// </summary>
       public void set_mradjust_res(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(214, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_mradjust_res(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(214, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       /// <summary>
       /// For example, get_mradjust_res() becomes GetTagTaskAsync(214, None, None), and the Value
       /// of the completed read is returned as a float.
       /// </summary>
       public float get_mradjust_res()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(214, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_mradjust_res(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(214, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Tag 215 backs highpowertimecorr; any float, including NaN or infinity, is forwarded
       /// without validation by this method.
       /// </summary>
       public void set_highpowertimecorr(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(215, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_highpowertimecorr(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(215, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public float get_highpowertimecorr()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(215, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_highpowertimecorr(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(215, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Tag 216 backs lowpowertimecorr, following the same four-method pattern, with null
       /// standing for an omitted option.
       /// </summary>
       public void set_lowpowertimecorr(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(216, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_lowpowertimecorr(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(216, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public float get_lowpowertimecorr()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(216, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_lowpowertimecorr(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(216, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Tag 217 backs lowpowercorr, one number above lowpowertimecorr; swapping the two literals
       /// would silently write to the neighbouring tag, because both carry a float.
       /// </summary>
       public void set_lowpowercorr(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(217, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_lowpowercorr(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(217, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public float get_lowpowercorr()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(217, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_lowpowercorr(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(217, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Tag 218 backs InterfaceTest1 and tag 219 below backs InterfaceTest2; both use the same
       /// float read and write path as the other tags.
       /// </summary>
       public void set_InterfaceTest1(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(218, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_InterfaceTest1(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(218, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public float get_InterfaceTest1()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(218, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_InterfaceTest1(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(218, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Writes tag 219 without a timeout; as with every setter here, the call returns only after
       /// the task has finished.
       /// </summary>
       public void set_InterfaceTest2(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(219, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_InterfaceTest2(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(219, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public float get_InterfaceTest2()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(219, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_InterfaceTest2(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(219, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Tag 220 backs RobotMotionRelease, and it is written and read as a float like every other
       /// tag in this class part.
       /// </summary>
       public void set_RobotMotionRelease(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(220, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_RobotMotionRelease(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(220, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public float get_RobotMotionRelease()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(220, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_RobotMotionRelease(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(220, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Tag 221 backs ProcessBusVersion; it has setters as well as getters, so nothing in this
       /// code restricts it to reading.
       /// </summary>
       public void set_ProcessBusVersion(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(221, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_ProcessBusVersion(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(221, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public float get_ProcessBusVersion()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(221, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_ProcessBusVersion(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(221, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Tag 222 backs DSPSynergicFreshness, with the usual two setters and two getters.
       /// </summary>
       public void set_DSPSynergicFreshness(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(222, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_DSPSynergicFreshness(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(222, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public float get_DSPSynergicFreshness()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(222, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_DSPSynergicFreshness(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(222, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Tags 223 and 224 form the Upper and Lower pair for JobPowerCorr; each method touches only
       /// its own tag, so nothing here keeps the upper value above the lower one.
       /// </summary>
       public void set_JobPowerCorrUpper(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(223, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_JobPowerCorrUpper(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(223, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public float get_JobPowerCorrUpper()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(223, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_JobPowerCorrUpper(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(223, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Writes the lower JobPowerCorr bound to tag 224 independently of tag 223; callers that
       /// need both bounds set must call both setters, each blocking in turn.
       /// </summary>
       public void set_JobPowerCorrLower(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(224, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_JobPowerCorrLower(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(224, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public float get_JobPowerCorrLower()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(224, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_JobPowerCorrLower(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(224, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Tags 225 and 226 are the Upper and Lower pair for JobALCCorr, and this code does no
       /// ordering check between the two values.
       /// </summary>
       public void set_JobALCCorrUpper(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(225, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public void set_JobALCCorrUpper(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(225, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       public float get_JobALCCorrUpper()
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(225, null, null).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       public float get_JobALCCorrUpper(int timeout, CancellationToken cancel)
       {
               var a_wrapped = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(225, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
               return a_wrapped.GetResult().Value;
       }
       /// <summary>
       /// Writes tag 226 without a timeout, following the same path as the tag 212 setter and
       /// blocking until SetTagTaskAsync completes.
       /// </summary>
       public void set_JobALCCorrLower(float value, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(226, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
       /// <summary>
       /// With a timeout, Some(timeout) and Some(cancel) are both sent: set_JobALCCorrLower(1.5f,
       /// 100, token) becomes SetTagTaskAsync(226, 1.5f, Some 100, Some token), and the method then
       /// waits for that task.
       /// </summary>
       public void set_JobALCCorrLower(float value, int timeout, CancellationToken cancel)
       {
           var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(226, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
           var result_unwrapped = result.GetResult().Value;
       }
    }
}
