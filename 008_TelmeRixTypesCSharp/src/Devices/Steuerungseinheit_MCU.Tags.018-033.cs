/*
 * Provides synchronous float reads and writes for numbered device tags 18 through 33. Each method
 * is bound to one fixed integer tag id and goes through the shared cnn field, which every method
 * casts to ITelmeRixCommunicationCS. A method starts one GetTagTaskAsync or SetTagTaskAsync call
 * and blocks on it with GetAwaiter().GetResult(), so the calling thread waits until the transfer
 * ends. Any exception from the task arrives directly rather than wrapped in an AggregateException.
 * Overloads differ only in their optional arguments: each is either an F# option built with Some,
 * or null, which F# uses for None. The methods keep no state of their own and can be called in any
 * order.
 */
namespace TelmeRixTypesCSharp.Devices
{
  using System;
  using System.Threading;
  using ZenroTra;
  using Microsoft.FSharp.Core;

  public partial class Steuerungseinheit_MCU : IDisposable
  {

    #region keine Flags gefunden

    /// <summary>
    /// Reads tag 18 with a caller-supplied timeout and token; it is the only tag-18 accessor here,
    /// so there is no untimed read and no write for this id.
    /// </summary>
    public float get_End_Arclength_correction(int timeout, CancellationToken cancel)
    {
      // The timeout is wrapped with FSharpOption<int>.Some, so even 0 is passed as a present value
      // rather than as no timeout, and how 0 or a negative value is treated is left to the
      // communication object. GetResult blocks until the task ends, and if the task ends canceled,
      // GetResult throws OperationCanceledException.
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(18, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      // The float returned is the Value of the awaited result, and anything that accessor throws
      // for a failed or empty result goes straight to the caller.
      return result.Value;
    }

    /// <summary>
    /// Writes value to tag 19 with only a cancellation token. Unlike reads, writes have no overload
    /// without a token.
    /// </summary>
    public void set_enable_holdcollector(float value, CancellationToken cancel)
    {
      // null is the F# representation of None, so this call carries no timeout of its own.
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(19, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      // The result is discarded, but Value is still read, so anything that accessor throws reaches
      // the caller. Deleting this line would let such a failure return silently.
      _ = result.Value;
    }

    /// <summary>
    /// Same write to tag 19, but the timeout is wrapped in Some, so both options are present.
    /// </summary>
    public void set_enable_holdcollector(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(19, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    /// <summary>
    /// Reads tag 19 with neither timeout nor token, so this caller cannot cut the wait short and
    /// blocks for as long as the task runs.
    /// </summary>
    public float get_enable_holdcollector()
    {
      // Both optional arguments are null, that is None. With no token passed, the blocking
      // GetResult can only end when the task itself completes or fails.
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(19, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Timed, cancelable read of tag 19, built the same way as the tag-18 read.
    /// </summary>
    public float get_enable_holdcollector(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(19, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Tag 20 starts the four-member shape repeated for each id below: a token-only write, a timed
    /// write, an untimed read and a timed read. All four members of a group must carry the same id.
    /// For example, set_dsp_rv_current and get_dsp_rv_current both use 20, and changing only one of
    /// them would read a different tag than the one written.
    /// </summary>
    public void set_dsp_rv_current(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(20, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_dsp_rv_current(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(20, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_dsp_rv_current()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(20, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_dsp_rv_current(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(20, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Tag 21 group. The float is sent exactly as given, with no range check or conversion in this
    /// class.
    /// </summary>
    public void set_dsp_rv_voltage(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(21, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_dsp_rv_voltage(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(21, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_dsp_rv_voltage()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(21, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_dsp_rv_voltage(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(21, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Tag 22 group. Each pair of same-named overloads differs only by the int timeout parameter,
    /// so overload resolution alone decides whether a timeout is sent.
    /// </summary>
    public void set_Currentflow(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(22, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_Currentflow(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(22, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_Currentflow()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(22, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_Currentflow(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(22, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Tag 23 group. Writes do not read the value back, so a caller that needs the value the device
    /// holds must call the matching get afterwards, for example set_MainSwitch followed by
    /// get_MainSwitch, both on tag 23.
    /// </summary>
    public void set_MainSwitch(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(23, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_MainSwitch(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(23, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_MainSwitch()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(23, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_MainSwitch(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(23, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Tag 24 group. Each call is an independent blocking round trip, so a set followed by a get
    /// costs two waits, and nothing here makes that pair atomic against other callers sharing cnn.
    /// </summary>
    public void set_WeldProcessRun(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(24, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_WeldProcessRun(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(24, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_WeldProcessRun()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(24, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_WeldProcessRun(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(24, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Tag 25 group. The token overloads wrap the token in Some even when it is
    /// CancellationToken.None, so the token option is never empty in these overloads.
    /// </summary>
    public void set_StatemachineActive(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(25, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_StatemachineActive(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(25, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_StatemachineActive()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(25, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_StatemachineActive(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(25, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Tag 26 group. The timeout is forwarded unchanged with no unit conversion, so its unit is
    /// whatever GetTagTaskAsync and SetTagTaskAsync expect.
    /// </summary>
    public void set_EasyJobmode(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(26, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_EasyJobmode(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(26, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_EasyJobmode()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(26, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_EasyJobmode(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(26, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Tags 27 through 32 form six groups that differ only in id: HostTest1 uses 27, and each
    /// following HostTest number uses the next id, up to HostTest6 on 32.
    /// </summary>
    public void set_HostTest1(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(27, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_HostTest1(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(27, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_HostTest1()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(27, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_HostTest1(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(27, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Tag 28 group. Its id is one above HostTest1's and must stay distinct from the neighbouring
    /// groups, since duplicate ids would make two names address the same tag.
    /// </summary>
    public void set_HostTest2(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(28, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_HostTest2(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(28, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_HostTest2()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(28, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_HostTest2(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(28, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    public void set_HostTest3(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(29, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_HostTest3(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(29, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_HostTest3()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(29, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_HostTest3(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(29, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Tag 30 group. A call with an already-canceled token still starts the task here, and whether
    /// the task stops early depends on how the communication object honors the token.
    /// </summary>
    public void set_HostTest4(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(30, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_HostTest4(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(30, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_HostTest4()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(30, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_HostTest4(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(30, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    public void set_HostTest5(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(31, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_HostTest5(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(31, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_HostTest5()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(31, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_HostTest5(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(31, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Tag 32 group, the last of the six HostTest groups.
    /// </summary>
    public void set_HostTest6(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(32, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public void set_HostTest6(float value, int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(32, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    public float get_HostTest6()
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(32, null, null).GetAwaiter().GetResult();
      return result.Value;
    }

    public float get_HostTest6(int timeout, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(32, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      return result.Value;
    }

    /// <summary>
    /// Tag 33 has only the two write overloads in this region, so these accessors cannot read its
    /// value back.
    /// </summary>
    public void set_sc_arclength_control(float value, CancellationToken cancel)
    {
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(33, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }

    /// <summary>
    /// Same write as above with an explicit timeout. cnn is cast to ITelmeRixCommunicationCS on
    /// every call, so an object that does not implement that interface fails here at run time with
    /// an InvalidCastException.
    /// </summary>
    public void set_sc_arclength_control(float value, int timeout, CancellationToken cancel)
    {
      // The timeout is wrapped in Some like the other timed writes, and the call then blocks until
      // the write of tag 33 completes or throws.
      var result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(33, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
      _ = result.Value;
    }
    #endregion
  }
}
