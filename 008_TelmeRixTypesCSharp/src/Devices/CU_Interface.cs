/*
 * Wraps one controller's connection so that a fixed pair of client ids is stamped onto every
 * remote function call, and exposes each remote operation as a family of typed overloads. Each
 * method forwards either to the connection's ClientFunctionCallTaskAsync, with a fixed function
 * number and an F# list of arguments, or to its tag get and set calls. Overloads of one operation
 * differ only in the timeout option, the cancellation option, whether the reply is asked for as
 * bytes or as text, and whether the calling thread waits. This class never writes its fields after
 * construction, so its calls need no particular order.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using System;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using ZenroTra;
    
  /// <summary>
  /// CompilationMapping with ObjectType marks the class as an F# object type for F# reflection.
  /// Serializable means serializing an instance also serializes the controller held in controlUnit,
  /// together with the two ids.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class CU_Interface : IDisposable
  {
    /// <summary>
    /// Every operation reaches the connection through this field at call time, so all calls from
    /// one instance go over whatever cnn the controller holds at that moment.
    /// </summary>
    internal Steuerungseinheit_MCU controlUnit;
    
    /// <summary>
    /// Passed as the target client id of every call, always after sourceClientId.
    /// </summary>
    internal int targetClientId;
    
    /// <summary>
    /// Passed as the source client id of every call, in the argument slot just before
    /// targetClientId.
    /// </summary>
    internal int sourceClientId;

    /// <summary>
    /// The parameters come in the order target, then source, but every call passes them to the
    /// connection as source, then target. Keep that in mind when adding overloads. Nothing is
    /// checked here, so a null mcu only fails later, with a NullReferenceException on the first
    /// call or on reading connection.
    /// </summary>
    public CU_Interface(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
    {
      controlUnit = mcu;
      targetClientId = clientIdTarget;
      sourceClientId = clientIdSource;
    }
    
    public Steuerungseinheit_MCU mcu
    {
      get
      {
        return this.controlUnit;
      }
    }
    
    public ZenroTra.ITelmeRixClientCommunicationCS connection
    {
      get
      {
        // Read through the controller on each access and not cached, so a caller sees the same cnn
        // that the next call will use.
        return this.controlUnit.cnn;
      }
    }
    
    public int clientIdSource
    {
      get
      {
        return this.sourceClientId;
      }
    }
    
    public int clientIdTarget
    {
      get
      {
        return this.targetClientId;
      }
    }
    
    /// <summary>
    /// Template for every operation below. The function number (here 14) is the same across all
    /// eight overloads of an operation and must stay in step if changed. Passing null for the
    /// timeout is how F# None is represented, so the connection applies its own default. The token
    /// is wrapped in Some.
    /// </summary>
    public Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
    {
      // The byte[][] converts to a sequence of object by array covariance, so the list has exactly
      // one element, the whole echoString array, not one element per byte. A null echoString gives
      // a one-element list holding null.
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfSeq<object>(new byte[][]{echoString}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocking form with neither a timeout nor a token, so it waits for however long the
    /// connection's default allows.
    /// </summary>
    public byte[] echo(byte[] echoString)
    {
      // GetAwaiter().GetResult() rethrows the task's own exception unwrapped, which differs from
      // the .Result and .Wait() forms used elsewhere in this class.
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfSeq<object>(new byte[][]{echoString}), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
    }
    
    public Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfSeq<object>(new byte[][]{echoString}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Same request as the async overload with a timeout, but without a token, so only the timeout
    /// can end the wait early.
    /// </summary>
    public byte[] echo(byte[] echoString, int timeout)
    {
      // .Result wraps a failure or cancellation of the task in an AggregateException, so callers
      // catching the connection's own exception types must unwrap InnerException here.
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(14, ListModule.OfSeq<object>(new byte[][]{echoString}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    /// <summary>
    /// Identical request to echoAsync. Only the generic type argument changes, so the connection
    /// returns the reply as a string instead of bytes.
    /// </summary>
    public Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfSeq<object>(new byte[][]{echoString}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public string echo_AsText(byte[] echoString)
    {
      // Blocks with .Result, so a failure surfaces as an AggregateException, as in the timed byte
      // form.
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfSeq<object>(new byte[][]{echoString}), this.sourceClientId, this.targetClientId, null, null).Result;
    }
    
    public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfSeq<object>(new byte[][]{echoString}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public string echo_AsText(byte[] echoString, int timeout)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(14, ListModule.OfSeq<object>(new byte[][]{echoString}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    /// <summary>
    /// An operation without arguments. The F# empty list is passed instead of null, so the
    /// connection always receives a list.
    /// </summary>
    public Task<byte[]> getClientActualTagListAsync(System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocks until the reply for function 105 arrives and unwraps any exception through
    /// GetAwaiter().GetResult().
    /// </summary>
    public byte[] getClientActualTagList()
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
    }
    
    public Task<byte[]> getClientActualTagListAsync(int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public byte[] getClientActualTagList(int timeout)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    public Task<string> getClientActualTagList_AsTextAsync(System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public string getClientActualTagList_AsText()
    {
      // Text reply of the same request, which blocks through .Result.
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, null).Result;
    }
    
    public Task<string> getClientActualTagList_AsTextAsync(int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public string getClientActualTagList_AsText(int timeout)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(105, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    /// <summary>
    /// Two scalar arguments. Each uint is boxed into the object array, and the list keeps their
    /// order, so offset is always sent before type. For example, offset 512 and type 3 become the
    /// list [512u; 3u].
    /// </summary>
    public Task<byte[]> getDataFileAsync(uint offset, uint type, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(92, ListModule.OfArray<object>(new object[]{offset, type}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocking byte form of function 92 that takes neither a timeout nor a token.
    /// </summary>
    public byte[] getDataFile(uint offset, uint type)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(92, ListModule.OfArray<object>(new object[]{offset, type}), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
    }
    
    public Task<byte[]> getDataFileAsync(uint offset, uint type, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(92, ListModule.OfArray<object>(new object[]{offset, type}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public byte[] getDataFile(uint offset, uint type, int timeout)
    {
      // Combines the caller's timeout with no token and blocks through .Result.
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(92, ListModule.OfArray<object>(new object[]{offset, type}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    public Task<string> getDataFile_AsTextAsync(uint offset, uint type, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(92, ListModule.OfArray<object>(new object[]{offset, type}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Same two-argument list as the byte forms, asked for as text.
    /// </summary>
    public string getDataFile_AsText(uint offset, uint type)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(92, ListModule.OfArray<object>(new object[]{offset, type}), this.sourceClientId, this.targetClientId, null, null).Result;
    }
    
    public Task<string> getDataFile_AsTextAsync(uint offset, uint type, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(92, ListModule.OfArray<object>(new object[]{offset, type}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public string getDataFile_AsText(uint offset, uint type, int timeout)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(92, ListModule.OfArray<object>(new object[]{offset, type}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    /// <summary>
    /// A single scalar argument. Because it goes through an object array with OfArray, the list
    /// holds one boxed uint, unlike the byte-array operations, which use OfSeq.
    /// </summary>
    public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(121, ListModule.OfArray<object>(new object[]{diagnoseType}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocks on function 121 without a timeout, unwrapping exceptions through
    /// GetAwaiter().GetResult().
    /// </summary>
    public byte[] getDiagnoseData(uint diagnoseType)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(121, ListModule.OfArray<object>(new object[]{diagnoseType}), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
    }
    
    public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(121, ListModule.OfArray<object>(new object[]{diagnoseType}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public byte[] getDiagnoseData(uint diagnoseType, int timeout)
    {
      // With a timeout; .Result wraps any failure in an AggregateException.
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(121, ListModule.OfArray<object>(new object[]{diagnoseType}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(121, ListModule.OfArray<object>(new object[]{diagnoseType}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Text reply of function 121, which blocks through .Result.
    /// </summary>
    public string getDiagnoseData_AsText(uint diagnoseType)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(121, ListModule.OfArray<object>(new object[]{diagnoseType}), this.sourceClientId, this.targetClientId, null, null).Result;
    }
    
    public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(121, ListModule.OfArray<object>(new object[]{diagnoseType}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(121, ListModule.OfArray<object>(new object[]{diagnoseType}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    /// <summary>
    /// The read counterpart uses function 16, while setProcSysVar uses 29, so the two directions
    /// are separate remote functions even though both take a datacontrol byte array.
    /// </summary>
    public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(16, ListModule.OfSeq<object>(new byte[][]{datacontrol}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocks without a timeout or token and rethrows the original exception.
    /// </summary>
    public byte[] getProcSysVar(byte[] datacontrol)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(16, ListModule.OfSeq<object>(new byte[][]{datacontrol}), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
    }
    
    public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(16, ListModule.OfSeq<object>(new byte[][]{datacontrol}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public byte[] getProcSysVar(byte[] datacontrol, int timeout)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(16, ListModule.OfSeq<object>(new byte[][]{datacontrol}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(16, ListModule.OfSeq<object>(new byte[][]{datacontrol}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Text reply for function 16, which blocks through .Result.
    /// </summary>
    public string getProcSysVar_AsText(byte[] datacontrol)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(16, ListModule.OfSeq<object>(new byte[][]{datacontrol}), this.sourceClientId, this.targetClientId, null, null).Result;
    }
    
    public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(16, ListModule.OfSeq<object>(new byte[][]{datacontrol}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public string getProcSysVar_AsText(byte[] datacontrol, int timeout)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(16, ListModule.OfSeq<object>(new byte[][]{datacontrol}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    /// <summary>
    /// Function 4 takes one byte array that is sent as a single list element, the same shape as
    /// echo.
    /// </summary>
    public Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfSeq<object>(new byte[][]{id}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Blocking byte form of function 4 without a timeout.
    /// </summary>
    public byte[] identifier(byte[] id)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfSeq<object>(new byte[][]{id}), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
    }
    
    public Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfSeq<object>(new byte[][]{id}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public byte[] identifier(byte[] id, int timeout)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(4, ListModule.OfSeq<object>(new byte[][]{id}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    public Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfSeq<object>(new byte[][]{id}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public string identifier_AsText(byte[] id)
    {
      // Text reply of function 4, which blocks through .Result.
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfSeq<object>(new byte[][]{id}), this.sourceClientId, this.targetClientId, null, null).Result;
    }
    
    public Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfSeq<object>(new byte[][]{id}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public string identifier_AsText(byte[] id, int timeout)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(4, ListModule.OfSeq<object>(new byte[][]{id}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    /// <summary>
    /// The type argument Unit asks the connection for a call whose reply carries no value. The task
    /// completes, faults or is cancelled, and its result is the F# unit value.
    /// </summary>
    public Task<Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Waits only to observe completion or failure, since the Unit result has nothing to return.
    /// </summary>
    public void keepAlive()
    {
      this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
    }
    
    public Task<Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public void keepAlive(int timeout)
    {
      // Uses .Wait(), so a failed call throws an AggregateException here, while the untimed
      // keepAlive rethrows the original exception.
      this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(5, FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
    }
    
    /// <summary>
    /// Mixed arguments. OfArray builds a two-element list of the boxed notifyNumber followed by the
    /// arg2 array as one element. If arg2 is null, the second element is null and the list still
    /// has two entries.
    /// </summary>
    public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(15, ListModule.OfArray<object>(new object[]{notifyNumber, arg2}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public void notifyFunction(uint notifyNumber, byte[] arg2)
    {
      // Blocks on function 15 and rethrows the original exception.
      this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(15, ListModule.OfArray<object>(new object[]{notifyNumber, arg2}), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
    }
    
    public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(15, ListModule.OfArray<object>(new object[]{notifyNumber, arg2}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
    {
      // With a timeout, waiting through .Wait(), so failures arrive wrapped in an
      // AggregateException.
      this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(15, ListModule.OfArray<object>(new object[]{notifyNumber, arg2}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
    }
    
    /// <summary>
    /// Function 99 takes one byte array and returns a reply, with the same argument shape as echo
    /// and identifier.
    /// </summary>
    public Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfSeq<object>(new byte[][]{routeInfo}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public byte[] route(byte[] routeInfo)
    {
      // Blocking byte form of function 99 without a timeout.
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfSeq<object>(new byte[][]{routeInfo}), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
    }
    
    public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfSeq<object>(new byte[][]{routeInfo}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public byte[] route(byte[] routeInfo, int timeout)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<byte[]>(99, ListModule.OfSeq<object>(new byte[][]{routeInfo}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    public Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfSeq<object>(new byte[][]{routeInfo}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public string route_AsText(byte[] routeInfo)
    {
      // Text reply of function 99, which blocks through .Result.
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfSeq<object>(new byte[][]{routeInfo}), this.sourceClientId, this.targetClientId, null, null).Result;
    }
    
    public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfSeq<object>(new byte[][]{routeInfo}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public string route_AsText(byte[] routeInfo, int timeout)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<string>(99, ListModule.OfSeq<object>(new byte[][]{routeInfo}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
    }
    
    /// <summary>
    /// Function 100 sends one byte array and expects no value back, hence the Unit type argument.
    /// </summary>
    public Task<Unit> setClientNotificationSetupAsync(byte[] notificationSetup, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(100, ListModule.OfSeq<object>(new byte[][]{notificationSetup}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public void setClientNotificationSetup(byte[] notificationSetup)
    {
      // Blocks on function 100 and rethrows the original exception.
      this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(100, ListModule.OfSeq<object>(new byte[][]{notificationSetup}), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
    }
    
    public Task<Unit> setClientNotificationSetupAsync(byte[] notificationSetup, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(100, ListModule.OfSeq<object>(new byte[][]{notificationSetup}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public void setClientNotificationSetup(byte[] notificationSetup, int timeout)
    {
      // Waits through .Wait(), so failures are wrapped in an AggregateException.
      this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(100, ListModule.OfSeq<object>(new byte[][]{notificationSetup}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
    }
    
    /// <summary>
    /// Function 7 sends one byte array and expects no value back.
    /// </summary>
    public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(7, ListModule.OfSeq<object>(new byte[][]{deviceDetails}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public void setDeviceDetails(byte[] deviceDetails)
    {
      // Blocks on function 7 and rethrows the original exception.
      this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(7, ListModule.OfSeq<object>(new byte[][]{deviceDetails}), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
    }
    
    public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(7, ListModule.OfSeq<object>(new byte[][]{deviceDetails}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public void setDeviceDetails(byte[] deviceDetails, int timeout)
    {
      // With a timeout, waiting through .Wait().
      this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(7, ListModule.OfSeq<object>(new byte[][]{deviceDetails}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
    }
    
    /// <summary>
    /// Write counterpart of getProcSysVar on a separate function number, 29. No reply value is
    /// expected.
    /// </summary>
    public Task<Unit> setProcSysVarAsync(byte[] datacontrol, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(29, ListModule.OfSeq<object>(new byte[][]{datacontrol}), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public void setProcSysVar(byte[] datacontrol)
    {
      // Blocks on function 29 and rethrows the original exception.
      this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(29, ListModule.OfSeq<object>(new byte[][]{datacontrol}), this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
    }
    
    public Task<Unit> setProcSysVarAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(29, ListModule.OfSeq<object>(new byte[][]{datacontrol}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    public void setProcSysVar(byte[] datacontrol, int timeout)
    {
      // With a timeout, waiting through .Wait().
      this.controlUnit.cnn.ClientFunctionCallTaskAsync<Unit>(29, ListModule.OfSeq<object>(new byte[][]{datacontrol}), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
    }
    
    /// <summary>
    /// Tags use their own connection call, not a function number. The uint tag number is cast to
    /// int in an unchecked context, so numbers above int.MaxValue wrap to negative, for example
    /// 4294967295 becomes -1. The Result wrapper is returned unread, so the caller inspects it.
    /// </summary>
    public Task<ZenroTra.Result<Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel)
    {
      // The value is sent as a float, the same type getTag returns.
      return this.controlUnit.cnn.SetClientTagTaskAsync((int)(tagNumber), value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// This blocks with .Result, unlike the other blocking forms here, which take no token. The
    /// token can still cancel the wait. The returned result is read through Value.
    /// </summary>
    public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel)
    {
      _ = this.controlUnit.cnn.SetClientTagTaskAsync((int)(tagNumber), value, this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }
    
    public Task<ZenroTra.Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.SetClientTagTaskAsync((int)(tagNumber), value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Timed variant of the blocking setTag. It waits through .Result and then reads Value, as the
    /// untimed form does.
    /// </summary>
    public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
    {
      // The discard keeps the Value read, which is the step that touches the Result, while
      // ignoring the Unit it yields.
      _ = this.controlUnit.cnn.SetClientTagTaskAsync((int)(tagNumber), value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }
    
    /// <summary>
    /// Returns the Result wrapper without reading Value, so the caller decides how to treat it. The
    /// tag number is cast to int as in setTagAsync.
    /// </summary>
    public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.GetClientTagTaskAsync((int)(tagNumber), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Waits through .Result, then returns the float read from Value, so the caller gets a plain
    /// number and not the wrapper.
    /// </summary>
    public float getTag(uint tagNumber, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.GetClientTagTaskAsync((int)(tagNumber), this.sourceClientId, this.targetClientId, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }
    
    public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.GetClientTagTaskAsync((int)(tagNumber), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }
    
    /// <summary>
    /// Same as the other blocking getTag, with the caller's timeout also passed to the connection.
    /// </summary>
    public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
    {
      return this.controlUnit.cnn.GetClientTagTaskAsync((int)(tagNumber), this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }
    
    /// <summary>
    /// An explicit interface implementation, so it is callable only through IDisposable, for
    /// example in a using block. It releases nothing: the controller and its connection stay with
    /// whoever created them, and the instance keeps working after disposal.
    /// </summary>
    void System.IDisposable.Dispose()
    {
    }
  }
}
