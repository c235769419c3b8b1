using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System.Threading.Tasks;
using ZenroTra;
using System;
using TelmeRixTypesCSharp;
using System.Threading;

namespace TelmeRixTypesCSharp.Devices
{
 public partial class Prozessregler_Spider : IDisposable
 {
//Read Task
    public Task<Result<global::System.Single>> get_Welding_modeAsync(CancellationToken cancel)
    {
        // Tag number 110 addresses the welding mode. Reads and writes of one register must use the
        // same number in every overload, so a renumbering has to change all of them together.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(110, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
/// <summary>
/// returns the value in the TagUnit of the Tag
/// </summary>
    public global::System.Single get_Welding_mode()
    {
        // This blocks the calling thread until the read completes, so it can deadlock if called on
        // a thread whose synchronization context the awaited task needs in order to continue. Use
        // the Async overload from UI or request threads.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(110, clientIdSource, clientIdTarget, null, null).GetAwaiter();
        // The Result is unwrapped through Value without checking it first. A failed read therefore
        // surfaces here in whatever way Value behaves, never as a returned status.
        return TempretVal.GetResult().Value;
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<global::System.Single>> get_Welding_modeAsync(int timeout, CancellationToken cancel)
    {
        // The timeout is in milliseconds, and Some(timeout) overrides the connection default only
        // for this call.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(110, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public global::System.Single get_Welding_mode(int timeout, CancellationToken cancel)
    {
        // This combines a caller timeout and cancellation with a blocking wait. The thread stays
        // blocked until the task finishes, times out or is cancelled.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(110, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        // Same unwrap as the parameterless reader: the value is taken from Result without a
        // success check.
        return TempretVal.GetResult().Value;
    }

//Write Task

///<summary>
///dspC0
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC0Async(global::System.Single value, CancellationToken cancel)
    {
        // Register 112 holds dspC0. The setters and getters for dspC0 share this number.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(112, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///write a value to the register on defaults
///<param name="value">the value whitch should be write to the register</param>
///</summary>
    public void set_dspC0(global::System.Single value, CancellationToken cancel)
    {
        // This is a blocking wait on the write task. The same thread caution applies as for the
        // blocking readers.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(112, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        // Value is read only to complete the call through the Result. The Unit it yields is
        // discarded, and the method returns nothing to show success or failure.
        var T2empretVal=TempretVal.GetResult().Value;
    }
///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC0Async(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // Both the timeout and the cancellation are forwarded for this single write to register
        // 112.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(112, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public void set_dspC0(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // This is the blocking form of the timed write. The calling thread waits up to the timeout
        // unless cancellation ends the wait first.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(112, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        // The Unit result is read and discarded, as in the other blocking setters.
        var T2empretVal=TempretVal.GetResult().Value;
    }

//Read Task
    public Task<Result<global::System.Single>> get_dspC0Async(CancellationToken cancel)
    {
        // This reads register 112, the same number the dspC0 setters write.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(112, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
/// <summary>
/// returns the value in the TagUnit of the Tag
/// </summary>
    public global::System.Single get_dspC0()
    {
        // With no timeout and no token, this read cannot be cancelled and depends on the
        // connection default to finish.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(112, clientIdSource, clientIdTarget, null, null).GetAwaiter();
        // The float is returned from Result.Value without a check.
        return TempretVal.GetResult().Value;
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<global::System.Single>> get_dspC0Async(int timeout, CancellationToken cancel)
    {
        // This is a timed asynchronous read of dspC0. The caller must inspect the returned Result
        // itself.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(112, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public global::System.Single get_dspC0(int timeout, CancellationToken cancel)
    {
        // This blocks until the timed read of register 112 completes.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(112, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return TempretVal.GetResult().Value;
    }

//Write Task

///<summary>
///dspC1
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC1Async(global::System.Single value, CancellationToken cancel)
    {
        // Register 113 holds dspC1. Keep this number in step with the dspC1 getters.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(113, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///write a value to the register on defaults
///<param name="value">the value whitch should be write to the register</param>
///</summary>
    public void set_dspC1(global::System.Single value, CancellationToken cancel)
    {
        // This is a blocking write with cancellation only, so the connection default timeout
        // applies.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(113, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        // The Unit is discarded. The call gives no return value to signal the write outcome.
        var T2empretVal=TempretVal.GetResult().Value;
    }
///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC1Async(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // This is a timed asynchronous write to register 113.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(113, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public void set_dspC1(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // This blocks for at most the given timeout, in milliseconds, unless cancelled.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(113, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var T2empretVal=TempretVal.GetResult().Value;
    }

//Read Task
    public Task<Result<global::System.Single>> get_dspC1Async(CancellationToken cancel)
    {
        // This reads register 113, matching the dspC1 setters.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(113, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
/// <summary>
/// returns the value in the TagUnit of the Tag
/// </summary>
    public global::System.Single get_dspC1()
    {
        // With no timeout and no token, the wait relies on the connection default and cannot be
        // cancelled.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(113, clientIdSource, clientIdTarget, null, null).GetAwaiter();
        return TempretVal.GetResult().Value;
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<global::System.Single>> get_dspC1Async(int timeout, CancellationToken cancel)
    {
        // This is a timed asynchronous read of register 113.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(113, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public global::System.Single get_dspC1(int timeout, CancellationToken cancel)
    {
        // This is the blocking timed read. It unwraps Value with no success check.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(113, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return TempretVal.GetResult().Value;
    }

//Write Task

///<summary>
///dspC2
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC2Async(global::System.Single value, CancellationToken cancel)
    {
        // Register 114 holds dspC2. The getters below must use the same number.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(114, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///write a value to the register on defaults
///<param name="value">the value whitch should be write to the register</param>
///</summary>
    public void set_dspC2(global::System.Single value, CancellationToken cancel)
    {
        // This is a blocking write with the default timeout and the caller's token.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(114, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var T2empretVal=TempretVal.GetResult().Value;
    }
///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC2Async(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // This is a timed asynchronous write to register 114.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(114, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public void set_dspC2(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // This blocks up to the timeout, in milliseconds, for the write to register 114.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(114, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var T2empretVal=TempretVal.GetResult().Value;
    }

//Read Task
    public Task<Result<global::System.Single>> get_dspC2Async(CancellationToken cancel)
    {
        // This reads register 114, matching the dspC2 setters.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(114, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
/// <summary>
/// returns the value in the TagUnit of the Tag
/// </summary>
    public global::System.Single get_dspC2()
    {
        // This read cannot be cancelled and uses the default timeout. It blocks the calling
        // thread.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(114, clientIdSource, clientIdTarget, null, null).GetAwaiter();
        return TempretVal.GetResult().Value;
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<global::System.Single>> get_dspC2Async(int timeout, CancellationToken cancel)
    {
        // This is a timed asynchronous read of register 114.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(114, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public global::System.Single get_dspC2(int timeout, CancellationToken cancel)
    {
        // This is the blocking timed read of register 114.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(114, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return TempretVal.GetResult().Value;
    }

//Write Task

///<summary>
///dspC3
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC3Async(global::System.Single value, CancellationToken cancel)
    {
        // Register 115 holds dspC3. The getters use the same number.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(115, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///write a value to the register on defaults
///<param name="value">the value whitch should be write to the register</param>
///</summary>
    public void set_dspC3(global::System.Single value, CancellationToken cancel)
    {
        // This is a blocking write to register 115 with the default timeout.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(115, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var T2empretVal=TempretVal.GetResult().Value;
    }
///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC3Async(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // This is a timed asynchronous write to register 115.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(115, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public void set_dspC3(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // This is the blocking timed write. The thread waits until completion, timeout or
        // cancellation.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(115, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var T2empretVal=TempretVal.GetResult().Value;
    }

//Read Task
    public Task<Result<global::System.Single>> get_dspC3Async(CancellationToken cancel)
    {
        // This reads register 115, matching the dspC3 setters.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(115, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
/// <summary>
/// returns the value in the TagUnit of the Tag
/// </summary>
    public global::System.Single get_dspC3()
    {
        // This read cannot be cancelled and uses the default timeout. It blocks until done.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(115, clientIdSource, clientIdTarget, null, null).GetAwaiter();
        return TempretVal.GetResult().Value;
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<global::System.Single>> get_dspC3Async(int timeout, CancellationToken cancel)
    {
        // This is a timed asynchronous read of register 115.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(115, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public global::System.Single get_dspC3(int timeout, CancellationToken cancel)
    {
        // This is the blocking timed read of register 115.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(115, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return TempretVal.GetResult().Value;
    }

//Write Task

///<summary>
///dspC4
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC4Async(global::System.Single value, CancellationToken cancel)
    {
        // Register 116 holds dspC4. The getters use the same number.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(116, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///write a value to the register on defaults
///<param name="value">the value whitch should be write to the register</param>
///</summary>
    public void set_dspC4(global::System.Single value, CancellationToken cancel)
    {
        // This is a blocking write to register 116 with the default timeout.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(116, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var T2empretVal=TempretVal.GetResult().Value;
    }
///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC4Async(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // This is a timed asynchronous write to register 116.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(116, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public void set_dspC4(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // This is the blocking timed write to register 116.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(116, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var T2empretVal=TempretVal.GetResult().Value;
    }

//Read Task
    public Task<Result<global::System.Single>> get_dspC4Async(CancellationToken cancel)
    {
        // This reads register 116, matching the dspC4 setters.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(116, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
/// <summary>
/// returns the value in the TagUnit of the Tag
/// </summary>
    public global::System.Single get_dspC4()
    {
        // This read cannot be cancelled and uses the default timeout, blocking the calling thread.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(116, clientIdSource, clientIdTarget, null, null).GetAwaiter();
        return TempretVal.GetResult().Value;
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<global::System.Single>> get_dspC4Async(int timeout, CancellationToken cancel)
    {
        // This is a timed asynchronous read of register 116.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(116, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public global::System.Single get_dspC4(int timeout, CancellationToken cancel)
    {
        // This is the blocking timed read of register 116.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(116, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return TempretVal.GetResult().Value;
    }

//Write Task

///<summary>
///dspC5
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC5Async(global::System.Single value, CancellationToken cancel)
    {
        // Register 117 holds dspC5. The getters use the same number.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(117, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///write a value to the register on defaults
///<param name="value">the value whitch should be write to the register</param>
///</summary>
    public void set_dspC5(global::System.Single value, CancellationToken cancel)
    {
        // This is a blocking write to register 117 with the default timeout.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(117, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var T2empretVal=TempretVal.GetResult().Value;
    }
///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC5Async(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // This is a timed asynchronous write to register 117.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(117, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }

///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public void set_dspC5(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // This is the blocking timed write to register 117.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(117, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        var T2empretVal=TempretVal.GetResult().Value;
    }

//Read Task
    public Task<Result<global::System.Single>> get_dspC5Async(CancellationToken cancel)
    {
        // This reads register 117, matching the dspC5 setters.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(117, clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
/// <summary>
/// returns the value in the TagUnit of the Tag
/// </summary>
    public global::System.Single get_dspC5()
    {
        // This read cannot be cancelled and uses the default timeout, blocking the calling thread.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(117, clientIdSource, clientIdTarget, null, null).GetAwaiter();
        return TempretVal.GetResult().Value;
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<global::System.Single>> get_dspC5Async(int timeout, CancellationToken cancel)
    {
        // This is a timed asynchronous read of register 117.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(117, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///read a register with a know type and a timeout option
///<param name="timeout">timeout in ms</param>
///</summary>
    public global::System.Single get_dspC5(int timeout, CancellationToken cancel)
    {
        // This is the blocking timed read of register 117.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).GetClientTagTaskAsync(117, clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        return TempretVal.GetResult().Value;
    }

//Write Task

///<summary>
///dspC6
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC6Async(global::System.Single value, CancellationToken cancel)
    {
        // Register 118 holds dspC6. The coefficient numbers rise by one from dspC0 at 112, so
        // dspC6 is 112 + 6 = 118.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(118, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel));
    }
///<summary>
///write a value to the register on defaults
///<param name="value">the value whitch should be write to the register</param>
///</summary>
    public void set_dspC6(global::System.Single value, CancellationToken cancel)
    {
        // This is a blocking write to register 118 with the default timeout.
        var TempretVal=((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(118, value,clientIdSource, clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
        // The Unit result is read and discarded, so the caller learns nothing from the return
        // value.
        var T2empretVal=TempretVal.GetResult().Value;
    }
///<summary>
///write a value to the register with a timeout option
///<param name="value">the value whitch should be write to the register</param>
///<param name="timeout">timeout in ms</param>
///</summary>
    public Task<Result<Microsoft.FSharp.Core.Unit>> set_dspC6Async(global::System.Single value, int timeout, CancellationToken cancel)
    {
        // This is a timed asynchronous write to register 118.
        return ((ITelmeRixClientCommunicationCS)mcu.cnn).SetClientTagTaskAsync(118, value,clientIdSource, clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
 }
}
