/*
 * Gives Prozessregler_Spider typed float access to five tags, numbers 397, 401, 427, 442 and 451,
 * on the connection held by mcu. Each setter passes the tag number, the value, clientIdSource and
 * clientIdTarget to SetClientTagTaskAsync, and each getter passes the same identifiers to
 * GetClientTagTaskAsync. The timeout and cancellation token travel as F# options, and an overload
 * that omits one passes null for it. Async variants return the library's Task of ZenroTra.Result
 * as it is, while synchronous variants block on the same task and unwrap Result.Value. No state is
 * kept between calls and nothing here imposes a call order; each accessor reads mcu at the moment
 * it runs.
 */
namespace TelmeRixTypesCSharp.Devices
{
public partial class Prozessregler_Spider : System.IDisposable
{
/// <summary>
/// Writes value to tag 397 with an explicit timeout and returns the library's task without awaiting
/// it, so the caller chooses whether to await it and must inspect the Result for the outcome.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_TIG_EXT_UcutoffAsync (float value, int timeout, System.Threading.CancellationToken cancel)
{
            // The connection is reached through mcu's cnn and cast to
            // ITelmeRixClientCommunicationCS. Every accessor in this class repeats this step, so a
            // change to how mcu holds its connection affects all of them.
            Steuerungseinheit_MCU s = mcu;
            // Both options are wrapped in Some, marking them present; elsewhere in this class null
            // is passed where an option is absent, which is how F# represents None.
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(397, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Blocking counterpart of the method above: it builds the same task and waits with
/// GetAwaiter().GetResult(), which rethrows a faulted task's exception directly rather than wrapped
/// in AggregateException.
/// </summary>
public void set_TIG_EXT_Ucutoff(float value, int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
             // Reading Value unwraps the Result; the Unit inside carries no data, so it goes to
             // the discard and the method returns nothing.
             _ = ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(397, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
/// <summary>
/// Reads tag 397 with only a token: the timeout argument is null, i.e. None, so any time limit is
/// left to how GetClientTagTaskAsync treats a missing timeout.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_TIG_EXT_UcutoffAsync(System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(397, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Parameterless read: timeout and token are both null (None), so nothing here can cancel or
/// time-limit the call, and the calling thread waits until the task completes.
/// </summary>
public float get_TIG_EXT_Ucutoff()
{
            Steuerungseinheit_MCU s = mcu;
            // The chain turns Task<Result<float>> into a plain float: a tag holding 12.5 comes
            // back as a Result wrapping 12.5, and Value returns 12.5f to the caller.
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(397, clientIdSource, clientIdTarget, null,  null).GetAwaiter().GetResult().Value;
}
      
/// <summary>
/// Same read as the token-only overload, but Some(timeout) hands the library an explicit limit; the
/// unit of timeout is whatever GetClientTagTaskAsync expects.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_TIG_EXT_UcutoffAsync(int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(397, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Blocking read with both options supplied; the token can end the wait only to the extent
/// GetClientTagTaskAsync observes it, since GetResult itself takes no token.
/// </summary>
public float get_TIG_EXT_Ucutoff(int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(397, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
/// <summary>
/// Tag 401 gets four setters: with or without a timeout, each async or blocking. This one passes
/// null for the timeout, so the library sees None there while still receiving the token.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_warningAsync (float value, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            // The literal 401 is repeated across all eight tag-401 accessors; nothing shared holds
            // it, so renumbering the tag means editing each of them.
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(401, value, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Blocking form of set_warningAsync(value, cancel); it occupies the calling thread for the whole
/// write and discards the unwrapped Unit.
/// </summary>
public void set_warning(float value, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
             _ = ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(401, value, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
/// <summary>
/// Differs from the overload above only in wrapping the timeout in Some, so the write carries an
/// explicit limit.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_warningAsync (float value, int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(401, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Blocking write with timeout and token; like the other synchronous setters it returns only after
/// GetResult completes and Value is read.
/// </summary>
public void set_warning(float value, int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
             _ = ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(401, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
/// <summary>
/// Async read of tag 401 bounded only by the token; the Result is handed back as it is, so the
/// caller inspects it itself.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_warningAsync(System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(401, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Reads tag 401 with no options at all and blocks until the value arrives; a caller that must be
/// able to stop waiting needs an overload that takes a token.
/// </summary>
public float get_warning()
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(401, clientIdSource, clientIdTarget, null,  null).GetAwaiter().GetResult().Value;
}
      
/// <summary>
/// Async read of tag 401 with both timeout and token wrapped in Some; the task is the library's own
/// and is not awaited here.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_warningAsync(int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(401, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Blocking twin of the overload above; GetResult followed by Value yields the float directly.
/// </summary>
public float get_warning(int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(401, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
/// <summary>
/// Tag 427 follows the same eight-method pattern as tag 401, and only the number in each call
/// differs, so every literal must stay 427 when editing, since another number would address a
/// different tag without any error here.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_errorstatusAsync (float value, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(427, value, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Blocks until the write completes; no timeout is sent, so the token is the only limit passed to
/// the library.
/// </summary>
public void set_errorstatus(float value, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
             _ = ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(427, value, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
/// <summary>
/// Adds Some(timeout) to the write, giving the library both a time limit and the token.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_errorstatusAsync (float value, int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(427, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Synchronous version of the overload above; the Unit obtained from Value is discarded.
/// </summary>
public void set_errorstatus(float value, int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
             _ = ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(427, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
/// <summary>
/// Reads tag 427 asynchronously with the token only, leaving the timeout as None.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_errorstatusAsync(System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(427, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Reads tag 427 with both options absent, blocking the caller with no way to cancel from here.
/// </summary>
public float get_errorstatus()
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(427, clientIdSource, clientIdTarget, null,  null).GetAwaiter().GetResult().Value;
}
      
/// <summary>
/// Async read of tag 427 with timeout and token; the task is returned unawaited.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_errorstatusAsync(int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(427, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Blocking read of tag 427 with both options; returns the float taken from Result.Value.
/// </summary>
public float get_errorstatus(int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(427, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
/// <summary>
/// Tag 442 repeats the pattern; every call below must pass 442 so that the setters and getters
/// address the same tag.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_tiggas2outputAsync (float value, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(442, value, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
public void set_tiggas2output(float value, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
             _ = ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(442, value, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
/// <summary>
/// With-timeout write of tag 442, returned as the library's task.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_tiggas2outputAsync (float value, int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(442, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Blocking with-timeout write of tag 442; the calling thread waits for the whole write.
/// </summary>
public void set_tiggas2output(float value, int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
             _ = ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(442, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_tiggas2outputAsync(System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(442, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Option-free blocking read of tag 442; both null arguments mean None.
/// </summary>
public float get_tiggas2output()
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(442, clientIdSource, clientIdTarget, null,  null).GetAwaiter().GetResult().Value;
}
      
/// <summary>
/// Async read of tag 442 carrying both timeout and token as Some.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_tiggas2outputAsync(int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(442, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
public float get_tiggas2output(int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(442, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
/// <summary>
/// Tag 451 closes the file with the same eight accessors, and set and get again share one number,
/// so they address the same tag.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_mainsvoltageAsync (float value, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(451, value, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Blocking write to tag 451 without a timeout; only the token goes to the library.
/// </summary>
public void set_mainsvoltage(float value, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
             _ = ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(451, value, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> set_mainsvoltageAsync (float value, int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(451, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Blocking write to tag 451 with timeout and token, discarding the unwrapped Unit.
/// </summary>
public void set_mainsvoltage(float value, int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
             _ = ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync(451, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
/// <summary>
/// Token-only async read of tag 451; the timeout is None.
/// </summary>
public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_mainsvoltageAsync(System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(451, clientIdSource, clientIdTarget, null,  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Option-free blocking read of tag 451, the same shape as get_warning().
/// </summary>
public float get_mainsvoltage()
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(451, clientIdSource, clientIdTarget, null,  null).GetAwaiter().GetResult().Value;
}
      
public System.Threading.Tasks.Task<ZenroTra.Result<float>> get_mainsvoltageAsync(int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(451, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
}
      
/// <summary>
/// Blocking read of tag 451 with both options. Like every accessor, it reads mcu into s at entry,
/// so the call uses the connection that mcu held when the call began.
/// </summary>
public float get_mainsvoltage(int timeout, System.Threading.CancellationToken cancel)
{
            Steuerungseinheit_MCU s = mcu;
            return  ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync(451, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout),  Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
}
        
/// <summary>
/// Dispose does nothing, so disposing this object leaves mcu and its connection untouched.
/// </summary>
void System.IDisposable.Dispose()
{
}
}

}
