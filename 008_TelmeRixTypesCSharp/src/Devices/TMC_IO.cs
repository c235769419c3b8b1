/*
 * Wraps one remote client reached through a Steuerungseinheit_MCU, turning typed C# calls into
 * numbered function calls and tag reads and writes on that unit's connection. Each function call
 * packs its arguments into an F# list of objects and passes ClientFunctionCallTaskAsync the
 * function number, that list, the stored source and target client IDs, and optional timeout and
 * cancellation values. Tag access goes through SetClientTagTaskAsync and GetClientTagTaskAsync
 * instead. Each remote function has an async and a blocking form, each with and without a timeout,
 * and every byte-returning function also has _AsText forms that request a string result. The class
 * holds only the three values set in its constructor, so it imposes no call order of its own.
 */
namespace TelmeRixTypesCSharp.Devices
{
  using System;
  using System.Threading.Tasks;
  using System.Threading;
  using ZenroTra;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Collections;

  /// <summary>
  /// A proxy with no mutable state: after construction it only reads mcuImpl, clientSourceID and
  /// clientTargetID. Every remote call sends those two IDs in source-then-target order.
  /// </summary>
  [Serializable]
  public class TMC_IO : IDisposable
  {
      /// <summary>
      /// The unit whose connection carries every call. It is set only by the constructor, and the
      /// class never checks it for null, so a null unit fails on the first remote call.
      /// </summary>
      internal Steuerungseinheit_MCU mcuImpl;
      public Steuerungseinheit_MCU mcu
      { 
        get { return mcuImpl; }
      }
  
      /// <summary>
      /// Reads mcuImpl.cnn on each access rather than caching it, so it always reports the
      /// connection the unit holds at that moment. The call methods read it the same way.
      /// </summary>
      public ITelmeRixClientCommunicationCS connection
      {
        get { return mcuImpl.cnn; }
      }

      /// <summary>
      /// Sent as the target argument of every function and tag call. The constructor takes it
      /// before the source ID.
      /// </summary>
      internal int clientTargetID;
      public int clientIdTarget
      {
        get { return clientTargetID; }
      }

      /// <summary>
      /// Sent as the source argument of every call, placed before the target ID even though the
      /// constructor receives the two IDs the other way round.
      /// </summary>
      internal int clientSourceID;

      /// <summary>
      /// Parameter order is target then source, while every connection call passes source then
      /// target. Swapping the arguments here would send requests with the two IDs exchanged, and
      /// nothing would flag it.
      /// </summary>
      public TMC_IO(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
      {
          mcuImpl = mcu;
          clientTargetID = clientIdTarget;
          clientSourceID = clientIdSource;
      }

      public int clientIdSource
      {
        get { return clientSourceID; }
      }

      /// <summary>
      /// Async form without a timeout: it sends function 14 with the bytes as the only argument and
      /// passes the token wrapped in Some. The connection returns the reply, typed as a byte array.
      /// </summary>
      public async Task<System.Byte[]> echoAsync(System.Byte[] echoString, CancellationToken cancel)
      {
          // Builds a one-element F# list whose head is the byte array. The connection call takes
          // its arguments as FSharpList<object>, so each method builds such a list even for a
          // single value.
          var list = FSharpList<object>.Cons( echoString, FSharpList<object>.Empty );
          // Passing null for the timeout option is F#'s None, so the connection gets no per-call
          // timeout from this overload.
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(14, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      /// <summary>
      /// Blocking form: it has no token parameter, so null (None) is passed for both timeout and
      /// cancellation, and the call can only end when the connection completes the task.
      /// </summary>
      public System.Byte[] echo(System.Byte[] echoString)
      {
          var list = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
          // GetAwaiter().GetResult() blocks and rethrows the task's own exception unwrapped.
          // Several other blocking methods in this class use .Result or .Wait() instead, which
          // wrap failures in AggregateException, so catch blocks must match the form used.
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(14, list, clientSourceID, clientTargetID, null, null).GetAwaiter().GetResult();
          return result;
      }

      /// <summary>
      /// Same request as echoAsync, but the timeout is passed as Some(timeout) beside the token.
      /// The connection decides what the number's unit is and what happens when it runs out.
      /// </summary>
      public async Task<System.Byte[]> echoAsync(System.Byte[] echoString, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( echoString, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(14, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public System.Byte[] echo(System.Byte[] echoString, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
          // .Result blocks like GetResult() but surfaces a failure as AggregateException with the
          // original error as its inner exception.
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(14, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Result;
          return result;
      }

      /// <summary>
      /// Sends the same function 14 with the same argument but asks the connection for a
      /// System.String result instead of bytes. Any conversion from the reply to text is done by
      /// the connection, not here.
      /// </summary>
      public async Task<System.String> echo_AsTextAsync(System.Byte[] echoString, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( echoString, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(14, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public System.String echo_AsText(System.Byte[] echoString)
      {
          var list = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
          // Blocks with .Result, so a failure arrives wrapped in AggregateException, unlike the
          // byte-returning echo without a timeout.
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(14, list, clientSourceID, clientTargetID, null, null).Result;
          return result;
      }

      public async Task<System.String> echo_AsTextAsync(System.Byte[] echoString, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( echoString, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(14, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public System.String echo_AsText(System.Byte[] echoString, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(14, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Result;
          return result;
      }

      /// <summary>
      /// Function 117 with a single UInt32 argument. Putting cfmNr into a list of object boxes it,
      /// so the connection receives an object whose runtime type is UInt32.
      /// </summary>
      public async Task<System.Byte[]> getDeviceIDDataAsync(System.UInt32 cfmNr, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( cfmNr, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(117, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public System.Byte[] getDeviceIDData(System.UInt32 cfmNr)
      {
          var list = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty);
          // Uses GetAwaiter().GetResult(), so exceptions reach the caller unwrapped.
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(117, list, clientSourceID, clientTargetID, null, null).GetAwaiter().GetResult();
          return result;
      }

      public async Task<System.Byte[]> getDeviceIDDataAsync(System.UInt32 cfmNr, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( cfmNr, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(117, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public System.Byte[] getDeviceIDData(System.UInt32 cfmNr, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty);
          // Blocks with .Result, so failures arrive as AggregateException even though the overload
          // without a timeout unwraps them.
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(117, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Result;
          return result;
      }

      /// <summary>
      /// Same function 117 and argument as getDeviceIDDataAsync, with the reply requested as a
      /// string.
      /// </summary>
      public async Task<System.String> getDeviceIDData_AsTextAsync(System.UInt32 cfmNr, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( cfmNr, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(117, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public System.String getDeviceIDData_AsText(System.UInt32 cfmNr)
      {
          var list = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty);
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(117, list, clientSourceID, clientTargetID, null, null).Result;
          return result;
      }

      public async Task<System.String> getDeviceIDData_AsTextAsync(System.UInt32 cfmNr, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( cfmNr, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(117, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public System.String getDeviceIDData_AsText(System.UInt32 cfmNr, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty);
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(117, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Result;
          return result;
      }

      /// <summary>
      /// Function 121 with one UInt32 argument, laid out like the getDeviceIDData methods. Only the
      /// function number differs.
      /// </summary>
      public async Task<System.Byte[]> getDiagnoseDataAsync(System.UInt32 diagnoseType, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( diagnoseType, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(121, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public System.Byte[] getDiagnoseData(System.UInt32 diagnoseType)
      {
          var list = FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty);
          // GetAwaiter().GetResult() again: the unwrapped exception is thrown here, while the
          // overload with a timeout uses .Result.
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(121, list, clientSourceID, clientTargetID, null, null).GetAwaiter().GetResult();
          return result;
      }

      public async Task<System.Byte[]> getDiagnoseDataAsync(System.UInt32 diagnoseType, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( diagnoseType, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(121, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public System.Byte[] getDiagnoseData(System.UInt32 diagnoseType, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty);
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(121, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Result;
          return result;
      }

      /// <summary>
      /// Text form of function 121. Both the string and byte variants send an identical request and
      /// differ only in the result type asked of the connection.
      /// </summary>
      public async Task<System.String> getDiagnoseData_AsTextAsync(System.UInt32 diagnoseType, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( diagnoseType, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(121, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public System.String getDiagnoseData_AsText(System.UInt32 diagnoseType)
      {
          var list = FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty);
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(121, list, clientSourceID, clientTargetID, null, null).Result;
          return result;
      }

      public async Task<System.String> getDiagnoseData_AsTextAsync(System.UInt32 diagnoseType, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( diagnoseType, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(121, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public System.String getDiagnoseData_AsText(System.UInt32 diagnoseType, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty);
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(121, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Result;
          return result;
      }

      /// <summary>
      /// Function 4 with a byte array as its only argument. The reply is returned exactly as the
      /// connection types it.
      /// </summary>
      public async Task<System.Byte[]> identifierAsync(System.Byte[] id, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( id, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(4, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public System.Byte[] identifier(System.Byte[] id)
      {
          var list = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
          // Unwraps exceptions via GetResult(). The identifier_AsText blocking forms use .Result
          // instead.
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(4, list, clientSourceID, clientTargetID, null, null).GetAwaiter().GetResult();
          return result;
      }

      public async Task<System.Byte[]> identifierAsync(System.Byte[] id, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( id, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(4, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public System.Byte[] identifier(System.Byte[] id, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(4, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Result;
          return result;
      }

      /// <summary>
      /// Function 4 again, asking the connection for a string result.
      /// </summary>
      public async Task<System.String> identifier_AsTextAsync(System.Byte[] id, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( id, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(4, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public System.String identifier_AsText(System.Byte[] id)
      {
          var list = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(4, list, clientSourceID, clientTargetID, null, null).Result;
          return result;
      }

      public async Task<System.String> identifier_AsTextAsync(System.Byte[] id, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( id, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(4, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public System.String identifier_AsText(System.Byte[] id, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(4, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Result;
          return result;
      }

      /// <summary>
      /// Function 5 takes no arguments, so the empty list is sent as is. The task yields F# Unit,
      /// which only signals completion.
      /// </summary>
      public async Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(CancellationToken cancel)
      {
          var list = FSharpList<object>.Empty;
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public void keepAlive()
      {
          var list = FSharpList<object>.Empty;
          // The Unit value is stored in a discarded local. What the call is for is blocking until
          // the connection finishes and letting any failure propagate unwrapped.
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, list, clientSourceID, clientTargetID, null, null).GetAwaiter().GetResult();
          }

      /// <summary>
      /// Same empty-argument call to function 5, with a timeout and cancellation passed as Some
      /// values.
      /// </summary>
      public async Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Empty;
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public void keepAlive(System.Int32 timeout)
      {
          var list = FSharpList<object>.Empty;
          // Wait() blocks without reading a value. Failures come out as AggregateException, unlike
          // keepAlive without a timeout, which rethrows them directly.
          mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Wait();
      }

      /// <summary>
      /// Function 15 takes two arguments, and the list order is what the connection sends.
      /// notifyNumber is the head and arg2 the second element, so swapping the Cons calls would
      /// reorder them on the wire.
      /// </summary>
      public async Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(System.UInt32 notifyNumber, System.Byte[] arg2, CancellationToken cancel)
      {
          // Cons(notifyNumber, Cons(arg2, Empty)) reads from the inside out: arg2 goes on the
          // empty list first, then notifyNumber becomes the head. The result is [notifyNumber;
          // arg2].
          var list = FSharpList<object>.Cons( notifyNumber, FSharpList<object>.Cons( arg2, FSharpList<object>.Empty ) );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public void notifyFunction(System.UInt32 notifyNumber, System.Byte[] arg2)
      {
          var list = FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty));
          // Blocks until function 15 completes, discarding the Unit value. An exception is thrown
          // unwrapped.
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, list, clientSourceID, clientTargetID, null, null).GetAwaiter().GetResult();
          }

      public async Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(System.UInt32 notifyNumber, System.Byte[] arg2, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( notifyNumber, FSharpList<object>.Cons( arg2, FSharpList<object>.Empty ) );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public void notifyFunction(System.UInt32 notifyNumber, System.Byte[] arg2, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty));
          // Wait() puts any failure inside AggregateException, unlike the overload without a
          // timeout.
          mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Wait();
      }

      /// <summary>
      /// Function 99 with one byte array argument, returning bytes.
      /// </summary>
      public async Task<System.Byte[]> routeAsync(System.Byte[] routeInfo, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( routeInfo, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(99, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public System.Byte[] route(System.Byte[] routeInfo)
      {
          var list = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
          // Blocks with GetResult(), so errors arrive unwrapped, whereas route with a timeout and
          // both route_AsText forms use .Result.
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(99, list, clientSourceID, clientTargetID, null, null).GetAwaiter().GetResult();
          return result;
      }

      public async Task<System.Byte[]> routeAsync(System.Byte[] routeInfo, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( routeInfo, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(99, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public System.Byte[] route(System.Byte[] routeInfo, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.Byte[]>(99, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Result;
          return result;
      }

      /// <summary>
      /// Text form of function 99. It sends the same request as routeAsync.
      /// </summary>
      public async Task<System.String> route_AsTextAsync(System.Byte[] routeInfo, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( routeInfo, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(99, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public System.String route_AsText(System.Byte[] routeInfo)
      {
          var list = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(99, list, clientSourceID, clientTargetID, null, null).Result;
          return result;
      }

      public async Task<System.String> route_AsTextAsync(System.Byte[] routeInfo, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( routeInfo, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(99, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public System.String route_AsText(System.Byte[] routeInfo, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<System.String>(99, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Result;
          return result;
      }

      /// <summary>
      /// Function 7 with one byte array argument. The result is Unit, so success means only that
      /// the task completed.
      /// </summary>
      public async Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(System.Byte[] deviceDetails, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( deviceDetails, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public void setDeviceDetails(System.Byte[] deviceDetails)
      {
          var list = FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty);
          // Waits via GetResult() and discards the Unit, leaving exceptions unwrapped.
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, list, clientSourceID, clientTargetID, null, null).GetAwaiter().GetResult();
          }

      public async Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(System.Byte[] deviceDetails, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( deviceDetails, FSharpList<object>.Empty );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public void setDeviceDetails(System.Byte[] deviceDetails, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty);
          // Wait() here means failures are wrapped in AggregateException.
          mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Wait();
      }

      /// <summary>
      /// Function 118 takes cfmNr first and the byte array second, so the list head is the boxed
      /// UInt32.
      /// </summary>
      public async Task<Microsoft.FSharp.Core.Unit> setDeviceIDDataAsync(System.UInt32 cfmNr, System.Byte[] deviceData, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( cfmNr, FSharpList<object>.Cons( deviceData, FSharpList<object>.Empty ) );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(118, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public void setDeviceIDData(System.UInt32 cfmNr, System.Byte[] deviceData)
      {
          var list = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty));
          // Blocks until function 118 completes. The Unit result is dropped and exceptions are
          // rethrown unwrapped.
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(118, list, clientSourceID, clientTargetID, null, null).GetAwaiter().GetResult();
          }

      public async Task<Microsoft.FSharp.Core.Unit> setDeviceIDDataAsync(System.UInt32 cfmNr, System.Byte[] deviceData, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( cfmNr, FSharpList<object>.Cons( deviceData, FSharpList<object>.Empty ) );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(118, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public void setDeviceIDData(System.UInt32 cfmNr, System.Byte[] deviceData, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty));
          mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(118, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Wait();
      }

      /// <summary>
      /// Same argument shape and order as setDeviceIDData. Only the function number, 122 instead of
      /// 118, tells the two requests apart.
      /// </summary>
      public async Task<Microsoft.FSharp.Core.Unit> setDeviceIDData_withWriteProtectionAsync(System.UInt32 cfmNr, System.Byte[] deviceData, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( cfmNr, FSharpList<object>.Cons( deviceData, FSharpList<object>.Empty ) );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(122, list, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      public void setDeviceIDData_withWriteProtection(System.UInt32 cfmNr, System.Byte[] deviceData)
      {
          var list = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty));
          // GetResult() blocking: errors surface unwrapped, while the overload with a timeout uses
          // Wait().
          var result = mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(122, list, clientSourceID, clientTargetID, null, null).GetAwaiter().GetResult();
          }

      public async Task<Microsoft.FSharp.Core.Unit> setDeviceIDData_withWriteProtectionAsync(System.UInt32 cfmNr, System.Byte[] deviceData, System.Int32 timeout, CancellationToken cancel)
      {
          var list = FSharpList<object>.Cons( cfmNr, FSharpList<object>.Cons( deviceData, FSharpList<object>.Empty ) );
          var result = await mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(122, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      public void setDeviceIDData_withWriteProtection(System.UInt32 cfmNr, System.Byte[] deviceData, System.Int32 timeout)
      {
          var list = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty));
          // Wait() wraps any failure in AggregateException.
          mcuImpl.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(122, list, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), null).Wait();
      }

      /// <summary>
      /// Tag access uses its own connection methods rather than a function number. The result comes
      /// back wrapped in ZenroTra.Result instead of as a raw value.
      /// </summary>
      public async Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(System.UInt32 tagNumber, System.Single value, CancellationToken cancel)
      {
          // The tag number is cast from UInt32 to int. In an unchecked context, values above
          // int.MaxValue wrap to negatives: for example, 4294967295 becomes -1 and 2147483648
          // becomes -2147483648. The returned Result is passed on as is, without being inspected.
          var result = await mcuImpl.cnn.SetClientTagTaskAsync((int)tagNumber, value, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      /// <summary>
      /// This waits on the tag write and reads Value from the returned Result, so a failed Result
      /// shows up to the caller as well as a faulted task.
      /// </summary>
      public void setTag(System.UInt32 tagNumber, System.Single value, CancellationToken cancel)
      {
          // .Result throws an AggregateException when the task faults, and also when it is
          // cancelled through the token.
          _ = mcuImpl.cnn.SetClientTagTaskAsync((int)tagNumber, value, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
      }

      /// <summary>
      /// Same as the setTagAsync above, with the timeout added as Some(timeout). The caller still
      /// has to inspect the returned Result.
      /// </summary>
      public async Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(System.UInt32 tagNumber, System.Single value, System.Int32 timeout, CancellationToken cancel)
      {
          var result = await mcuImpl.cnn.SetClientTagTaskAsync((int)tagNumber, value, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      /// <summary>
      /// Unlike the blocking function-call methods, the tag blocking forms take a token, so they
      /// can be cancelled. Reading .Value after .Result turns an unsuccessful Result into whatever
      /// ZenroTra.Result.Value does in that case.
      /// </summary>
      public void setTag(System.UInt32 tagNumber, System.Single value, System.Int32 timeout, CancellationToken cancel)
      {
          _ = mcuImpl.cnn.SetClientTagTaskAsync((int)tagNumber, value, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
      }

      /// <summary>
      /// Returns the wrapped tag value without unwrapping it, so a caller can inspect the Result
      /// before using the Single inside. The tag number cast is the same as in setTagAsync.
      /// </summary>
      public async Task<ZenroTra.Result<System.Single>> getTagAsync(System.UInt32 tagNumber, CancellationToken cancel)
      {
          var result = await mcuImpl.cnn.GetClientTagTaskAsync((int)tagNumber, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel));
          return result;
      }

      /// <summary>
      /// Blocks through .Result, so a faulted or cancelled task arrives as AggregateException
      /// before .Value is reached.
      /// </summary>
      public System.Single getTag(System.UInt32 tagNumber, CancellationToken cancel)
      {
          // The blocking form unwraps the Result through .Value. What .Value does when the Result
          // holds no value depends on ZenroTra.Result.
          var result = mcuImpl.cnn.GetClientTagTaskAsync((int)tagNumber, clientSourceID, clientTargetID, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
          return result;
      }

      /// <summary>
      /// Tag read with Some(timeout) and the token. The Result is handed back unwrapped for the
      /// caller to check.
      /// </summary>
      public async Task<ZenroTra.Result<System.Single>> getTagAsync(System.UInt32 tagNumber, System.Int32 timeout, CancellationToken cancel)
      {
          var result = await mcuImpl.cnn.GetClientTagTaskAsync((int)tagNumber, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
            return result;
      }

      /// <summary>
      /// Blocking read with a timeout: .Result waits, then .Value extracts the Single the same way
      /// as getTag without a timeout.
      /// </summary>
      public System.Single getTag(System.UInt32 tagNumber, System.Int32 timeout, CancellationToken cancel)
      {
          var result = mcuImpl.cnn.GetClientTagTaskAsync((int)tagNumber, clientSourceID, clientTargetID, FSharpOption<System.Int32>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
          return result;
      }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through IDisposable, for
        /// example from a using block.
        /// </summary>
        void IDisposable.Dispose()
        {
            // Returns immediately: disposing neither touches mcuImpl nor closes the connection,
            // which stays usable by the unit and by other holders of it.
            return;
        }
    }
}
