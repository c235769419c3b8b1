/*
 * Wraps one remote device as a set of typed calls over the connection reached through _mcu.cnn.
 * Each function call comes in four overloads: an asynchronous one with a cancellation token, a
 * blocking one, and both of those again with a timeout. All four send the same fixed function
 * number and argument list, and differ only in the options they pass and in how the result is
 * awaited. Some calls also have an _AsText set that asks for a string reply instead of bytes.
 * Function calls go through ClientFunctionCallTaskAsync with the arguments packed into an F# list,
 * while tag reads and writes use GetClientTagTaskAsync and SetClientTagTaskAsync. The only state
 * is the mcu reference and the two client ids set at construction, and no call has to come before
 * another.
 */
namespace TelmeRixTypesCSharp.Devices
{
    #nullable enable
    using Microsoft.FSharp.Core;
    /// <summary>
    /// Proxy for one remote device reached over the connection held by _mcu. Every call sends the
    /// function or tag number with clientIdSource (_clientIdSource) and then clientIdTarget (_clientIdTarget), in that order.
    /// Swapping them would address the reply path the wrong way round.
    /// </summary>
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public class ArcView2_Server : System.IDisposable
    {
        /// <summary>
        /// Holds the shared connection through _mcu.cnn. Every member reads cnn at call time, so a
        /// replaced connection is picked up by the next call.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// Target client id, exposed as clientIdTarget. It is always passed after _clientIdSource in the call
        /// arguments.
        /// </summary>
        internal int _clientIdTarget;
        /// <summary>
        /// Source client id, exposed as clientIdSource. It is always passed before _clientIdTarget in the call
        /// arguments.
        /// </summary>
        internal int _clientIdSource;

        /// <summary>
        /// The constructor takes the target id before the source id, which is the reverse of the
        /// order every call sends them in, so positional callers must follow this signature and not
        /// the call order. Nothing is checked here: a null mcu is stored as is and fails with a
        /// NullReferenceException only when a member first reads _mcu.cnn.
        /// </summary>
        public ArcView2_Server(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        /// <summary>
        /// Returns the stored reference unchanged and has no setter, so only code with internal
        /// access can replace _mcu.
        /// </summary>
        public Steuerungseinheit_MCU mcu
        {
            get
            {
                return this._mcu;
            }
        }
        /// <summary>
        /// Dereferences _mcu on every read, so it throws a NullReferenceException rather than
        /// returning null when the proxy was built with a null mcu.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection
        {
            get
            {
                return this._mcu.cnn;
            }
        }
        /// <summary>
        /// These two getters expose the constructor ids, so a proxy with the same addressing can be
        /// rebuilt as new ArcView2_Server(p.mcu, p.clientIdTarget, p.clientIdSource). Note that
        /// target comes first there.
        /// </summary>
        public int clientIdSource
        {
            get
            {
                return this._clientIdSource;
            }
        }
        public int clientIdTarget
        {
            get
            {
                return this._clientIdTarget;
            }
        }
        /// <summary>
        /// Sends function 14 with echoString as the single list element. The timeout option is
        /// null, which F# reads as None, and the token is wrapped in Some. The task is returned
        /// without being awaited, so any failure appears only when the caller awaits it.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                echoString
            }), this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking form with both options null, so this overload gives no timeout and cannot be
        /// cancelled. GetAwaiter().GetResult() rethrows the task's own exception rather than
        /// wrapping it in an AggregateException.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                echoString
            }), this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same request as the first echoAsync, with the timeout forwarded unchanged as
        /// Some(timeout). This method does not check the timeout's range.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                echoString
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks through .Result instead of GetAwaiter().GetResult(). Unlike the overload without
        /// a timeout, a failure therefore arrives wrapped in an AggregateException, and code that
        /// catches the inner type must unwrap InnerException.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                echoString
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Sends the same function 14 with the same argument as echoAsync. The only difference is
        /// the type argument string, which asks the connection for the reply as text rather than
        /// bytes. How the reply becomes a string is decided inside the connection.
        /// </summary>
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                echoString
            }), this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Both options are null. Unlike echo(byte[]), this form blocks through .Result, so errors
        /// arrive inside an AggregateException.
        /// </summary>
        public string echo_AsText(byte[] echoString)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                echoString
            }), this._clientIdSource, this._clientIdTarget, null, null).Result;
        }
        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                echoString
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Timeout given and no token; it blocks through .Result, with the same AggregateException
        /// wrapping as the other text forms.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                echoString
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Same pattern as echoAsync, but with function number 4 and id as the only list element. A
        /// null id is still packed as one null element, since nothing here checks it.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                id
            }), this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Uses GetAwaiter().GetResult(), so a failure is rethrown unwrapped. The timeout overload
        /// below wraps it instead.
        /// </summary>
        public byte[] identifier(byte[] id)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                id
            }), this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                id
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Uses .Result, so with a timeout the same call surfaces errors as an AggregateException.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                id
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Function 4 again, asking for a string reply; only the token is supplied.
        /// </summary>
        public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                id
            }), this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// No options are given, and it blocks through .Result.
        /// </summary>
        public string identifier_AsText(byte[] id)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                id
            }), this._clientIdSource, this._clientIdTarget, null, null).Result;
        }
        public System.Threading.Tasks.Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                id
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Timeout given and no token; it blocks through .Result.
        /// </summary>
        public string identifier_AsText(byte[] id, int timeout)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                id
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Function 5 takes no arguments, so the shared empty F# list is passed instead of one
        /// built from an array. The Unit result carries no data, and completing without an
        /// exception is the only signal of success.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with GetAwaiter().GetResult() and drops the Unit, so a failure is rethrown
        /// directly.
        /// </summary>
        public void keepAlive()
        {
            this._mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Forwards both the timeout and the token; the empty argument list is the same as in the
        /// other keepAlive forms.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// .Wait() both blocks and discards the Unit. Unlike keepAlive(), a failure reaches the
        /// caller as an AggregateException.
        /// </summary>
        public void keepAlive(int timeout)
        {
            this._mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }
        /// <summary>
        /// Function 15 sends two list elements in a fixed order: notifyNumber first, boxed as a
        /// uint and not cast to int as the tag numbers are, then arg2. For notifyNumber 3 and arg2
        /// {1, 2}, the list is [3u; [|1uy; 2uy|]]. Reordering the array entries changes the order
        /// they are sent in.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                notifyNumber,
                arg2
            }), this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Sends the same two-element list with no options; GetAwaiter().GetResult() rethrows
        /// failures unwrapped.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            this._mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                notifyNumber,
                arg2
            }), this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                notifyNumber,
                arg2
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks with .Wait() and a timeout, so failures come wrapped in an AggregateException.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            this._mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                notifyNumber,
                arg2
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }
        /// <summary>
        /// Function 99 with routeInfo as the single element, and the reply is requested as a byte
        /// array. Neither the request nor the reply bytes are interpreted here.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                routeInfo
            }), this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// No options; GetAwaiter().GetResult() rethrows failures unwrapped.
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                routeInfo
            }), this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public System.Threading.Tasks.Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                routeInfo
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks through .Result with a timeout, so exceptions arrive wrapped.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                routeInfo
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Same function 99, asking for a string reply.
        /// </summary>
        public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                routeInfo
            }), this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Both options are null, and it blocks through .Result.
        /// </summary>
        public string route_AsText(byte[] routeInfo)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                routeInfo
            }), this._clientIdSource, this._clientIdTarget, null, null).Result;
        }
        public System.Threading.Tasks.Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                routeInfo
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Timeout given and no token; it blocks through .Result.
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                routeInfo
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), null).Result;
        }
        /// <summary>
        /// Function 7 with deviceDetails as the only element. The Unit result means success shows
        /// only as the task completing without an exception.
        /// </summary>
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                deviceDetails
            }), this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Uses GetAwaiter().GetResult(), so failures are rethrown as they are.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            this._mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                deviceDetails
            }), this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter().GetResult();
        }
        public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                deviceDetails
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Uses .Wait(), so failures are wrapped in an AggregateException.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            this._mcu.cnn.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.ListModule.OfArray<object>(new object[]
            {
                deviceDetails
            }), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), null).Wait();
        }
        /// <summary>
        /// Tag writes go through SetClientTagTaskAsync rather than a function call. The result is a
        /// ZenroTra.Result that the caller has to inspect itself.
        /// </summary>
        public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel)
        {
            // Unless the project compiles with overflow checking, the cast of tagNumber to int
            // wraps: 4294967295 becomes -1, and 2147483648 becomes int.MinValue. The value is
            // passed as a float without conversion.
            return this._mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Unlike the function-call wrappers, this blocking form does take a token. The Result
        /// produced by the write is read through Value; an exception from the task reaches the
        /// caller wrapped in an AggregateException.
        /// </summary>
        public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel)
        {
            // Uses the same wrapping int cast of tagNumber as setTagAsync.
            _ = this._mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            // Forwards both the timeout and the token as Some. The ZenroTra.Result goes back to
            // the caller unread.
            return this._mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Same as setTag above, with the timeout forwarded as Some(timeout). The returned Result
        /// is read through Value as well.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            _ = this._mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel)
        {
            // There is no value to send, so the call carries only the tag number and the two ids.
            // The returned Result is not unwrapped.
            return this._mcu.cnn.GetClientTagTaskAsync((int)tagNumber, this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks on .Result and then reads Value from the ZenroTra.Result. Task failures are
        /// wrapped in an AggregateException.
        /// </summary>
        public float getTag(uint tagNumber, System.Threading.CancellationToken cancel)
        {
            // Uses the same cast as the tag writes, so tagNumber 4294967295 reads tag -1.
            return this._mcu.cnn.GetClientTagTaskAsync((int)tagNumber, this._clientIdSource, this._clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        public System.Threading.Tasks.Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
        {
            // Forwards both the timeout and the token and leaves the Result for the caller to
            // inspect.
            return this._mcu.cnn.GetClientTagTaskAsync((int)tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocking read with a timeout: it waits with .Result, so task failures come wrapped in an
        /// AggregateException, and then returns the float taken from Value.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
        {
            return this._mcu.cnn.GetClientTagTaskAsync((int)tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Disposing does nothing. It does not close or release the shared connection reached
        /// through _mcu.
        /// </summary>
        void System.IDisposable.Dispose()
        {
        }
    }
}
