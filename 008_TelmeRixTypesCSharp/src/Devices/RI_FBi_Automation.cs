/*
 * Exposes a fixed set of numbered remote functions of one device as typed C# methods, each a thin
 * call on the connection reached through the mcu object. The constructor stores the mcu and two
 * client ids. Every call passes clientIdSource and clientIdTarget, together with a function number
 * and an F# list of arguments, to ClientFunctionCallTaskAsync; tag access goes to
 * SetClientTagTaskAsync and GetClientTagTaskAsync instead. A function has up to eight overloads:
 * async or blocking, with or without a timeout, and for replying functions a byte[] or a string
 * result picked by the type argument. Instances hold nothing but the three fields, so calls on
 * this class need no set order.
 */
namespace TelmeRixTypesCSharp.Devices {
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public class RI_FBi_Automation : System.IDisposable {
        /// <summary>
        /// Holds the mcu supplied at construction. The wrapper keeps no connection of its own: the
        /// connection property reads _mcu.cnn on every call, so each call uses whatever cnn the mcu
        /// exposes at that moment.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// Passed as the target client id on every call. No member of this class writes it after
        /// the constructor, but it is internal, so other code in the same assembly can change it
        /// between calls.
        /// </summary>
        internal int _clientIdTarget;
        /// <summary>
        /// Passed as the source client id on every call, always just before clientIdTarget in the
        /// argument order of the connection methods. Like _clientIdTarget, it is internal and can
        /// be changed from elsewhere in the assembly.
        /// </summary>
        internal int _clientIdSource;

        /// <summary>
        /// Stores its arguments as given, with no checks. A null mcu is accepted here and only
        /// fails later, with a NullReferenceException, when the connection property first
        /// dereferences it.
        /// </summary>
        public RI_FBi_Automation(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        public Steuerungseinheit_MCU mcu { get { return _mcu; } }
        /// <summary>
        /// Casts _mcu.cnn to ITelmeRixClientCommunicationCS on each access. If cnn does not
        /// implement that interface, every remote call throws InvalidCastException here, before the
        /// connection method is reached.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection { get { return (ZenroTra.ITelmeRixClientCommunicationCS)_mcu.cnn; } }
        /// <summary>
        /// Together with clientIdTarget, this property is what every call below reads, so a change
        /// to the internal fields takes effect on the next call.
        /// </summary>
        public int clientIdSource { get { return _clientIdSource; } }
        public int clientIdTarget { get { return _clientIdTarget; } }
        #region TelmeRix Function echo
        // 14 - echo
        // Input: echoString

        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
            {
                // Calls function 14 with the one-element list [echoString]. The null fifth
                // argument is F#'s None for the optional timeout, so no timeout is given, and the
                // token goes in as Some(cancel). The returned task is handed back unawaited.
                return connection.ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking form with neither a timeout nor a token: both options are null, that is None.
        /// GetAwaiter().GetResult() waits on the calling thread and rethrows the task's exception
        /// as it is, not wrapped in AggregateException.
        /// </summary>
        public byte[] echo(byte[] echoString)
            {
                return connection.ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            }
        /// <summary>
        /// Timeout overload. The timeout travels as Some(timeout). Its unit, and how zero or a
        /// negative value is treated, are settled inside the connection and not in this class.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
            {
                return connection.ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocks through .Result instead of GetResult. A failed call therefore reaches the caller
        /// as an AggregateException with the original exception in InnerExceptions, unlike
        /// echo(byte[]) above.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
            {
                return connection.ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
            }
        /// <summary>
        /// Same function 14 and the same argument list as echoAsync. Only the type argument
        /// differs: it asks ClientFunctionCallTaskAsync for the reply as string rather than byte[].
        /// How the reply bytes become text is decided inside that call.
        /// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
            {
                return connection.ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking string form with no timeout or token. It waits via .Result, so errors arrive as
        /// an AggregateException.
        /// </summary>
        public string echo_AsText(byte[] echoString)
            {
                return connection.ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).Result;
            }
        /// <summary>
        /// String reply with both an explicit timeout and a token, each passed as Some.
        /// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
            {
                return connection.ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking string form with a timeout. The token option is null, so once this call starts
        /// it can only end through the timeout, a reply or a failure.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout)
            {
                return connection.ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(echoString, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
            }
        #endregion
        #region TelmeRix Function getClientActualTagList
        // 105 - getClientActualTagList

        public System.Threading.Tasks.Task<byte[]> getClientActualTagListAsync(System.Threading.CancellationToken cancel)
            {
                // Function 105 takes no arguments, so the empty F# list is passed as it is; the
                // call differs from the echo calls only in its number and its list.
                return connection.ClientFunctionCallTaskAsync<byte[]>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking byte[] form. GetResult rethrows failures unwrapped.
        /// </summary>
        public byte[] getClientActualTagList()
            {
                return connection.ClientFunctionCallTaskAsync<byte[]>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            }
        /// <summary>
        /// Timeout and token are both passed as Some; the list stays empty.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getClientActualTagListAsync(int timeout, System.Threading.CancellationToken cancel)
            {
                return connection.ClientFunctionCallTaskAsync<byte[]>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking with a timeout through .Result, so exceptions come wrapped in
        /// AggregateException.
        /// </summary>
        public byte[] getClientActualTagList(int timeout)
            {
                return connection.ClientFunctionCallTaskAsync<byte[]>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
            }
        /// <summary>
        /// Requests the same function 105 with the reply typed as string instead of byte[].
        /// </summary>
        public System.Threading.Tasks.Task<string> getClientActualTagList_AsTextAsync(System.Threading.CancellationToken cancel)
            {
                return connection.ClientFunctionCallTaskAsync<string>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking string form with no timeout or token; it waits via .Result.
        /// </summary>
        public string getClientActualTagList_AsText()
            {
                return connection.ClientFunctionCallTaskAsync<string>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, null, null).Result;
            }
        /// <summary>
        /// String reply with an explicit timeout and a token.
        /// </summary>
        public System.Threading.Tasks.Task<string> getClientActualTagList_AsTextAsync(int timeout, System.Threading.CancellationToken cancel)
            {
                return connection.ClientFunctionCallTaskAsync<string>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking string form with a timeout; a failure surfaces as an AggregateException.
        /// </summary>
        public string getClientActualTagList_AsText(int timeout)
            {
                return connection.ClientFunctionCallTaskAsync<string>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
            }
        #endregion
        #region TelmeRix Function getDataFile
        // 92 - getDataFile
        // Input: offset, type

        public System.Threading.Tasks.Task<byte[]> getDataFileAsync(uint offset, uint type, System.Threading.CancellationToken cancel)
            {
                // Function 92. The nested Cons calls build the list [offset; type], with offset at
                // the head. Each uint is boxed into object. Swapping the nesting would swap their
                // positions in the list that reaches the connection.
                return connection.ClientFunctionCallTaskAsync<byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking form of function 92 without a timeout or token. GetResult rethrows the original
        /// exception.
        /// </summary>
        public byte[] getDataFile(uint offset, uint type)
            {
                return connection.ClientFunctionCallTaskAsync<byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            }
        /// <summary>
        /// Same two-element list as above, plus Some(timeout) and Some(cancel).
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getDataFileAsync(uint offset, uint type, int timeout, System.Threading.CancellationToken cancel)
            {
                return connection.ClientFunctionCallTaskAsync<byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking with a timeout through .Result, so failures arrive as an AggregateException.
        /// </summary>
        public byte[] getDataFile(uint offset, uint type, int timeout)
            {
                return connection.ClientFunctionCallTaskAsync<byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
            }
        /// <summary>
        /// The reply to function 92 is requested as string. The offset and type arguments are
        /// unchanged.
        /// </summary>
        public System.Threading.Tasks.Task<string> getDataFile_AsTextAsync(uint offset, uint type, System.Threading.CancellationToken cancel)
            {
                return connection.ClientFunctionCallTaskAsync<string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking string form with no timeout or token; it waits via .Result.
        /// </summary>
        public string getDataFile_AsText(uint offset, uint type)
            {
                return connection.ClientFunctionCallTaskAsync<string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, null, null).Result;
            }
        /// <summary>
        /// String reply with a timeout and a token, both wrapped in Some.
        /// </summary>
        public System.Threading.Tasks.Task<string> getDataFile_AsTextAsync(uint offset, uint type, int timeout, System.Threading.CancellationToken cancel)
            {
                return connection.ClientFunctionCallTaskAsync<string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking string form with a timeout.
        /// </summary>
        public string getDataFile_AsText(uint offset, uint type, int timeout)
            {
                return connection.ClientFunctionCallTaskAsync<string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(offset, Microsoft.FSharp.Collections.FSharpList<object>.Cons(type, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
            }
        #endregion
        #region TelmeRix Function identifier
        // 4 - identifier
        // Input: id

        public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel)
            {
                // Function 4 with the single argument [id]. The byte array is placed in the list
                // by reference, and the connection receives that list.
                return connection.ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        public byte[] identifier(byte[] id)
            {
                // Blocking form. GetResult waits on the caller's thread and rethrows failures
                // unwrapped.
                return connection.ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            }
        public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
            {
                // Adds Some(timeout) and Some(cancel) to the same call.
                return connection.ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        public byte[] identifier(byte[] id, int timeout)
            {
                // Blocking with a timeout via .Result; exceptions come wrapped in
                // AggregateException.
                return connection.ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
            }
        public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel)
            {
                // Asks for the reply to function 4 as string rather than byte[].
                return connection.ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        public string identifier_AsText(byte[] id)
            {
                // Blocking string form with no timeout or token.
                return connection.ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).Result;
            }
        public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
            {
                // String reply with an explicit timeout and a token.
                return connection.ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        public string identifier_AsText(byte[] id, int timeout)
            {
                // Blocking string form with a timeout through .Result.
                return connection.ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
            }
        #endregion
        #region TelmeRix Function keepAlive
        // 5 - keepAlive

        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
            {
                // Function 5 takes no arguments and is typed as F# Unit. The task carries no data:
                // it only tells the caller whether the call completed, faulted or was cancelled.
                return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Void blocking form. The Unit result is dropped, and GetResult rethrows any failure
        /// unwrapped, so a return without an exception means the call completed.
        /// </summary>
        public void keepAlive()
            {
                connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            }
        /// <summary>
        /// Timeout and token passed as Some. The list stays empty.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel)
            {
                return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking keepAlive with a timeout.
        /// </summary>
        public void keepAlive(int timeout)
            {
                // Waits with .Wait() rather than GetResult, so a failure, including one caused by
                // the timeout, surfaces as an AggregateException.
                connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
            }
        #endregion
        #region TelmeRix Function notifyFunction
        // 15 - notifyFunction
        // Input: notifyNumber, arg2
        // Output: None

        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel)
            {
                // Function 15. The nested Cons gives [notifyNumber; arg2] in that order, with the
                // uint boxed, and the reply is typed Unit.
                return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Void blocking form. GetResult rethrows failures unwrapped.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
            {
                connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            }
        /// <summary>
        /// Same two-element list, with Some(timeout) and Some(cancel).
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel)
            {
                return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking form with a timeout.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
            {
                // Uses .Wait(), so errors reach the caller inside an AggregateException.
                connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
            }
        #endregion
        #region TelmeRix Function route
        // 99 - route
        // Input: routeInfo

        public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
            {
                // Function 99 with the single argument [routeInfo]; the reply is returned as
                // byte[].
                return connection.ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        public byte[] route(byte[] routeInfo)
            {
                // Blocking form. GetResult rethrows failures without wrapping.
                return connection.ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            }
        public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
            {
                // Adds an explicit timeout and a token, both as Some.
                return connection.ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        public byte[] route(byte[] routeInfo, int timeout)
            {
                // Blocking with a timeout via .Result; exceptions are wrapped in
                // AggregateException.
                return connection.ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
            }
        public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
            {
                // Same function 99, with the reply requested as string.
                return connection.ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        public string route_AsText(byte[] routeInfo)
            {
                // Blocking string form with no timeout or token.
                return connection.ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).Result;
            }
        public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
            {
                // String reply with a timeout and a token.
                return connection.ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        public string route_AsText(byte[] routeInfo, int timeout)
            {
                // Blocking string form with a timeout.
                return connection.ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
            }
        #endregion
        #region TelmeRix Function setClientNotificationSetup
        // 100 - setClientNotificationSetup
        // Input: notificationSetup

        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup, System.Threading.CancellationToken cancel)
            {
                // Function 100 with the one-element list [notificationSetup] and a Unit reply, so
                // only completion or failure comes back.
                return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        public void setClientNotificationSetup(byte[] notificationSetup)
            {
                // Void blocking form. GetResult rethrows the original exception.
                connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            }
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup, int timeout, System.Threading.CancellationToken cancel)
            {
                // Adds Some(timeout) and Some(cancel).
                return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        public void setClientNotificationSetup(byte[] notificationSetup, int timeout)
            {
                // Blocking with a timeout. .Wait() wraps errors in AggregateException.
                connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
            }
        #endregion
        #region TelmeRix Function setDeviceDetails
        // 7 - setDeviceDetails
        // This function sets object specific device details
        // Input: deviceDetails

        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel)
            {
                // Function 7 with [deviceDetails]. The reply is Unit, so the caller learns only
                // that the call ended without error.
                return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        public void setDeviceDetails(byte[] deviceDetails)
            {
                // Void blocking form with no timeout or token. GetResult rethrows failures
                // unwrapped.
                connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
            }
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel)
            {
                // Same list with Some(timeout) and Some(cancel).
                return connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
            {
                // Blocking form with a timeout. It waits via .Wait(), so failures arrive as an
                // AggregateException.
                connection.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
            }
        #endregion
        #region TelmeRix Function setTag
        // 102 - setTag
        // Sets a new value on a desired tag
        // Input: A new value to be set on the desired tagnumber

        public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel)
            {
                // Goes through SetClientTagTaskAsync rather than ClientFunctionCallTaskAsync, so
                // the number 102 from the region heading is not passed here. tagNumber is cast
                // from uint to int without a check: 5 stays 5, but 4294967295 becomes -1 and
                // 2147483648 becomes -2147483648. The task yields the ZenroTra.Result wrapper
                // untouched.
                return connection.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Unlike the other blocking forms, this one takes a cancellation token, yet it passes no
        /// timeout. The timeout option is null, so only the token or the connection can end the
        /// wait.
        /// </summary>
        public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel)
            {
                // Blocks with .Result and reads .Value of the Result wrapper, so a device-side
                // error result reaches the caller. A faulted task surfaces as an
                // AggregateException.
                _ = connection.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
            }
        /// <summary>
        /// Timeout and token both wrapped in Some. The same unchecked uint to int cast applies to
        /// tagNumber.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
            {
                return connection.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking set with both a timeout and a token.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
            {
                // Same as the overload above, with an explicit timeout. The Result is read
                // through Value and a faulted task reaches the caller wrapped in an
                // AggregateException.
                _ = connection.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
            }
        #endregion
        #region TelmeRix Function getTag
        // 101 - getTag
        // Gets the value of a desired tag
        // Output: The value of the desired tagnumber

        public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel)
            {
                // Reads a tag through GetClientTagTaskAsync, with the same unchecked cast. For
                // example, tag 4294967295 is requested as -1. The Result wrapper is returned to
                // the caller without being opened.
                return connection.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocks with .Result, then reads .Value to pull the float out of the Result wrapper. What
        /// Value does for a non-success result is decided by ZenroTra.Result. A faulted task
        /// surfaces as an AggregateException.
        /// </summary>
        public float getTag(uint tagNumber, System.Threading.CancellationToken cancel)
            {
                return connection.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
            }
        /// <summary>
        /// Adds Some(timeout) to the token overload of getTagAsync.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
            {
                return connection.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
            }
        /// <summary>
        /// Blocking read with both a timeout and a token, unwrapped through .Result.Value in the
        /// same way as the overload above.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
            {
                return connection.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
            }
        #endregion
        /// <summary>
        /// Explicit implementation, so Dispose can only be reached through an IDisposable
        /// reference, such as a using block. It releases nothing: the mcu and its connection are
        /// left as they were, and the wrapper still works afterwards.
        /// </summary>
        void System.IDisposable.Dispose()
            {
            }
    }
}
