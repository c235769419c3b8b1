/*
 * Exposes a fixed set of numbered remote client functions, plus tag reads and writes, as typed C#
 * methods that forward to the connection of a control unit. Each function number has up to eight
 * overloads: async ones that return the connection's task, or blocking ones; each comes with or
 * without a timeout, and returns either the raw byte reply or text. Every numbered overload packs
 * its parameters into an F# list in parameter order and hands that list to
 * ClientFunctionCallTaskAsync. The call also carries the function number, the source and target
 * ids, an optional timeout and an optional cancellation token. Tag access goes through
 * GetClientTagTaskAsync and SetClientTagTaskAsync instead. The only state is the control unit and
 * the two ids fixed at construction, and nothing is cached between calls, so the class itself
 * imposes no order on calls.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
  /// <summary>
  /// The class holds no resources of its own and only forwards to the control unit's connection.
  /// The Serializable and CompilationMapping attributes mark it for serialization and as an F#
  /// object type. Serialization under Serializable covers the _mcu field along with the two ids.
  /// </summary>
  [Serializable,CompilationMapping(SourceConstructFlags.ObjectType)]
  public class Remote_Control_Standard : IDisposable
  {
    /// <summary>
    /// _mcu is the control unit whose connection, cnn, every call uses. It is read on each call, not
    /// cached, so a change to the control unit's connection takes effect on the next call.
    /// </summary>
    internal Steuerungseinheit_MCU _mcu;
    /// <summary>
    /// _clientIdTarget is the target client id sent with every request.
    /// </summary>
    internal int _clientIdTarget;
    /// <summary>
    /// _clientIdSource is the source client id sent with every request.
    /// </summary>
    internal int _clientIdSource;

    /// <summary>
    /// Stores the three values without any check. A null mcu is accepted here and fails only on the
    /// first call that reads _mcu.cnn. Nothing in this class writes the fields after construction,
    /// so every call from this instance uses the same pair of ids.
    /// </summary>
    public Remote_Control_Standard(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
    {
      _mcu = mcu;
      _clientIdTarget = clientIdTarget;
      _clientIdSource = clientIdSource;
    }

    /// <summary>
    /// Returns the stored control unit reference itself, not a copy, so the caller and this wrapper
    /// share the same object and its connection.
    /// </summary>
    public Steuerungseinheit_MCU mcu => this._mcu;
    /// <summary>
    /// This property reads _mcu.cnn on each access, so it throws a NullReferenceException if _mcu is
    /// null.
    /// </summary>
    public ITelmeRixClientCommunicationCS connection => this._mcu.cnn;
    public int clientIdSource => this._clientIdSource;
    public int clientIdTarget => this._clientIdTarget;
    /// <summary>
    /// Every call passes _clientIdSource as the source client id and _clientIdTarget as the target client id, in that order.
    /// clientIdSource and clientIdTarget expose them the same way round. Swapping the two arguments
    /// would address the reply path instead of the target.
    /// </summary>
    public Task<byte[]> cfmStatusVarAsync(byte[] data, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(32, (IEnumerable<object>) FSharpList<object>.Cons((object) data, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This is the blocking form with neither timeout nor token. It waits through
    /// GetAwaiter().GetResult(), so a failure is rethrown as its own exception rather than wrapped
    /// in an AggregateException. Since both options are None, how long it may wait is left entirely
    /// to the connection's defaults.
    /// </summary>
    public byte[] cfmStatusVar(byte[] data) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(32, (IEnumerable<object>) FSharpList<object>.Cons((object) data, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    /// <summary>
    /// The timeout is passed as Some(timeout) with no range check in this class. Its unit, and the
    /// meaning of zero or negative values, are decided by ClientFunctionCallTaskAsync.
    /// </summary>
    public Task<byte[]> cfmStatusVarAsync(byte[] data, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(32, (IEnumerable<object>) FSharpList<object>.Cons((object) data, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Result instead of GetAwaiter().GetResult(). A failed call
    /// therefore surfaces as an AggregateException with the cause in InnerException, unlike the
    /// overload without a timeout above.
    /// </summary>
    public byte[] cfmStatusVar(byte[] data, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(32, (IEnumerable<object>) FSharpList<object>.Cons((object) data, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    /// <summary>
    /// Each _AsText variant sends the same function number and the same argument list as its byte[]
    /// twin. The only difference is the type argument string, so turning the reply into text is
    /// done by ClientFunctionCallTaskAsync, not here.
    /// </summary>
    public Task<string> cfmStatusVar_AsTextAsync(byte[] data, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>(32, (IEnumerable<object>) FSharpList<object>.Cons((object) data, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This is the text form without timeout or token. It blocks through Result, so here failures
    /// arrive wrapped in an AggregateException, while the byte[] form without timeout rethrows them
    /// directly.
    /// </summary>
    public string cfmStatusVar_AsText(byte[] data) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>(32, (IEnumerable<object>) FSharpList<object>.Cons((object) data, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
    /// <summary>
    /// This overload returns the task unawaited. The timeout goes in as Some and the caller's token
    /// as Some, so either may end the call, depending on how the connection handles them.
    /// </summary>
    public Task<string> cfmStatusVar_AsTextAsync(byte[] data, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>(32, (IEnumerable<object>) FSharpList<object>.Cons((object) data, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Result with a timeout and no token, so only the timeout or a
    /// reply ends the wait, and failures come wrapped in an AggregateException.
    /// </summary>
    public string cfmStatusVar_AsText(byte[] data, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>(32, (IEnumerable<object>) FSharpList<object>.Cons((object) data, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    /// <summary>
    /// Function 9 is the first here that takes two arguments, and all eight deviceIDDataSMB
    /// overloads send them the same way.
    /// </summary>
    public Task<byte[]> deviceIDDataSMBAsync(uint valNr, byte[] deviceettings,
      CancellationToken cancel)
    {
      // The list is built by consing valNr onto a list that already holds deviceettings. The
      // connection therefore receives the two-element list [valNr; deviceettings], and swapping
      // the Cons calls would swap their positions. valNr is boxed as a uint, so its runtime type
      // is uint, not int.
      return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 9, 
        (IEnumerable<object>) FSharpList<object>.Cons((object) valNr,FSharpList<
        object>.Cons((object) deviceettings, ListModule.Empty<object>())), this._clientIdSource, 
        this._clientIdTarget, FSharpOption<int>.None, 
        FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// This overload sends the same two-element list with no timeout and no token.
    /// GetAwaiter().GetResult() rethrows any failure unwrapped.
    /// </summary>
    public byte[] deviceIDDataSMB(uint valNr, byte[] deviceettings) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 9, (IEnumerable<object>) FSharpList<object>.Cons((object) valNr, FSharpList<object>.Cons((object) deviceettings, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    /// <summary>
    /// This is the async form with both a timeout and a token. The task is handed back as returned
    /// by the connection, so exceptions appear only when the caller awaits it.
    /// </summary>
    public Task<byte[]> deviceIDDataSMBAsync(uint valNr, byte[] deviceettings, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 9, (IEnumerable<object>) FSharpList<object>.Cons((object) valNr, FSharpList<object>.Cons((object) deviceettings, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// The blocking timeout form waits through Result, so a failure is wrapped in an
    /// AggregateException.
    /// </summary>
    public byte[] deviceIDDataSMB(uint valNr, byte[] deviceettings, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 9, (IEnumerable<object>) FSharpList<object>.Cons((object) valNr, FSharpList<object>.Cons((object) deviceettings, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    /// <summary>
    /// This is the text variant of function 9. The argument list and ids are the same as in the
    /// byte[] forms, and only the requested result type is string.
    /// </summary>
    public Task<string> deviceIDDataSMB_AsTextAsync(uint valNr, byte[] deviceettings, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 9, (IEnumerable<object>) FSharpList<object>.Cons((object) valNr, FSharpList<object>.Cons((object) deviceettings, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Result without timeout or token, so errors arrive wrapped in an
    /// AggregateException.
    /// </summary>
    public string deviceIDDataSMB_AsText(uint valNr, byte[] deviceettings) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 9, (IEnumerable<object>) FSharpList<object>.Cons((object) valNr, FSharpList<object>.Cons((object) deviceettings, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
    public Task<string> deviceIDDataSMB_AsTextAsync(uint valNr, byte[] deviceettings, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 9, (IEnumerable<object>) FSharpList<object>.Cons((object) valNr, FSharpList<object>.Cons((object) deviceettings, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This text form with a timeout blocks through Result like its byte[] counterpart.
    /// </summary>
    public string deviceIDDataSMB_AsText(uint valNr, byte[] deviceettings, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 9, (IEnumerable<object>) FSharpList<object>.Cons((object) valNr, FSharpList<object>.Cons((object) deviceettings, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    /// <summary>
    /// Function 14 takes echoString as its only argument. All eight echo overloads hard-code the
    /// same number, so changing it means changing every one of them.
    /// </summary>
    public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 14, (IEnumerable<object>) FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// With no timeout and no token, this call waits as long as the connection allows, and
    /// GetAwaiter().GetResult() rethrows a failure directly.
    /// </summary>
    public byte[] echo(byte[] echoString) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 14, (IEnumerable<object>) FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 14, (IEnumerable<object>) FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Result, so a failure is wrapped in an AggregateException,
    /// unlike echo without a timeout.
    /// </summary>
    public byte[] echo(byte[] echoString, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 14, (IEnumerable<object>) FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    /// <summary>
    /// This text variant of function 14 sends the same single-element list.
    /// </summary>
    public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 14, (IEnumerable<object>) FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This text form blocks through Result without timeout or token, with errors wrapped in an
    /// AggregateException.
    /// </summary>
    public string echo_AsText(byte[] echoString) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 14, (IEnumerable<object>) FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
    public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 14, (IEnumerable<object>) FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    public string echo_AsText(byte[] echoString, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 14, (IEnumerable<object>) FSharpList<object>.Cons((object) echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    /// <summary>
    /// Function 117 takes cfmNr as its only argument, boxed as a uint. setDeviceIDData and its
    /// write-protected form also take a uint cfmNr, but they send it to functions 118 and 122.
    /// </summary>
    public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 117, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This is the blocking form without options. It uses GetAwaiter().GetResult(), so the original
    /// exception type reaches the caller.
    /// </summary>
    public byte[] getDeviceIDData(uint cfmNr) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 117, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 117, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Result with a timeout, so a failure is wrapped in an
    /// AggregateException.
    /// </summary>
    public byte[] getDeviceIDData(uint cfmNr, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 117, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 117, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This text form blocks through Result without timeout or token.
    /// </summary>
    public string getDeviceIDData_AsText(uint cfmNr) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 117, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
    public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 117, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    public string getDeviceIDData_AsText(uint cfmNr, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 117, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    /// <summary>
    /// Function 121 takes diagnoseType as its only argument, boxed as a uint, and the reply comes
    /// back either as bytes or as text.
    /// </summary>
    public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 121, (IEnumerable<object>) FSharpList<object>.Cons((object) diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload waits through GetAwaiter().GetResult(), with no timeout and no token.
    /// </summary>
    public byte[] getDiagnoseData(uint diagnoseType) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 121, (IEnumerable<object>) FSharpList<object>.Cons((object) diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 121, (IEnumerable<object>) FSharpList<object>.Cons((object) diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Result, so a failure is wrapped in an AggregateException.
    /// </summary>
    public byte[] getDiagnoseData(uint diagnoseType, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 121, (IEnumerable<object>) FSharpList<object>.Cons((object) diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 121, (IEnumerable<object>) FSharpList<object>.Cons((object) diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    public string getDiagnoseData_AsText(uint diagnoseType) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 121, (IEnumerable<object>) FSharpList<object>.Cons((object) diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
    public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 121, (IEnumerable<object>) FSharpList<object>.Cons((object) diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    public string getDiagnoseData_AsText(uint diagnoseType, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 121, (IEnumerable<object>) FSharpList<object>.Cons((object) diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    /// <summary>
    /// Function 16 forwards datacontrol as its only argument. setProcSysVar sends the same single
    /// byte[] argument to function 29, so the two are told apart only by the hard-coded number.
    /// </summary>
    public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 16, (IEnumerable<object>) FSharpList<object>.Cons((object) datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This is the blocking form without options. A failure is rethrown unwrapped.
    /// </summary>
    public byte[] getProcSysVar(byte[] datacontrol) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 16, (IEnumerable<object>) FSharpList<object>.Cons((object) datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 16, (IEnumerable<object>) FSharpList<object>.Cons((object) datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This timeout form blocks through Result, so a failure is wrapped in an AggregateException.
    /// </summary>
    public byte[] getProcSysVar(byte[] datacontrol, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 16, (IEnumerable<object>) FSharpList<object>.Cons((object) datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 16, (IEnumerable<object>) FSharpList<object>.Cons((object) datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    public string getProcSysVar_AsText(byte[] datacontrol) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 16, (IEnumerable<object>) FSharpList<object>.Cons((object) datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
    public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 16, (IEnumerable<object>) FSharpList<object>.Cons((object) datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    public string getProcSysVar_AsText(byte[] datacontrol, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 16, (IEnumerable<object>) FSharpList<object>.Cons((object) datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    /// <summary>
    /// Function 4 takes the id array as its only argument and returns the reply as bytes or, in the
    /// _AsText forms, as text.
    /// </summary>
    public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 4, (IEnumerable<object>) FSharpList<object>.Cons((object) id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload waits through GetAwaiter().GetResult() with neither timeout nor token.
    /// </summary>
    public byte[] identifier(byte[] id) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 4, (IEnumerable<object>) FSharpList<object>.Cons((object) id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 4, (IEnumerable<object>) FSharpList<object>.Cons((object) id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Result, so a failure is wrapped in an AggregateException.
    /// </summary>
    public byte[] identifier(byte[] id, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 4, (IEnumerable<object>) FSharpList<object>.Cons((object) id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 4, (IEnumerable<object>) FSharpList<object>.Cons((object) id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    public string identifier_AsText(byte[] id) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 4, (IEnumerable<object>) FSharpList<object>.Cons((object) id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
    public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 4, (IEnumerable<object>) FSharpList<object>.Cons((object) id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    public string identifier_AsText(byte[] id, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 4, (IEnumerable<object>) FSharpList<object>.Cons((object) id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    /// <summary>
    /// Function 5 takes no arguments, so an empty F# list is passed. The task's Unit result carries
    /// no data and only marks completion or failure.
    /// </summary>
    public Task<Unit> keepAliveAsync(CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 5, (IEnumerable<object>) ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// The Unit result is discarded. GetAwaiter().GetResult() is called only to wait for completion
    /// and rethrow any failure directly.
    /// </summary>
    public void keepAlive() => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 5, (IEnumerable<object>) ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 5, (IEnumerable<object>) ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// Wait() blocks like Result but returns nothing. A failure therefore arrives wrapped in an
    /// AggregateException, unlike keepAlive() without a timeout.
    /// </summary>
    public void keepAlive(int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 5, (IEnumerable<object>) ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Wait();
    /// <summary>
    /// Function 15 takes notifyNumber and then arg2, built as the list [notifyNumber; arg2], and
    /// returns no data.
    /// </summary>
    public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 15, (IEnumerable<object>) FSharpList<object>.Cons((object) notifyNumber, FSharpList<object>.Cons((object) arg2, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload waits through GetAwaiter().GetResult() and discards the Unit result.
    /// </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 15, (IEnumerable<object>) FSharpList<object>.Cons((object) notifyNumber, FSharpList<object>.Cons((object) arg2, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 15, (IEnumerable<object>) FSharpList<object>.Cons((object) notifyNumber, FSharpList<object>.Cons((object) arg2, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Wait(), so failures are wrapped in an AggregateException.
    /// </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 15, (IEnumerable<object>) FSharpList<object>.Cons((object) notifyNumber, FSharpList<object>.Cons((object) arg2, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Wait();
    /// <summary>
    /// Function 99 takes routeInfo as its only argument and returns the reply as bytes or text.
    /// </summary>
    public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 99, (IEnumerable<object>) FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This is the blocking form without timeout or token, and it rethrows failures unwrapped.
    /// </summary>
    public byte[] route(byte[] routeInfo) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 99, (IEnumerable<object>) FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 99, (IEnumerable<object>) FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Result, so a failure is wrapped in an AggregateException.
    /// </summary>
    public byte[] route(byte[] routeInfo, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>((byte) 99, (IEnumerable<object>) FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 99, (IEnumerable<object>) FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    public string route_AsText(byte[] routeInfo) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 99, (IEnumerable<object>) FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).Result;
    public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 99, (IEnumerable<object>) FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    public string route_AsText(byte[] routeInfo, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<string>((byte) 99, (IEnumerable<object>) FSharpList<object>.Cons((object) routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Result;
    /// <summary>
    /// Function 7 takes deviceDetails as its only argument. No data comes back, only the Unit
    /// completion.
    /// </summary>
    public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 7, (IEnumerable<object>) FSharpList<object>.Cons((object) deviceDetails, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload waits for completion through GetAwaiter().GetResult().
    /// </summary>
    public void setDeviceDetails(byte[] deviceDetails) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 7, (IEnumerable<object>) FSharpList<object>.Cons((object) deviceDetails, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 7, (IEnumerable<object>) FSharpList<object>.Cons((object) deviceDetails, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Wait(), so failures are wrapped in an AggregateException.
    /// </summary>
    public void setDeviceDetails(byte[] deviceDetails, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 7, (IEnumerable<object>) FSharpList<object>.Cons((object) deviceDetails, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Wait();
    /// <summary>
    /// Function 118 receives the two-element list [cfmNr; deviceData], with cfmNr boxed as a uint,
    /// and returns Unit.
    /// </summary>
    public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData,
      CancellationToken cancel)
    {
      return this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 118, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, FSharpList<object>.Cons((object) deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// This overload has no timeout and no token, and it blocks through GetAwaiter().GetResult(),
    /// so a failure is rethrown directly.
    /// </summary>
    public void setDeviceIDData(uint cfmNr, byte[] deviceData)
    {
      this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 118, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, FSharpList<object>.Cons((object) deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    }
    public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 118, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, FSharpList<object>.Cons((object) deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This timeout form blocks through Wait(), so failures are wrapped in an AggregateException.
    /// </summary>
    public void setDeviceIDData(uint cfmNr, byte[] deviceData, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 118, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, FSharpList<object>.Cons((object) deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Wait();
    /// <summary>
    /// Function 122 takes the same argument list shape as setDeviceIDData. Only the function number
    /// differs, so calling the wrong one of the two sends identical data to a different remote
    /// function.
    /// </summary>
    public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData,  CancellationToken cancel)
    {
      return this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 122, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, FSharpList<object>.Cons((object) deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, 
        FSharpOption<int>.None
        , FSharpOption<CancellationToken>.Some(cancel));
    }
    /// <summary>
    /// This overload waits through GetAwaiter().GetResult() without timeout or token.
    /// </summary>
    public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 122, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, FSharpList<object>.Cons((object) deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 122, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, FSharpList<object>.Cons((object) deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Wait(), so failures are wrapped in an AggregateException.
    /// </summary>
    public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 122, (IEnumerable<object>) FSharpList<object>.Cons((object) cfmNr, FSharpList<object>.Cons((object) deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Wait();

    /// <summary>
    /// Function 29 takes datacontrol as its only argument and returns Unit.
    /// </summary>
    public Task<Unit> setProcSysVarAsync(byte[] datacontrol, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 29, (IEnumerable<object>) FSharpList<object>.Cons((object) datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload waits through GetAwaiter().GetResult(), rethrowing failures directly.
    /// </summary>
    public void setProcSysVar(byte[] datacontrol) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 29, (IEnumerable<object>) FSharpList<object>.Cons((object) datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.None).GetAwaiter().GetResult();
    public Task<Unit> setProcSysVarAsync(byte[] datacontrol, int timeout, CancellationToken cancel) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 29, (IEnumerable<object>) FSharpList<object>.Cons((object) datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Wait(), so failures are wrapped in an AggregateException.
    /// </summary>
    public void setProcSysVar(byte[] datacontrol, int timeout) => this._mcu.cnn.ClientFunctionCallTaskAsync<Unit>((byte) 29, (IEnumerable<object>) FSharpList<object>.Cons((object) datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.None).Wait();
    /// <summary>
    /// Tags go through SetClientTagTaskAsync, not a numbered function. tagNumber is cast from uint
    /// to int, which in the default unchecked context wraps values above int.MaxValue: 4294967295
    /// becomes -1 and 2147483648 becomes -2147483648. The task yields a Result&lt;Unit&gt; that the
    /// caller must inspect.
    /// </summary>
    public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel) => this._mcu.cnn.SetClientTagTaskAsync((int) tagNumber, value, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload waits through Result, so a failed call throws an AggregateException. The
    /// Result&lt;Unit&gt; produced by the set operation is then read through Value, so a failure
    /// reported inside that result is surfaced as the Result type decides.
    /// </summary>
    public void setTag(uint tagNumber, float value, CancellationToken cancel) { _ = this._mcu.cnn.SetClientTagTaskAsync((int) tagNumber, value, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).Result.Value; }
    /// <summary>
    /// This overload does the same uint-to-int cast of tagNumber, and adds Some(timeout) beside the
    /// token.
    /// </summary>
    public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel) => this._mcu.cnn.SetClientTagTaskAsync((int) tagNumber, value, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This is the timeout variant of the blocking setTag, and it reads Value the same way. Unlike
    /// the numbered functions, every blocking tag overload requires a CancellationToken, and none
    /// passes None for it.
    /// </summary>
    public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel) { _ = this._mcu.cnn.SetClientTagTaskAsync((int) tagNumber, value, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value; }
    /// <summary>
    /// The read goes through GetClientTagTaskAsync with the same unchecked cast of tagNumber to
    /// int. The result comes back as Result&lt;float&gt; rather than a bare float.
    /// </summary>
    public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel) => this._mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks through Result, so a failed call throws an AggregateException. It then
    /// reads Value of the Result&lt;float&gt;, and what that does for a failure reported inside the
    /// result is decided by the Result type.
    /// </summary>
    public float getTag(uint tagNumber, CancellationToken cancel) => this._mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
    public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel) => this._mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    /// <summary>
    /// This overload blocks and reads Value like the overload above, with Some(timeout) added.
    /// </summary>
    public float getTag(uint tagNumber, int timeout, CancellationToken cancel) => this._mcu.cnn.GetClientTagTaskAsync((int) tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
    /// <summary>
    /// Dispose is an explicit interface implementation, so it is reachable only through an
    /// IDisposable reference or a using statement. It releases nothing: the control unit and its
    /// connection are not disposed here and stay with whoever created them.
    /// </summary>
    void IDisposable.Dispose()
    {
    }
  }
}
