namespace TelmeRixTypesCSharp.Devices
{
    using Microsoft.FSharp.Core;
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using ZenroTra;
    using Unit = Microsoft.FSharp.Core.Unit;
    
    public partial class Steuerungseinheit_MCU : IDisposable
    {
    
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/error = See description of @error in items 'Steuerungseinheit60W (variable 28)' or 'Steuerungseinheit120W (variable 27)'. Process variable. To use for: Error. Write: no. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/error = See description of @error in items 'Steuerungseinheit60W (variable 28)' or 'Steuerungseinheit120W (variable 27)'. Process variable. To use for: Error. Write: no. Unit: - </para>  </summary>
        public float get_error() {
            // Tag 152 is the error value. Passing null for both options hands the link F#'s None,
            // so this read uses the link's default timeout and cannot be cancelled.
            // GetAwaiter().GetResult() blocks the calling thread until the link answers, and it
            // rethrows the link's own exception rather than wrapping it in an AggregateException.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(152, null, null).GetAwaiter();
            // Whatever the read task produces is unwrapped with Value, so a failed or empty answer
            // surfaces here as an exception, never as a default float.
            return s.GetResult().Value;
        }
    
        public float get_error(int timeout,CancellationToken cancel) {
            // Some(timeout) and Some(cancel) let the link stop waiting after the given
            // milliseconds or when the token fires. The call still blocks this thread until one of
            // those happens or the value arrives.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(152, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/wire_retract = See description of @wire_retract in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/wire_retract = See description of @wire_retract in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public void set_wire_retract(float value,System.Threading.CancellationToken cancel) {
            // Tag 153 is wire_retract, and the getters below read the same number. Only the
            // cancellation token is passed; the null timeout leaves the wait to the link's
            // default.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(153, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // The write's result is unwrapped only so that a failed write throws here. The value
            // itself is discarded, and the method returns normally only after the link has
            // answered.
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_wire_retract(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // This overload passes both the timeout and the token, so a write that gets no answer
            // fails at the timeout instead of waiting on the link's default.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(153, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // Accessing Value turns a failed write into an exception; the value is otherwise
            // unused.
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/wire_retract = See description of @wire_retract in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/wire_retract = See description of @wire_retract in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public float get_wire_retract() {
            // Tag 153 again, read with no timeout or token, so this blocks until the link answers
            // or fails on its own.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(153, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_wire_retract(int timeout,CancellationToken cancel) {
            // The same tag 153, bounded by the caller's timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(153, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/display_current = See description of @display_current in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/display_current = See description of @display_current in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public void set_display_current(float value,System.Threading.CancellationToken cancel) {
            // Tag 154 is display_current and must match the tag used by both getters below. This
            // write passes a token but no timeout.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(154, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            // Unwrapped only to rethrow a failed write; the value is discarded.
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_display_current(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 154 with both timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(154, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/display_current = See description of @display_current in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/display_current = See description of @display_current in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public float get_display_current() {
            // Reads tag 154 without a timeout or token, blocking the caller.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(154, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_display_current(int timeout,CancellationToken cancel) {
            // Reads tag 154, bounded by the caller's timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(154, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/display_voltage = See description of @display_voltage in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/display_voltage = See description of @display_voltage in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public void set_display_voltage(float value,System.Threading.CancellationToken cancel) {
            // Tag 155 is display_voltage. This write passes a token only.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(155, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_display_voltage(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 155 with both timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(155, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/display_voltage = See description of @display_voltage in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/display_voltage = See description of @display_voltage in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public float get_display_voltage() {
            // Reads tag 155 with no limit, blocking the caller.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(155, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_display_voltage(int timeout,CancellationToken cancel) {
            // Reads tag 155, bounded by timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(155, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/display_feederspeed = See description of @display_feederspeed in items 'Steuerungseinheit60W (variable 28)' or 'Steuerungseinheit120W (variable 27)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/display_feederspeed = See description of @display_feederspeed in items 'Steuerungseinheit60W (variable 28)' or 'Steuerungseinheit120W (variable 27)'. Write: yes. Unit: - </para>  </summary>
        public void set_display_feederspeed(float value,System.Threading.CancellationToken cancel) {
            // Tag 156 is display_feederspeed. This write passes a token only.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(156, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_display_feederspeed(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 156 with both timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(156, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/display_feederspeed = See description of @display_feederspeed in items 'Steuerungseinheit60W (variable 28)' or 'Steuerungseinheit120W (variable 27)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/display_feederspeed = See description of @display_feederspeed in items 'Steuerungseinheit60W (variable 28)' or 'Steuerungseinheit120W (variable 27)'. Write: yes. Unit: - </para>  </summary>
        public float get_display_feederspeed() {
            // Reads tag 156 with no limit, blocking the caller.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(156, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_display_feederspeed(int timeout,CancellationToken cancel) {
            // Reads tag 156, bounded by timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(156, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/display_status = See description of @display_status in item 'Steuerungseinheit60W (variable 28)'. Process variable. To use for: Inactive,Active. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/display_status = See description of @display_status in item 'Steuerungseinheit60W (variable 28)'. Process variable. To use for: Inactive,Active. Write: yes. Unit: - </para>  </summary>
        public void set_display_status(float value,System.Threading.CancellationToken cancel) {
            // Tag 157 is display_status. Its summary lists the states Inactive and Active, but any
            // float is sent as given, because nothing here checks the range.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(157, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_display_status(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 157 with both timeout and token. The value is passed through unchecked.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(157, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/display_status = See description of @display_status in item 'Steuerungseinheit60W (variable 28)'. Process variable. To use for: Inactive,Active. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/display_status = See description of @display_status in item 'Steuerungseinheit60W (variable 28)'. Process variable. To use for: Inactive,Active. Write: yes. Unit: - </para>  </summary>
        public float get_display_status() {
            // Reads tag 157 as a raw float; mapping it to Inactive or Active is left to the
            // caller.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(157, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_display_status(int timeout,CancellationToken cancel) {
            // Reads tag 157, bounded by timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(157, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/cooler_mode = See description of @cooler_mode in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/cooler_mode = See description of @cooler_mode in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public void set_cooler_mode(float value,System.Threading.CancellationToken cancel) {
            // Tag 158 is cooler_mode. This write passes a token only.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(158, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_cooler_mode(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 158 with both timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(158, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/cooler_mode = See description of @cooler_mode in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/cooler_mode = See description of @cooler_mode in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public float get_cooler_mode() {
            // Reads tag 158 with no limit, blocking the caller.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(158, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_cooler_mode(int timeout,CancellationToken cancel) {
            // Reads tag 158, bounded by timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(158, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/process_mainphase = See description of @process_mainphase in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/process_mainphase = See description of @process_mainphase in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public void set_process_mainphase(float value,System.Threading.CancellationToken cancel) {
            // Tag 159 is process_mainphase. This write passes a token only.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(159, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_process_mainphase(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 159 with both timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(159, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/process_mainphase = See description of @process_mainphase in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/process_mainphase = See description of @process_mainphase in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public float get_process_mainphase() {
            // Reads tag 159 with no limit, blocking the caller.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(159, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_process_mainphase(int timeout,CancellationToken cancel) {
            // Reads tag 159, bounded by timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(159, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/wirediameter = See description of @wirediameter in item 'Steuerungseinheit60W (variable 28)'. Write: no. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/wirediameter = See description of @wirediameter in item 'Steuerungseinheit60W (variable 28)'. Write: no. Unit: - </para>  </summary>
        public void set_wirediameter(float value,System.Threading.CancellationToken cancel) {
            // Tag 160 is wirediameter. This write passes a token only.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(160, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_wirediameter(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 160 with both timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(160, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/wirediameter = See description of @wirediameter in item 'Steuerungseinheit60W (variable 28)'. Write: no. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/wirediameter = See description of @wirediameter in item 'Steuerungseinheit60W (variable 28)'. Write: no. Unit: - </para>  </summary>
        public float get_wirediameter() {
            // Reads tag 160 with no limit, blocking the caller.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(160, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_wirediameter(int timeout,CancellationToken cancel) {
            // Reads tag 160, bounded by timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(160, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/gastesttoggle = See description of @gastesttoggle in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/gastesttoggle = See description of @gastesttoggle in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public void set_gastesttoggle(float value,System.Threading.CancellationToken cancel) {
            // Tag 161 is gastesttoggle. This write passes a token only.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(161, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_gastesttoggle(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 161 with both timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(161, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/gastesttoggle = See description of @gastesttoggle in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/gastesttoggle = See description of @gastesttoggle in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public float get_gastesttoggle() {
            // Reads tag 161 with no limit, blocking the caller.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(161, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_gastesttoggle(int timeout,CancellationToken cancel) {
            // Reads tag 161, bounded by timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(161, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/inchingstart = See description of @inchingstart in item 'Steuerungseinheit60W (variable 28)'. Process variable. To use for: Inactive,Active. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/inchingstart = See description of @inchingstart in item 'Steuerungseinheit60W (variable 28)'. Process variable. To use for: Inactive,Active. Write: yes. Unit: - </para>  </summary>
        public void set_inchingstart(float value,System.Threading.CancellationToken cancel) {
            // Tag 162 is inchingstart, which the summary lists as Inactive or Active. The float is
            // sent unchecked, with a token only.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(162, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_inchingstart(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 162 with both timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(162, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/inchingstart = See description of @inchingstart in item 'Steuerungseinheit60W (variable 28)'. Process variable. To use for: Inactive,Active. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/inchingstart = See description of @inchingstart in item 'Steuerungseinheit60W (variable 28)'. Process variable. To use for: Inactive,Active. Write: yes. Unit: - </para>  </summary>
        public float get_inchingstart() {
            // Reads tag 162 as a raw float with no limit.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(162, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_inchingstart(int timeout,CancellationToken cancel) {
            // Reads tag 162, bounded by timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(162, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/inchingvalue = See description of @inchingvalue in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/inchingvalue = See description of @inchingvalue in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public void set_inchingvalue(float value,System.Threading.CancellationToken cancel) {
            // Tag 163 is inchingvalue. This write passes a token only.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(163, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_inchingvalue(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 163 with both timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(163, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/inchingvalue = See description of @inchingvalue in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/inchingvalue = See description of @inchingvalue in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public float get_inchingvalue() {
            // Reads tag 163 with no limit, blocking the caller.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(163, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_inchingvalue(int timeout,CancellationToken cancel) {
            // Reads tag 163, bounded by timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(163, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/rladjuststart = See description of @rladjuststart in item 'Steuerungseinheit60W (variable 28)'. Process variable. To use for: Inactive,Active. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/rladjuststart = See description of @rladjuststart in item 'Steuerungseinheit60W (variable 28)'. Process variable. To use for: Inactive,Active. Write: yes. Unit: - </para>  </summary>
        public void set_rladjuststart(float value,System.Threading.CancellationToken cancel) {
            // Tag 164 is rladjuststart, which the summary lists as Inactive or Active. The float
            // is sent unchecked, with a token only.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(164, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_rladjuststart(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 164 with both timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(164, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/rladjuststart = See description of @rladjuststart in item 'Steuerungseinheit60W (variable 28)'. Process variable. To use for: Inactive,Active. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/rladjuststart = See description of @rladjuststart in item 'Steuerungseinheit60W (variable 28)'. Process variable. To use for: Inactive,Active. Write: yes. Unit: - </para>  </summary>
        public float get_rladjuststart() {
            // Reads tag 164 as a raw float with no limit.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(164, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_rladjuststart(int timeout,CancellationToken cancel) {
            // Reads tag 164, bounded by timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(164, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/blockwelding = See description of @blockwelding in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. </para>  </summary>
        public void set_blockwelding(float value,System.Threading.CancellationToken cancel) {
            // Tag 165 is blockwelding. This write passes a token only.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(165, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_blockwelding(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 165 with both timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(165, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/blockwelding = See description of @blockwelding in items 'Steuerungseinheit120W (variable 27)' or 'Steuerungseinheit60W (variable 28)'. </para>  </summary>
        public float get_blockwelding() {
            // Reads tag 165 with no limit, blocking the caller.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(165, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_blockwelding(int timeout,CancellationToken cancel) {
            // Reads tag 165, bounded by timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(165, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/hourmetercurrentflow = See description of @hourmetercurrentflow in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/hourmetercurrentflow = See description of @hourmetercurrentflow in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public void set_hourmetercurrentflow(float value,System.Threading.CancellationToken cancel) {
            // Tag 166 is hourmetercurrentflow. Writing it replaces the meter value on the device.
            // This write passes a token only.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(166, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_hourmetercurrentflow(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 166 with both timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(166, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/hourmetercurrentflow = See description of @hourmetercurrentflow in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/hourmetercurrentflow = See description of @hourmetercurrentflow in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public float get_hourmetercurrentflow() {
            // Reads tag 166 with no limit, blocking the caller.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(166, null, null).GetAwaiter();
            return s.GetResult().Value;
        }
    
        public float get_hourmetercurrentflow(int timeout,CancellationToken cancel) {
            // Reads tag 166, bounded by timeout and token.
            var s = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(166, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            return s.GetResult().Value;
        }
    
    
    
        ///  <param name="cancel"> Cancellation token, see https://msdn.microsoft.com/en-us/library/dn448262.aspx </param>
        /// <summary><para> see description below. </para> <para> @Devices/Steuerungseinheit_MCU/hourmeterpoweron = See description of @hourmeterpoweron in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para><para> @Devices/Steuerungseinheit_MCU/hourmeterpoweron = See description of @hourmeterpoweron in item 'Steuerungseinheit60W (variable 28)'. Write: yes. Unit: - </para>  </summary>
        public void set_hourmeterpoweron(float value,System.Threading.CancellationToken cancel) {
            // Tag 167 is hourmeterpoweron. Writing it replaces the meter value on the device. This
            // write passes a token only.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(167, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
        ///  <param name="timeout"> Timeout in milliseconds </param>
        public void set_hourmeterpoweron(float value,int timeout,System.Threading.CancellationToken cancel)
        {
            // Tag 167 with both timeout and token. The result is unwrapped only so that a failure
            // throws.
            var s = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(167, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
            var _ = s.GetResult().Value;
        }
    }
}
