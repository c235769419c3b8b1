/*
 * Exposes the remote functions of one box as ordinary C# methods. Each method forwards to
 * ClientFunctionCallTaskAsync, SetClientTagTaskAsync or GetClientTagTaskAsync on the connection
 * held by _mcu, picking the remote function by a fixed integer and passing the source and target
 * client ids. Async variants hand back the connection's Task unchanged, while blocking variants
 * wait on that same Task through GetAwaiter().GetResult(), .Result or .Wait(). A timeout or
 * cancellation token becomes an F# option, and one that is omitted becomes None. No state is kept
 * apart from the three fields the constructor sets, so calls need no particular order.
 */
namespace TelmeRixTypesCSharp.Devices
{
using ZenroTra;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System;
using System.Threading;
using System.Threading.Tasks;
/// <summary>
/// Wrapper for one box on the network. Every call goes through the connection held by _mcu, with _clientIdSource
/// as source and _clientIdTarget as target client id. Each remote function is exposed eight ways: blocking or
/// Task-returning, raw bytes or text, with or without a timeout. Holding no state of its own beyond
/// these fields, the class can be copied or serialized without owning the connection.
/// </summary>
[Serializable]
public class OPTi_TWIN_Sync_Box: IDisposable
{
  /// <summary>
  /// Every call reads cnn from this field at call time. If _mcu or its cnn is null, each method
  /// throws NullReferenceException before anything is sent.
  /// </summary>
  internal Steuerungseinheit_MCU _mcu;
  /// <summary>
  /// Read on every call and always passed after _clientIdSource. It is set in the constructor.
  /// </summary>
  internal int _clientIdTarget;
  /// <summary>
  /// Passed as the source id on every call. The argument order is always _clientIdSource then _clientIdTarget, matching
  /// clientIdSource and clientIdTarget.
  /// </summary>
  internal int _clientIdSource;

  /// <summary>
  /// The constructor takes target before source, but every remote call passes source before target.
  /// A caller who writes the arguments in call order therefore swaps the two ids, and nothing here
  /// checks for that.
  /// </summary>
  public OPTi_TWIN_Sync_Box(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
  {
    // Stored without a null check, so a null mcu is accepted here and only fails later, when a
    // call reads _mcu.cnn.
    _mcu = mcu;
    _clientIdTarget = clientIdTarget;
    _clientIdSource = clientIdSource;
  }

  /// <summary>
  /// Read-only access to the stored unit. There is no setter, so the unit can only be chosen
  /// through the constructor.
  /// </summary>
  public Steuerungseinheit_MCU mcu
  {
    get
    {
      return (_mcu);
    }
  }
  /// <summary>
  /// Reads through _mcu on each access, so it reflects whatever connection _mcu holds at that moment.
  /// </summary>
  public ZenroTra.ITelmeRixClientCommunicationCS connection
  {
    get
    {
      // Copied into a local first, so the property reads _mcu once and takes cnn from that single
      // reference.
      var s = (_mcu);
      return (s.cnn);
    }
  }
  public int clientIdSource
  {
    get
    {
      return (_clientIdSource);
    }
  }
  public int clientIdTarget
  {
    get
    {
      return (_clientIdTarget);
    }
  }
  /// <summary>
  /// Sends remote function 14 with echoString as its only argument. The timeout is None and the
  /// token is Some(cancel). The Task is returned without being awaited, so any failure surfaces
  /// only when the caller awaits it.
  /// </summary>
  public Task<byte[]> echoAsync(System.Byte[] echoString, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // The cast picks the interface's ClientFunctionCallTaskAsync. The type argument byte[] asks
    // for the reply as raw bytes, and the _AsText variants use string with the same function
    // number and arguments.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, new object[] {
      echoString
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Byte[] echo(System.Byte[] echoString)
  {
    // Both options are None here, so neither a timeout nor a token is handed to the connection for
    // this call.
    System.Runtime.CompilerServices.TaskAwaiter<byte[]> s = ((ZenroTra.ITelmeRixClientCommunicationCS)((_mcu).cnn)).ClientFunctionCallTaskAsync<byte[]>(14, new object[] {
      echoString
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
    // GetResult blocks until the task ends and rethrows its exception unwrapped. The timeout
    // overload and the text overloads use .Result instead, which throws the failure wrapped in
    // AggregateException, so catch blocks must differ between overloads.
    return (s.GetResult());
  }
  /// <summary>
  /// The timeout is forwarded as Some(timeout) without a check. Its unit, and what zero or a
  /// negative value does, are decided by the connection.
  /// </summary>
  public Task<byte[]> echoAsync(System.Byte[] echoString, System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, new object[] {
      echoString
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Byte[] echo(System.Byte[] echoString, int timeout)
  {
    var s = (_mcu);
    // No token is passed, so this wait cannot be cancelled from outside. The only bound on it is
    // whatever the connection does with timeout.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, new object[] {
      echoString
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    // .Result blocks the calling thread, and a fault in the task reaches the caller as
    // AggregateException.
    return (t).Result;
  }
  /// <summary>
  /// Same function 14 and the same byte array as echoAsync. Only the requested result type changes,
  /// to string, so any conversion of the reply happens inside the connection.
  /// </summary>
  public Task<string> echo_AsTextAsync(System.Byte[] echoString, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(14, new object[] {
      echoString
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.String echo_AsText(System.Byte[] echoString)
  {
    var s = (_mcu);
    // Unlike echo(byte[]), this no-timeout variant blocks through .Result, so a failure arrives
    // wrapped in AggregateException rather than unwrapped.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(14, new object[] {
      echoString
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).Result);
  }
  /// <summary>
  /// Both options are Some here, so both the timeout and the token go to the connection.
  /// </summary>
  public Task<string> echo_AsTextAsync(System.Byte[] echoString, System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(14, new object[] {
      echoString
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.String echo_AsText(System.Byte[] echoString, int timeout)
  {
    var s = (_mcu);
    // Same call as echo(byte[], int) except that string is the requested result type.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(14, new object[] {
      echoString
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    return (t).Result;
  }
  /// <summary>
  /// Sends remote function 121. diagnoseType is a uint and is boxed into the object array as
  /// System.UInt32, with no conversion to int.
  /// </summary>
  public Task<byte[]> getDiagnoseDataAsync(System.UInt32 diagnoseType, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(121, new object[] {
      diagnoseType
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Byte[] getDiagnoseData(System.UInt32 diagnoseType)
  {
    // Mirrors echo(byte[]): no options, with the wait done through GetAwaiter so exceptions keep
    // their own type.
    System.Runtime.CompilerServices.TaskAwaiter<byte[]> s = ((ZenroTra.ITelmeRixClientCommunicationCS)((_mcu).cnn)).ClientFunctionCallTaskAsync<byte[]>(121, new object[] {
      diagnoseType
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
    return (s.GetResult());
  }
  public Task<byte[]> getDiagnoseDataAsync(System.UInt32 diagnoseType, System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // The timeout and the token go to the connection together. The caller gets the Task and
    // decides when to wait on it.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(121, new object[] {
      diagnoseType
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Byte[] getDiagnoseData(uint diagnoseType, int timeout)
  {
    var s = (_mcu);
    // A blocking call with a timeout but no token, waited on through .Result, as in every timeout
    // overload here.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(121, new object[] {
      diagnoseType
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    return (t).Result;
  }
  public Task<string> getDiagnoseData_AsTextAsync(System.UInt32 diagnoseType, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Requests the function 121 reply as string instead of bytes. The argument list matches
    // getDiagnoseDataAsync.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(121, new object[] {
      diagnoseType
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.String getDiagnoseData_AsText(System.UInt32 diagnoseType)
  {
    var s = (_mcu);
    // Blocks through .Result with no timeout and no token, so the wait lasts as long as the
    // connection keeps the task open.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(121, new object[] {
      diagnoseType
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).Result);
  }
  public Task<string> getDiagnoseData_AsTextAsync(System.UInt32 diagnoseType, System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Async text variant with both options set.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(121, new object[] {
      diagnoseType
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.String getDiagnoseData_AsText(uint diagnoseType, int timeout)
  {
    var s = (_mcu);
    // Blocking text variant with a timeout, with failures wrapped in AggregateException by
    // .Result.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(121, new object[] {
      diagnoseType
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    return (t).Result;
  }
  public Task<byte[]> getServerCert_FTSAsync(System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Remote function 10 takes no arguments. Instead of an empty object array, it is given
    // ListModule.OfArray of an empty array, which is the empty F# list. Each no-argument function
    // in this class does the same, while functions with arguments pass the array itself.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(10, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Byte[] getServerCert_FTS()
  {
    // Blocking no-argument call waited on through GetAwaiter, so the task's own exception type
    // reaches the caller.
    System.Runtime.CompilerServices.TaskAwaiter<byte[]> s = ((ZenroTra.ITelmeRixClientCommunicationCS)((_mcu).cnn)).ClientFunctionCallTaskAsync<byte[]>(10, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
    return (s.GetResult());
  }
  public Task<byte[]> getServerCert_FTSAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Same empty F# list as the overload above, now with Some(timeout) and Some(cancel).
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(10, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Byte[] getServerCert_FTS(int timeout)
  {
    var s = (_mcu);
    // No token is passed, so only the connection's handling of timeout limits this wait.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(10, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    return (t).Result;
  }
  public Task<string> getServerCert_FTS_AsTextAsync(System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Text result of function 10, using the same empty-list argument.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(10, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.String getServerCert_FTS_AsText()
  {
    var s = (_mcu);
    // Here .Result is used instead of GetAwaiter, so exceptions are wrapped, unlike
    // getServerCert_FTS().
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(10, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).Result);
  }
  public Task<string> getServerCert_FTS_AsTextAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Async text variant with both options.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(10, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.String getServerCert_FTS_AsText(int timeout)
  {
    var s = (_mcu);
    // Blocking text variant with a timeout.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(10, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    return (t).Result;
  }
  public Task<byte[]> identifierAsync(System.Byte[] id, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Sends remote function 4 with id as the single array element.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, new object[] {
      id
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Byte[] identifier(System.Byte[] id)
  {
    // Blocking through GetAwaiter with both options None.
    System.Runtime.CompilerServices.TaskAwaiter<byte[]> s = ((ZenroTra.ITelmeRixClientCommunicationCS)((_mcu).cnn)).ClientFunctionCallTaskAsync<byte[]>(4, new object[] {
      id
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
    return (s.GetResult());
  }
  public Task<byte[]> identifierAsync(System.Byte[] id, System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Same call as the overload above with Some(timeout) added.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, new object[] {
      id
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Byte[] identifier(System.Byte[] id, int timeout)
  {
    var s = (_mcu);
    // Blocks through .Result, so failures arrive as AggregateException.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, new object[] {
      id
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    return (t).Result;
  }
  public Task<string> identifier_AsTextAsync(System.Byte[] id, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Requests the function 4 reply as string.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(4, new object[] {
      id
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.String identifier_AsText(System.Byte[] id)
  {
    var s = (_mcu);
    // Blocking text call with no options, waited on through .Result.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(4, new object[] {
      id
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).Result);
  }
  public Task<string> identifier_AsTextAsync(System.Byte[] id, System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Async text variant with both options.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(4, new object[] {
      id
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.String identifier_AsText(System.Byte[] id, int timeout)
  {
    var s = (_mcu);
    // Blocking text variant with a timeout and no token.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(4, new object[] {
      id
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    return (t).Result;
  }
  public Task<byte[]> imageVersionAsync(System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Sends remote function 102 with the empty F# list as its argument list.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(102, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Byte[] imageVersion()
  {
    // Blocking through GetAwaiter with no timeout and no token.
    System.Runtime.CompilerServices.TaskAwaiter<byte[]> s = ((ZenroTra.ITelmeRixClientCommunicationCS)((_mcu).cnn)).ClientFunctionCallTaskAsync<byte[]>(102, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
    return (s.GetResult());
  }
  public Task<byte[]> imageVersionAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Async variant with both the timeout and the token set.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(102, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Byte[] imageVersion(int timeout)
  {
    var s = (_mcu);
    // Blocking variant with a timeout, waited on through .Result.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(102, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    return (t).Result;
  }
  public Task<string> imageVersion_AsTextAsync(System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Requests the function 102 reply as string.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(102, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.String imageVersion_AsText()
  {
    var s = (_mcu);
    // Blocks through .Result with no options.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(102, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).Result);
  }
  public Task<string> imageVersion_AsTextAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Async text variant with both options.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(102, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.String imageVersion_AsText(int timeout)
  {
    var s = (_mcu);
    // Blocking text variant with a timeout.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(102, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    return (t).Result;
  }
  public Task<Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Sends remote function 5 with no arguments. Task<Unit> carries only completion or failure,
    // because F# unit holds no data.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Unit>(5, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public void keepAlive()
  {
    // Waited on through GetAwaiter with no options.
    System.Runtime.CompilerServices.TaskAwaiter<Unit> s = ((ZenroTra.ITelmeRixClientCommunicationCS)((_mcu).cnn)).ClientFunctionCallTaskAsync<Unit>(5, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
    // The result is a Unit and is thrown away. The call still blocks until the task ends and
    // throws if it failed, and that is all the method does.
    s.GetResult();
  }
  public Task<Unit> keepAliveAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Unit>(5, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public void keepAlive(int timeout)
  {
    var s = (_mcu);
    // The wait below uses .Wait(), not GetResult, so a failure reaches the caller wrapped in
    // AggregateException.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Unit>(5, ListModule.OfArray(new object[] {
    }), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    (t).Wait();
  }
  public Task<Unit> notifyFunctionAsync(System.UInt32 notifyNumber, System.Byte[] arg2, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Sends remote function 15 with two arguments, notifyNumber as a boxed uint first and arg2
    // second, kept in that order in the array.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Unit>(15, new object[] {
      notifyNumber,
      arg2
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public void notifyFunction(uint notifyNumber, byte[] arg2)
  {
    // Blocking with no options. The Unit result is discarded and only completion or an exception
    // matters.
    System.Runtime.CompilerServices.TaskAwaiter<Unit> s = ((ZenroTra.ITelmeRixClientCommunicationCS)((_mcu).cnn)).ClientFunctionCallTaskAsync<Unit>(15, new object[] {
      notifyNumber,
      arg2
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
    s.GetResult();
  }
  public Task<Unit> notifyFunctionAsync(System.UInt32 notifyNumber, System.Byte[] arg2, System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Async variant with both the timeout and the token.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Unit>(15, new object[] {
      notifyNumber,
      arg2
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
  {
    var s = (_mcu);
    // Blocking variant with a timeout, ended by .Wait(), which wraps failures in
    // AggregateException.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Unit>(15, new object[] {
      notifyNumber,
      arg2
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    (t).Wait();
  }
  public Task<byte[]> routeAsync(System.Byte[] routeInfo, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Sends remote function 99 with routeInfo as the single argument, and the reply comes back as
    // bytes.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, new object[] {
      routeInfo
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Byte[] route(System.Byte[] routeInfo)
  {
    // Waited on through GetAwaiter, so exceptions are unwrapped.
    System.Runtime.CompilerServices.TaskAwaiter<byte[]> s = ((ZenroTra.ITelmeRixClientCommunicationCS)((_mcu).cnn)).ClientFunctionCallTaskAsync<byte[]>(99, new object[] {
      routeInfo
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
    return (s.GetResult());
  }
  public Task<byte[]> routeAsync(System.Byte[] routeInfo, System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Async variant with both options set.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, new object[] {
      routeInfo
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Byte[] route(System.Byte[] routeInfo, int timeout)
  {
    var s = (_mcu);
    // Blocking variant with a timeout, waited on through .Result.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, new object[] {
      routeInfo
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    return (t).Result;
  }
  public Task<string> route_AsTextAsync(System.Byte[] routeInfo, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Requests the function 99 reply as string.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(99, new object[] {
      routeInfo
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.String route_AsText(System.Byte[] routeInfo)
  {
    var s = (_mcu);
    // Blocks through .Result with no timeout or token.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(99, new object[] {
      routeInfo
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).Result);
  }
  public Task<string> route_AsTextAsync(System.Byte[] routeInfo, System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Async text variant with both options.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(99, new object[] {
      routeInfo
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.String route_AsText(System.Byte[] routeInfo, int timeout)
  {
    var s = (_mcu);
    // Blocking text variant with a timeout and no token.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(99, new object[] {
      routeInfo
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    return (t).Result;
  }
  public Task<Unit> setDeviceDetailsAsync(System.Byte[] deviceDetails, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Sends remote function 7 with deviceDetails as its argument. The Unit result carries no data.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Unit>(7, new object[] {
      deviceDetails
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public void setDeviceDetails(byte[] deviceDetails)
  {
    // Waited on through GetAwaiter with no options. The method returns only after the task ends.
    System.Runtime.CompilerServices.TaskAwaiter<Unit> s = ((ZenroTra.ITelmeRixClientCommunicationCS)((_mcu).cnn)).ClientFunctionCallTaskAsync<Unit>(7, new object[] {
      deviceDetails
    }, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), default(FSharpOption<CancellationToken>)).GetAwaiter();
    s.GetResult();
  }
  public Task<Unit> setDeviceDetailsAsync(System.Byte[] deviceDetails, System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Async variant with both the timeout and the token.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Unit>(7, new object[] {
      deviceDetails
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public void setDeviceDetails(byte[] deviceDetails, int timeout)
  {
    var s = (_mcu);
    // Blocking variant with a timeout, ended by .Wait(), so failures arrive as AggregateException.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Unit>(7, new object[] {
      deviceDetails
    }, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), default(FSharpOption<CancellationToken>));
    (t).Wait();
  }
  /// <summary>
  /// Tags bypass the function numbers and go through SetClientTagTaskAsync. In C#'s default
  /// unchecked context, (int) keeps values up to 2147483647 as they are, but 2147483648 becomes
  /// -2147483648 and 4294967295 becomes -1. The returned Result&lt;Unit&gt; is left for the caller
  /// to inspect.
  /// </summary>
  public Task<Result<Unit>> setTagAsync(System.UInt32 tagNumber, Single value, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).SetClientTagTaskAsync((int)(tagNumber), value, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  /// <summary>
  /// Blocks on .Result and then reads .Value from the Result&lt;Unit&gt;, as getTag does. What
  /// .Value does for a failed result is decided by the Result type. An exception from the task
  /// itself is thrown, wrapped in AggregateException.
  /// </summary>
  public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Unlike the blocking function-call methods, the blocking tag methods take a token and pass it
    // as Some(cancel). The timeout here is None.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).SetClientTagTaskAsync((int)(tagNumber), value, _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel));
    _ = ((t).Result).Value;
  }
  public Task<Result<Unit>> setTagAsync(System.UInt32 tagNumber, Single value, System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Same as setTagAsync above, with Some(timeout) added and the same int cast of tagNumber.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).SetClientTagTaskAsync((int)(tagNumber), value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  /// <summary>
  /// Same as above, with a timeout. The .Value of the Result&lt;Unit&gt; is read as in the
  /// overload above.
  /// </summary>
  public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Both options are set. Only after .Result returns is .Value read from the Result<Unit>.
    var t = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).SetClientTagTaskAsync((int)(tagNumber), value, _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    _ = ((t).Result).Value;
  }
  public Task<Result<Single>> getTagAsync(System.UInt32 tagNumber, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Reads a tag through GetClientTagTaskAsync. The value comes back as a Result<Single> rather
    // than a bare float, so the caller unwraps it.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).GetClientTagTaskAsync((int)(tagNumber), _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public System.Single getTag(System.UInt32 tagNumber, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Blocks through .Result and then returns .Value of the Result<Single>. What .Value does for a
    // result without a value is up to the Result type, and a failed task is thrown as
    // AggregateException.
    return ((((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).GetClientTagTaskAsync((int)(tagNumber), _clientIdSource, _clientIdTarget, default(FSharpOption<int>), FSharpOption<CancellationToken>.Some(cancel))).Result).Value;
  }
  public Task<Result<Single>> getTagAsync(System.UInt32 tagNumber, System.Int32 timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Same as getTagAsync above, with Some(timeout) and the same unchecked int cast of tagNumber.
    return (((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).GetClientTagTaskAsync((int)(tagNumber), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)));
  }
  public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
  {
    var s = (_mcu);
    // Blocking read with both options set, unwrapped through .Result and then .Value, in the same
    // way as the overload without a timeout.
    return ((((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).GetClientTagTaskAsync((int)(tagNumber), _clientIdSource, _clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel))).Result).Value;
  }
  /// <summary>
  /// Empty on purpose: the box does not own _mcu or its connection, so disposing the box leaves the
  /// shared connection open for others.
  /// </summary>
  void IDisposable.Dispose()
  {
  }
}
}
