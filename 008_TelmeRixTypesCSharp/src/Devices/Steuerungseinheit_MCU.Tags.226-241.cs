/*
 * Reads and writes device tags 226 through 241 as Single values, blocking the caller until each
 * call completes. Each accessor casts the shared connection field cnn to
 * ZenroTra.ITelmeRixCommunicationCS and waits on GetTagTaskAsync or SetTagTaskAsync with a fixed
 * tag number. A getter and a setter with the same name use the same number, so set_x writes the
 * tag that get_x reads. Overloads differ only in which optional arguments are wrapped in
 * FSharpOption Some; a null argument reaches the F# side as None. Tag 226 has only getters here,
 * and tag 241 has only one setter.
 */
using System;


using Microsoft.FSharp.Core;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : IDisposable
    {

        #region private tags SC

        /// <summary>
        /// Reads tag 226 with timeout and cancellation both passed as null, which F# treats as
        /// None, so GetTagTaskAsync applies its own behaviour for absent options. In this region
        /// tag 226 is reached only through this getter and its timed overload.
        /// </summary>
        public Single get_JobALCCorrLower()
        {
            // The cast fails with InvalidCastException if cnn does not implement
            // ITelmeRixCommunicationCS. Every accessor in this region relies on the same cast.
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(226, null, null).GetAwaiter().GetResult();
            // GetResult on the previous line has already blocked until the task finished. It
            // rethrows any task exception directly, not wrapped in an AggregateException. Here
            // only the result's Value goes back to the caller.
            return result.Value;
        }

        /// <summary>
        /// Reads tag 226 with timeout and cancel both wrapped in Some, so this overload cannot pass
        /// one option without the other. Passing CancellationToken.None still sends
        /// Some(CancellationToken.None), not None. The timeout is forwarded unchanged, so its unit
        /// is whatever GetTagTaskAsync expects.
        /// </summary>
        public Single get_JobALCCorrLower(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(226, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes value to tag 227, the tag get_sysadjuststart reads. The timeout goes as null
        /// (None) while the token is always Some. Every setter in this region takes a token; none
        /// can be called without one.
        /// </summary>
        public void set_sysadjuststart(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(227, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            // Value is read into an unused local, so the setter gives its caller nothing back. It
            // either returns once the write task has completed, or it lets an exception from
            // awaiting or reading Value propagate.
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 227. Timeout and token both go as Some; otherwise it matches the
        /// overload above.
        /// </summary>
        public void set_sysadjuststart(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(227, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 227 through cnn on every call. Nothing in this class keeps the value between a
        /// set and a later get, so each read is its own blocking round trip.
        /// </summary>
        public Single get_sysadjuststart()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(227, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 227, with both options passed as Some.
        /// </summary>
        public Single get_sysadjuststart(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(227, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 228. Like every tag in this region, the value travels as a Single, so a
        /// caller holding an integer or a flag must convert it first; for example, true is passed
        /// as 1f.
        /// </summary>
        public void set_motoradjustisrunning(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(228, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 228, mirroring the set_sysadjuststart pair.
        /// </summary>
        public void set_motoradjustisrunning(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(228, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 228 with no timeout or token supplied.
        /// </summary>
        public Single get_motoradjustisrunning()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(228, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 228.
        /// </summary>
        public Single get_motoradjustisrunning(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(228, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 229. set_requiredFeederSlope(0.5f, token) results in SetTagTaskAsync(229,
        /// 0.5f, null, Some(token)), then blocks until that task completes.
        /// </summary>
        public void set_requiredFeederSlope(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(229, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 229. The Int32 timeout is wrapped as Some(timeout) before it is
        /// passed.
        /// </summary>
        public void set_requiredFeederSlope(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(229, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 229, the same number its setters write.
        /// </summary>
        public Single get_requiredFeederSlope()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(229, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 229.
        /// </summary>
        public Single get_requiredFeederSlope(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(229, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 230 as a Single, even though the name suggests a mode selector; callers pass
        /// the mode as a float value.
        /// </summary>
        public void set_jobgunmode(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(230, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 230.
        /// </summary>
        public void set_jobgunmode(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(230, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 230. The caller receives the raw Single and must map it back to a mode itself.
        /// </summary>
        public Single get_jobgunmode()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(230, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 230.
        /// </summary>
        public Single get_jobgunmode(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(230, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 231 with the timeout left as None and the token as Some.
        /// </summary>
        public void set_devdetailversion(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(231, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 231.
        /// </summary>
        public void set_devdetailversion(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(231, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 231.
        /// </summary>
        public Single get_devdetailversion()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(231, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 231.
        /// </summary>
        public Single get_devdetailversion(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(231, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 232. The shape is the same as every other setter, only the tag number
        /// differs.
        /// </summary>
        public void set_jobrevisionstamp(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(232, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 232.
        /// </summary>
        public void set_jobrevisionstamp(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(232, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 232.
        /// </summary>
        public Single get_jobrevisionstamp()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(232, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 232.
        /// </summary>
        public Single get_jobrevisionstamp(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(232, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 233. set_seamnumber(3f, token) calls SetTagTaskAsync(233, 3f, null,
        /// Some(token)) and blocks until it completes.
        /// </summary>
        public void set_seamnumber(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(233, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 233.
        /// </summary>
        public void set_seamnumber(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(233, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 233. A whole number such as 3 comes back as 3f, because the accessor returns
        /// Single.
        /// </summary>
        public Single get_seamnumber()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(233, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 233.
        /// </summary>
        public Single get_seamnumber(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(233, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 234.
        /// </summary>
        public void set_wirelength(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(234, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 234.
        /// </summary>
        public void set_wirelength(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(234, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 234.
        /// </summary>
        public Single get_wirelength()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(234, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 234.
        /// </summary>
        public Single get_wirelength(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(234, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 235.
        /// </summary>
        public void set_sectionnumber(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(235, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 235.
        /// </summary>
        public void set_sectionnumber(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(235, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 235.
        /// </summary>
        public Single get_sectionnumber()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(235, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 235. get_sectionnumber(500, token) sends GetTagTaskAsync(235,
        /// Some(500), Some(token)).
        /// </summary>
        public Single get_sectionnumber(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(235, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 236. Any unit the value carries is defined by the device side; the accessor
        /// forwards the Single unchanged.
        /// </summary>
        public void set_weldingtime(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(236, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 236.
        /// </summary>
        public void set_weldingtime(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(236, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 236.
        /// </summary>
        public Single get_weldingtime()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(236, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 236.
        /// </summary>
        public Single get_weldingtime(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(236, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 237.
        /// </summary>
        public void set_sectiontime(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(237, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 237.
        /// </summary>
        public void set_sectiontime(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(237, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 237.
        /// </summary>
        public Single get_sectiontime()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(237, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 237.
        /// </summary>
        public Single get_sectiontime(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(237, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 238.
        /// </summary>
        public void set_arcbreaktime(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(238, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 238.
        /// </summary>
        public void set_arcbreaktime(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(238, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 238.
        /// </summary>
        public Single get_arcbreaktime()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(238, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 238.
        /// </summary>
        public Single get_arcbreaktime(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(238, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 239.
        /// </summary>
        public void set_arcbreakreaction(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(239, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 239.
        /// </summary>
        public void set_arcbreakreaction(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(239, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 239.
        /// </summary>
        public Single get_arcbreakreaction()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(239, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 239.
        /// </summary>
        public Single get_arcbreakreaction(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(239, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 240. Because the setter blocks until the write task completes, a following
        /// get_logdatachanged is issued only after this write has returned.
        /// </summary>
        public void set_logdatachanged(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(240, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Timed write of tag 240.
        /// </summary>
        public void set_logdatachanged(Single value, Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(240, value, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            var okok = result.Value;
        }

        /// <summary>
        /// Reads tag 240.
        /// </summary>
        public Single get_logdatachanged()
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(240, null, null).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Timed read of tag 240.
        /// </summary>
        public Single get_logdatachanged(Int32 timeout, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(240, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Writes tag 241, the last tag in this region. This setter is the only accessor for tag
        /// 241 here. It passes the timeout as None and the token as Some, like the other token-only
        /// setters.
        /// </summary>
        public void set_SC_timeout_factor(Single value, System.Threading.CancellationToken cancel)
        {
            var result = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(241, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            // As in every setter, the write result is read but not returned, so the method
            // completes without a value or throws.
            var okok = result.Value;
        }


        #endregion
    }
}
