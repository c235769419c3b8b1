namespace TelmeRixTypesCSharp.Devices {

  /// <summary>
  /// One instance addresses a single device through the connection held by the control unit, and
  /// every call goes out with the same sourceId and targetId pair.
  /// </summary>
  [System.SerializableAttribute]
  [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public class FBMS16I : System.IDisposable {

    /// <summary>
    /// The control unit owns the connection. This class only reads its cnn on each call, so
    /// replacing the unit's connection affects every later call made here.
    /// </summary>
    internal Steuerungseinheit_MCU mcuUnit;
    /// <summary>
    /// The target address goes out with every call and tag access. Changing it after construction
    /// redirects all later calls to another device.
    /// </summary>
    internal int targetId;
    /// <summary>
    /// The source address goes out with every call alongside targetId.
    /// </summary>
    internal int sourceId;

    public FBMS16I(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
    {
      mcuUnit = mcu;
      targetId = clientIdTarget;
      sourceId = clientIdSource;
    }

    public Steuerungseinheit_MCU mcu {
      get { return mcuUnit; }
    }
    public ZenroTra.ITelmeRixClientCommunicationCS connection {
      // This reads the unit's current connection on each access rather than a copy taken at
      // construction.
      get { return mcuUnit.cnn; }
    }
    public int clientIdSource {
      get { return sourceId; }
    }
    public int clientIdTarget {
      get { return targetId; }
    }

    /// <summary>Echo - Returns back the same byte[] packet.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel) {
      // Function number 14 selects echo on the device. The payload is a one-element F# list
      // holding the byte array. A null option for the timeout is how F# None crosses into C#, so
      // the connection's default timeout applies.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Echo - Returns back the same byte[] packet.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public byte[] echo(byte[] echoString) {
      System.Threading.Tasks.Task<byte[]> V1;

      // Both the timeout and the cancellation token are passed as None, so this call can only end
      // by reply, failure or the connection's own default timeout.
      V1 = ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null));
      // GetAwaiter().GetResult() blocks the calling thread and rethrows the task's first exception
      // unwrapped, unlike .Result, which wraps it in an AggregateException.
      return V1.GetAwaiter().GetResult();

    }

    /// <summary>Echo - Returns back the same byte[] packet.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel) {
      // Some(timeout) overrides the connection's default wait for this call only. The unit of the
      // value is whatever the connection interprets it as.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Echo - Returns back the same byte[] packet.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public byte[] echo(byte[] echoString, int timeout) {
      // .Result blocks until the reply arrives and wraps any failure in an AggregateException, so
      // callers catch differently here than in the overload without a timeout.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null)).Result;
    }

    /// <summary>Echo - Returns back the same byte[] packet.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel) {
      // Same function 14 as echoAsync, but the connection is asked to return the reply as a
      // string. Any conversion from bytes to text happens inside the connection.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(14, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Echo - Returns back the same byte[] packet.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public string echo_AsText(byte[] echoString) {
      // The unit is read once into a local, so cnn is taken from the same unit instance for this
      // call.
      var unit = this.mcuUnit;
      // This blocks through .Result, so failures arrive wrapped in an AggregateException.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(14, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
    }

    /// <summary>Echo - Returns back the same byte[] packet.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel) {
      // Text form of echo with an explicit timeout and token. Both options are Some, so both apply
      // to this call.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(14, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Echo - Returns back the same byte[] packet.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public string echo_AsText(byte[] echoString, int timeout) {
      // This blocks through .Result with a per-call timeout and no cancellation.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(14, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null)).Result;
    }

    /// <summary>Identifier - Used for TelmeRix Device indentification. Identifier contents is device specific and used by IO-Server to perform device identification.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel) {
      // Function number 4 selects identification. The byte array is sent as the single argument,
      // and its contents are device specific.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Identifier - Used for TelmeRix Device indentification. Identifier contents is device specific and used by IO-Server to perform device identification.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public byte[] identifier(byte[] id) {
      System.Threading.Tasks.Task<byte[]> V1;

      // Same request as identifierAsync, with no timeout override and no token.
      V1 = ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null));
      // This blocks and rethrows the first inner exception unwrapped.
      return V1.GetAwaiter().GetResult();

    }

    /// <summary>Identifier - Used for TelmeRix Device indentification. Identifier contents is device specific and used by IO-Server to perform device identification.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel) {
      // The timeout applies to this call only, alongside the caller's token.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Identifier - Used for TelmeRix Device indentification. Identifier contents is device specific and used by IO-Server to perform device identification.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public byte[] identifier(byte[] id, int timeout) {
      // This blocks through .Result, so failures arrive wrapped in an AggregateException.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null)).Result;
    }

    /// <summary>Identifier - Used for TelmeRix Device indentification. Identifier contents is device specific and used by IO-Server to perform device identification.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel) {
      // The reply to function 4 is requested as a string. The request payload is unchanged.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(4, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Identifier - Used for TelmeRix Device indentification. Identifier contents is device specific and used by IO-Server to perform device identification.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public string identifier_AsText(byte[] id) {
      // The unit is read once so the connection comes from one unit instance.
      var unit = this.mcuUnit;
      // This blocks through .Result with the default timeout and no cancellation.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(4, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
    }

    /// <summary>Identifier - Used for TelmeRix Device indentification. Identifier contents is device specific and used by IO-Server to perform device identification.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel) {
      // Text reply with both a timeout and a token supplied.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(4, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Identifier - Used for TelmeRix Device indentification. Identifier contents is device specific and used by IO-Server to perform device identification.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public string identifier_AsText(byte[] id, int timeout) {
      // This blocks through .Result with a per-call timeout.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(4, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null)).Result;
    }

    /// <summary>KeepAlive - A dummy function to simply keep connection alive. When device gets this call, it must reply with a dummy empty return. IO-server uses this to to maintain connectivity.
    /// 
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Threading.CancellationToken cancel) {
      // Function number 5 is sent with an empty argument list. The reply is F# Unit, so only
      // completion or failure carries meaning.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>KeepAlive - A dummy function to simply keep connection alive. When device gets this call, it must reply with a dummy empty return. IO-server uses this to to maintain connectivity.
    /// 
    /// </summary>
    public void keepAlive() {
      // The variable holds the pending task so the caller can be blocked on it below.
      System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> V1;

      // Keep-alive with no timeout override and no token.
      V1 = ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null));
      // The Unit result is discarded. This only waits, and rethrows any failure unwrapped.
      V1.GetAwaiter().GetResult();

    }

    /// <summary>KeepAlive - A dummy function to simply keep connection alive. When device gets this call, it must reply with a dummy empty return. IO-server uses this to to maintain connectivity.
    /// 
    /// </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel) {
      // The timeout bounds the wait for the empty reply to this keep-alive only.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>KeepAlive - A dummy function to simply keep connection alive. When device gets this call, it must reply with a dummy empty return. IO-server uses this to to maintain connectivity.
    /// 
    /// </summary>
    public void keepAlive(int timeout) {
      ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Empty), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null)).Wait();
    }

    /// <summary>NotifyFunction - Function for Notification
    /// 
    /// Payload: UInt32, byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel) {
      // Function number 15 takes two arguments in order: the uint notify number, then the byte
      // array. Swapping the Cons order changes what the device receives.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty))), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>NotifyFunction - Function for Notification
    /// 
    /// Payload: UInt32, byte[]
    ///  </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2) {
      // The variable holds the pending task so the caller can be blocked on it below.
      System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> V1;

      // Notification with no timeout override and no token. The argument order matches
      // notifyFunctionAsync.
      V1 = ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty))), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null));
      // The Unit result is discarded. This waits and rethrows any failure unwrapped.
      V1.GetAwaiter().GetResult();

    }

    /// <summary>NotifyFunction - Function for Notification
    /// 
    /// Payload: UInt32, byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel) {
      // Same two-argument payload, with a per-call timeout and a token.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty))), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>NotifyFunction - Function for Notification
    /// 
    /// Payload: UInt32, byte[]
    ///  </summary>
    public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) {
      ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty))), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null)).Wait();
    }

    /// <summary>Route Information - Send a byte packet to device with routing Information.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel) {
      // Function number 99 carries the routing bytes as the single argument, and the reply comes
      // back as bytes.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Route Information - Send a byte packet to device with routing Information.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public byte[] route(byte[] routeInfo) {
      // The variable holds the pending task so the caller can be blocked on it below.
      System.Threading.Tasks.Task<byte[]> V1;

      // Route call with no timeout override and no token.
      V1 = ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null));
      // This blocks and rethrows any failure unwrapped.
      return V1.GetAwaiter().GetResult();

    }

    /// <summary>Route Information - Send a byte packet to device with routing Information.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel) {
      // The timeout applies only to this routed call.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Route Information - Send a byte packet to device with routing Information.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public byte[] route(byte[] routeInfo, int timeout) {
      // This blocks through .Result, so failures arrive wrapped in an AggregateException.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null)).Result;
    }

    /// <summary>Route Information - Send a byte packet to device with routing Information.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel) {
      // The reply to function 99 is requested as a string.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(99, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Route Information - Send a byte packet to device with routing Information.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public string route_AsText(byte[] routeInfo) {
      // The unit is read once so the connection comes from one unit instance.
      var unit = this.mcuUnit;
      // This blocks through .Result with the default timeout.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(99, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)null).Result;
    }

    /// <summary>Route Information - Send a byte packet to device with routing Information.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel) {
      // Text reply with both a timeout and a token supplied.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(99, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Route Information - Send a byte packet to device with routing Information.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public string route_AsText(byte[] routeInfo, int timeout) {
      // This blocks through .Result with a per-call timeout.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<string>(99, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null)).Result;
    }

    /// <summary>Device Details - Set details for device.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel) {
      // Function number 7 sends the details bytes as the single argument, and the reply is Unit.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Device Details - Set details for device.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public void setDeviceDetails(byte[] deviceDetails) {
      // The variable holds the pending task so the caller can be blocked on it below.
      System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> V1;

      // Set details with no timeout override and no token.
      V1 = ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null));
      // This waits and rethrows any failure unwrapped.
      V1.GetAwaiter().GetResult();

    }

    /// <summary>Device Details - Set details for device.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel) {
      // The timeout applies to this call only, alongside the caller's token.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    /// <summary>Device Details - Set details for device.
    /// 
    /// Payload: byte[]
    ///  </summary>
    public void setDeviceDetails(byte[] deviceDetails, int timeout) {
      ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, (System.Collections.Generic.IEnumerable<object>)(Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), (Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null)).Wait();
    }

    ///<summary>Set value for a specific tag</summary>
    public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel) {
      // Tags travel as int. The cast from uint is unchecked, so a tag number above int.MaxValue
      // wraps negative: 2147483648 becomes -2147483648. The result is returned as Result<Unit> for
      // the caller to inspect.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    ///<summary>Set value for a specific tag</summary>
    public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel) {
      _ = ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }

    ///<summary>Set value for a specific tag</summary>
    public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel) {
      // Same unchecked uint-to-int cast as above, plus a per-call timeout.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    ///<summary>Set value for a specific tag</summary>
    public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel) {
      _ = ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).SetClientTagTaskAsync((int)tagNumber, value, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
    }

    ///<summary>Get value for a specific tag</summary>
    public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel) {
      // Tag reads use the same addressing and cast as writes and return a Result<float>.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).GetClientTagTaskAsync((int)tagNumber, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    ///<summary>Get value for a specific tag</summary>
    public float getTag(uint tagNumber, System.Threading.CancellationToken cancel) {
      // The variable holds the value read from the tag before it is returned.
      float V1;

      // This blocks through .Result and then reads Value from the returned Result. Whatever
      // Result.Value does on a failed read reaches the caller directly.
      V1 = ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).GetClientTagTaskAsync((int)tagNumber, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)(null), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
      // The value is returned exactly as read, with no conversion.
      return V1;

    }

    ///<summary>Get value for a specific tag</summary>
    public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel) {
      // Per-call timeout on a tag read, with the same unchecked tag-number cast.
      return ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).GetClientTagTaskAsync((int)tagNumber, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
    }

    ///<summary>Get value for a specific tag</summary>
    public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel) {
      // The variable holds the value read from the tag before it is returned.
      float V1;

      // This blocks, then takes Value from the Result, the same as the overload without a timeout.
      V1 = ((ZenroTra.ITelmeRixClientCommunicationCS)this.mcuUnit.cnn).GetClientTagTaskAsync((int)tagNumber, sourceId, targetId, (Microsoft.FSharp.Core.FSharpOption<int>)Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
      // The value is returned exactly as read, with no conversion.
      return V1;

    }

    /// <summary>
    /// This disposes nothing: the connection belongs to the control unit and stays open after this
    /// object is disposed.
    /// </summary>
    void System.IDisposable.Dispose() {
    }

  }
} // end namespace
