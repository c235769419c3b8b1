/*
 * Wraps one remote client, addressed by a source and a target client id, behind typed methods that
 * all forward to the connection held by a Steuerungseinheit_MCU. Function-style operations call
 * cnn.ClientFunctionCallTaskAsync with a fixed function code, an F# list of boxed arguments, both
 * ids, and optional timeout and cancellation token. Tag reads and writes go through
 * GetClientTagTaskAsync and SetClientTagTaskAsync instead. Each function operation comes in async
 * and blocking forms, each with and without an explicit timeout, and those with data results also
 * have an _AsText variant that asks for a string. The instance holds only the mcu reference and
 * the two ids. It looks up the connection from the mcu on every call, so no call order or setup
 * beyond construction is required.
 */
namespace TelmeRixTypesCSharp.Devices
{
  using System;
  using Microsoft.FSharp.Core;
  /// <summary>
  /// Serializable marks the instance for the runtime serializers, whose state is the mcu reference
  /// and the two ids. CompilationMapping with ObjectType marks the class the way F# marks its own
  /// class types, so F# reflection treats it as one.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class RI_FB_PROi_TWIN: IDisposable
  {
    /// <summary>
    /// The controller whose cnn property supplies the connection for every call. It is read on each
    /// call, not cached. Nothing checks it for null, so a null mcu only fails, with
    /// NullReferenceException, when a method or the connection property is first used.
    /// </summary>
    internal Steuerungseinheit_MCU _mcu;

    /// <summary>
    /// Passed as the target-id argument of every call, right after the source id. Set once in the
    /// constructor and never changed.
    /// </summary>
    internal int _clientIdTarget;

    /// <summary>
    /// Passed as the source-id argument of every call. Note that every call takes source before
    /// target, the reverse of the constructor's parameter order.
    /// </summary>
    internal int _clientIdSource;

    /// <summary>
    /// Stores its arguments without validation. The constructor takes target before source, while
    /// every remote call passes source first. Swapping the two integers at construction would
    /// therefore address calls the wrong way round without any error here.
    /// </summary>
    public RI_FB_PROi_TWIN(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
    {
      _mcu = mcu;
      _clientIdTarget = clientIdTarget;
      _clientIdSource = clientIdSource;
    }

    /// <summary>
    /// Returns the same mcu instance given to the constructor.
    /// </summary>
    public Steuerungseinheit_MCU mcu
    {
      get
      {
        var builder = _mcu;
        return builder;
      }
    }

    /// <summary>
    /// Reads mcu.cnn on every access, so it always reflects whatever connection the mcu currently
    /// exposes, and every method below uses the same lookup.
    /// </summary>
    public ZenroTra.ITelmeRixClientCommunicationCS connection
    {
      get
      {
        var builder = _mcu;
        return builder.cnn;
      }
    }

    /// <summary>
    /// Read-only, like clientIdTarget. The ids are fixed for the life of the instance, so talking
    /// to another client pair means constructing another instance.
    /// </summary>
    public int clientIdSource
    {
      get
      {
        return _clientIdSource;
      }
    }

    public int clientIdTarget
    {
      get
      {
        return _clientIdTarget;
      }
    }

    /// <summary>
    /// Sends function code 0x0e with echoString as the only list element and returns the reply as
    /// bytes. The null timeout option is F# None, so no timeout is supplied from here. The token is
    /// always wrapped in Some, even when it is CancellationToken.None.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      // OfArray builds an immutable F# list from the object array. The byte array is stored in it
      // by reference, not copied.
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x0e, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {echoString}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking form without timeout or token, so nothing here can cancel a stalled call.
    /// GetAwaiter().GetResult() rethrows the task's exception unwrapped, unlike the .Result used by
    /// the timed overload, which wraps it in AggregateException.
    /// </summary>
    public byte[] echo(byte[] echoString)
    {
      byte[] AwaiterResult;
      var builder = _mcu;
      AwaiterResult = builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x0e, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {echoString}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).GetAwaiter()
          .GetResult();
      return AwaiterResult;
    }

    /// <summary>
    /// Same request as the first echoAsync but passes Some(timeout). The value goes through
    /// unchanged, so its unit and the handling of zero or negative values are decided by
    /// ClientFunctionCallTaskAsync.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x0e, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {echoString}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocks on .Result, so a failed call throws AggregateException here rather than the bare
    /// exception that echo(byte[]) throws. Callers catching a specific type must look at
    /// InnerException.
    /// </summary>
    public byte[] echo(byte[] echoString, int timeout)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x0e, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {echoString}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Identical request to echoAsync, code 0x0e with the same single argument. Only the type
    /// argument differs, asking for a string instead of byte[]. How the reply becomes text is up to
    /// the connection's generic call.
    /// </summary>
    public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x0e, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {echoString}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking text form without timeout or token. Unlike echo(byte[]), it uses .Result, so
    /// failures arrive wrapped in AggregateException.
    /// </summary>
    public string echo_AsText(byte[] echoString)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x0e, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {echoString}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// The argument list is built the same way in all eight 0x0e methods, so a change to the echo
    /// arguments has to be repeated in each of them.
    /// </summary>
    public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x0e, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {echoString}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed text form. No token is passed, so only the timeout can end a call that never
    /// answers.
    /// </summary>
    public string echo_AsText(byte[] echoString, int timeout)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x0e, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {echoString}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Function code 0x79 with diagnoseType as the single argument. The uint is boxed as
    /// System.UInt32 in the object array, so the connection receives that runtime type, not an int.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x79, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {diagnoseType}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Same blocking pattern as echo(byte[]): no timeout, no token, and exceptions rethrown
    /// unwrapped through GetAwaiter().GetResult().
    /// </summary>
    public byte[] getDiagnoseData(uint diagnoseType)
    {
      byte[] AwaiterResult;
      var builder = _mcu;
      AwaiterResult = builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x79, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {diagnoseType}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).GetAwaiter()
          .GetResult();
      return AwaiterResult;
    }

    /// <summary>
    /// Timed async form of the 0x79 call. Both timeout and token are forwarded wrapped in Some.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x79, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {diagnoseType}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocks on .Result, so failures come wrapped in AggregateException, unlike
    /// getDiagnoseData(uint).
    /// </summary>
    public byte[] getDiagnoseData(uint diagnoseType, int timeout)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x79, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {diagnoseType}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Text result for the 0x79 request. The outgoing code and arguments are identical to the
    /// byte[] form; only the requested result type changes.
    /// </summary>
    public System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x79, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {diagnoseType}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, untimed text form using .Result, with no token.
    /// </summary>
    public string getDiagnoseData_AsText(uint diagnoseType)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x79, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {diagnoseType}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Timed, cancellable text form of the 0x79 call.
    /// </summary>
    public System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x79, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {diagnoseType}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed text form of the 0x79 call. The timeout is the only bound on the wait.
    /// </summary>
    public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x79, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {diagnoseType}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Function code 0x0a with no arguments. OfArray of an empty array gives the empty F# list, so
    /// the request carries only the code and the two ids.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getServerCert_FTSAsync(System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x0a, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, untimed and not cancellable. It rethrows the inner exception unwrapped.
    /// </summary>
    public byte[] getServerCert_FTS()
    {
      byte[] AwaiterResult;
      var builder = _mcu;
      AwaiterResult = builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x0a, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).GetAwaiter()
          .GetResult();
      return AwaiterResult;
    }

    /// <summary>
    /// Timed async form of the argument-less 0x0a call.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> getServerCert_FTSAsync(int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x0a, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed 0x0a call via .Result, with AggregateException on failure.
    /// </summary>
    public byte[] getServerCert_FTS(int timeout)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x0a, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Asks for the 0x0a reply as a string. The request is the same as in getServerCert_FTSAsync.
    /// </summary>
    public System.Threading.Tasks.Task<string> getServerCert_FTS_AsTextAsync(System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x0a, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, untimed text form of 0x0a. It waits with .Result and no token.
    /// </summary>
    public string getServerCert_FTS_AsText()
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x0a, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Timed, cancellable text form of 0x0a.
    /// </summary>
    public System.Threading.Tasks.Task<string> getServerCert_FTS_AsTextAsync(int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x0a, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed text form of 0x0a.
    /// </summary>
    public string getServerCert_FTS_AsText(int timeout)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x0a, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Function code 0x04 carrying the caller's id bytes as the sole argument. It returns whatever
    /// byte[] the connection yields for the reply.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x04, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {id}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, untimed 0x04 call. GetAwaiter().GetResult() rethrows the original exception.
    /// </summary>
    public byte[] identifier(byte[] id)
    {
      byte[] AwaiterResult;
      var builder = _mcu;
      AwaiterResult = builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x04, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {id}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).GetAwaiter()
          .GetResult();
      return AwaiterResult;
    }

    /// <summary>
    /// Timed async 0x04 call with both options set to Some.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x04, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {id}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed 0x04 call. The .Result wait wraps failures in AggregateException.
    /// </summary>
    public byte[] identifier(byte[] id, int timeout)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x04, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {id}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Text variant of the 0x04 request. The request is identical and only the result type is
    /// string.
    /// </summary>
    public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x04, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {id}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, untimed text form of 0x04, waiting with .Result.
    /// </summary>
    public string identifier_AsText(byte[] id)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x04, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {id}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Timed, cancellable text form of 0x04.
    /// </summary>
    public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x04, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {id}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed text form of 0x04, with no token.
    /// </summary>
    public string identifier_AsText(byte[] id, int timeout)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x04, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {id}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Function code 0x66 with an empty argument list, returning the reply as bytes.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> imageVersionAsync(System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x66, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, untimed 0x66 call. Exceptions are rethrown unwrapped.
    /// </summary>
    public byte[] imageVersion()
    {
      byte[] AwaiterResult;
      var builder = _mcu;
      AwaiterResult = builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x66, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).GetAwaiter()
          .GetResult();
      return AwaiterResult;
    }

    /// <summary>
    /// Timed async 0x66 call.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> imageVersionAsync(int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x66, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed 0x66 call via .Result.
    /// </summary>
    public byte[] imageVersion(int timeout)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x66, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Text form of the argument-less 0x66 request.
    /// </summary>
    public System.Threading.Tasks.Task<string> imageVersion_AsTextAsync(System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x66, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, untimed text form of 0x66.
    /// </summary>
    public string imageVersion_AsText()
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x66, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Timed, cancellable text form of 0x66.
    /// </summary>
    public System.Threading.Tasks.Task<string> imageVersion_AsTextAsync(int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x66, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed text form of 0x66.
    /// </summary>
    public string imageVersion_AsText(int timeout)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x66, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Function code 0x05 with no arguments. The result type is F# Unit, so success carries no data
    /// and completion of the task is the only signal. There is no _AsText variant for this or the
    /// other Unit calls.
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
         0x05, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocks until the 0x05 call finishes and discards the Unit result. Failures are rethrown
    /// unwrapped.
    /// </summary>
    public void keepAlive()
    {
      var builder = _mcu;
      builder.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
         0x05, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).GetAwaiter()
       .GetResult();
    }

    /// <summary>
    /// Timed async 0x05 call.
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
         0x05, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Waits with Wait() rather than GetAwaiter().GetResult(), so a failure throws
    /// AggregateException with the original exception inside. The untimed keepAlive throws it
    /// unwrapped.
    /// </summary>
    public void keepAlive(int timeout)
    {
      var builder = _mcu;
      builder.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
         0x05, 
         Microsoft.FSharp.Collections.ListModule.OfArray(new object[0]), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Wait();
    }

    /// <summary>
    /// Function code 0x0f with two arguments in list order: notifyNumber boxed as uint, then arg2.
    /// That order is the argument order handed to ClientFunctionCallTaskAsync, so swapping them
    /// changes the request.
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
         0x0f, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[2]
            {notifyNumber, arg2}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, untimed 0x0f call. Exceptions are rethrown unwrapped and the Unit result is
    /// ignored.
    /// </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2)
    {
      var builder = _mcu;
      builder.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
         0x0f, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[2]
            {notifyNumber, arg2}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).GetAwaiter()
       .GetResult();
    }

    /// <summary>
    /// Timed async 0x0f call with the same two-element argument list.
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
         0x0f, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[2]
            {notifyNumber, arg2}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed 0x0f call. Wait() wraps any failure in AggregateException.
    /// </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
    {
      var builder = _mcu;
      builder.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
         0x0f, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[2]
            {notifyNumber, arg2}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Wait();
    }

    /// <summary>
    /// Function code 0x63 with routeInfo as the single argument, returning the reply as bytes.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x63, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {routeInfo}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, untimed 0x63 call using GetAwaiter().GetResult().
    /// </summary>
    public byte[] route(byte[] routeInfo)
    {
      byte[] AwaiterResult;
      var builder = _mcu;
      AwaiterResult = builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x63, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {routeInfo}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).GetAwaiter()
          .GetResult();
      return AwaiterResult;
    }

    /// <summary>
    /// Timed async 0x63 call.
    /// </summary>
    public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x63, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {routeInfo}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed 0x63 call via .Result.
    /// </summary>
    public byte[] route(byte[] routeInfo, int timeout)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<byte[]>(
         0x63, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {routeInfo}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Text form of the 0x63 request with the same single argument.
    /// </summary>
    public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x63, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {routeInfo}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, untimed text form of 0x63.
    /// </summary>
    public string route_AsText(byte[] routeInfo)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x63, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {routeInfo}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Timed, cancellable text form of 0x63.
    /// </summary>
    public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x63, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {routeInfo}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed text form of 0x63, with no token.
    /// </summary>
    public string route_AsText(byte[] routeInfo, int timeout)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<string>(
         0x63, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {routeInfo}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Result;
    }

    /// <summary>
    /// Function code 0x07 with deviceDetails as the single argument and a Unit result, so only
    /// completion or failure is reported.
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
         0x07, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {deviceDetails}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, untimed 0x07 call. Exceptions are rethrown unwrapped.
    /// </summary>
    public void setDeviceDetails(byte[] deviceDetails)
    {
      var builder = _mcu;
      builder.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
         0x07, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {deviceDetails}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         (FSharpOption<System.Threading.CancellationToken>) null).GetAwaiter()
       .GetResult();
    }

    /// <summary>
    /// Timed async 0x07 call.
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
         0x07, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {deviceDetails}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed 0x07 call. Wait() wraps failures in AggregateException.
    /// </summary>
    public void setDeviceDetails(byte[] deviceDetails, int timeout)
    {
      var builder = _mcu;
      builder.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(
         0x07, 
         Microsoft.FSharp.Collections.ListModule.OfArray(
            new object[1]
            {deviceDetails}
         ), 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         (FSharpOption<System.Threading.CancellationToken>) null).Wait();
    }

    /// <summary>
    /// Tag writes use SetClientTagTaskAsync, not a function code. tagNumber is cast to int, which
    /// in the default unchecked context wraps values above 2147483647: 4294967295 becomes -1 and
    /// 2147483648 becomes -2147483648. The task yields a ZenroTra.Result&lt;Unit&gt; that this
    /// method leaves for the caller to inspect.
    /// </summary>
    public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.SetClientTagTaskAsync(
         (int) tagNumber, 
         value, 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// The discard assignment is needed because C# does not accept a bare property read such as
    /// .Value as a statement. The same unchecked tag-number cast as in setTagAsync applies.
    /// </summary>
    public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      // .Value reads the Result of the write, so a write the far side rejects throws here. A
      // faulted or cancelled task throws wrapped in an AggregateException. Unlike
      // the other blocking calls in this class, this one still takes a token.
      _ = builder.cnn.SetClientTagTaskAsync(
         (int) tagNumber, 
         value, 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }

    /// <summary>
    /// Timed async tag write. It returns the ZenroTra.Result task without unwrapping it.
    /// </summary>
    public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.SetClientTagTaskAsync(
         (int) tagNumber, 
         value, 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed tag write. The tag number is cast to int exactly as in the untimed overload.
    /// </summary>
    public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      // As in the untimed setTag, the Result is read through Value and task faults surface
      // wrapped by .Result. Both the timeout and the token are passed on.
      _ = builder.cnn.SetClientTagTaskAsync(
         (int) tagNumber, 
         value, 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }

    /// <summary>
    /// Tag reads go through GetClientTagTaskAsync, with the tag number cast to int the same way as
    /// writes. The task yields a ZenroTra.Result&lt;float&gt; that the caller unwraps.
    /// </summary>
    public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.GetClientTagTaskAsync(
         (int) tagNumber, 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocks via .Result and returns the float read through Value, the same way setTag reads its
    /// result. Like setTag, it accepts a token, and task failures surface as AggregateException.
    /// </summary>
    public float getTag(uint tagNumber, System.Threading.CancellationToken cancel)
    {
      var builder = _mcu;
      return builder.cnn.GetClientTagTaskAsync(
         (int) tagNumber, 
         _clientIdSource, 
         _clientIdTarget, 
         (FSharpOption<int>) null, 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }

    /// <summary>
    /// Timed async tag read. Timeout and token are both passed as Some.
    /// </summary>
    public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.GetClientTagTaskAsync(
         (int) tagNumber, 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>
    /// Blocking, timed tag read. It unwraps Value just as the untimed getTag does.
    /// </summary>
    public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
    {
      Steuerungseinheit_MCU builder;
      builder = _mcu;
      return builder.cnn.GetClientTagTaskAsync(
         (int) tagNumber, 
         _clientIdSource, 
         _clientIdTarget, 
         FSharpOption<int>.Some(timeout), 
         FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }

    /// <summary>
    /// Explicit implementation, so Dispose is reachable only through an IDisposable reference, for
    /// example a using statement. The body is empty and leaves _mcu and its connection untouched,
    /// so after disposal every method still works and the connection stays as it was.
    /// </summary>
    void IDisposable.Dispose()
    {
    }
  }
}
