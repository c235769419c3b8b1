using System;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

using Microsoft.FSharp.Core;

using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Proxy for one client on the controller unit. Every call goes through the connection of mcu_,
    /// sending clientIdSource_ as the caller and clientIdTarget_ as the receiver. Each function
    /// exists as blocking and Task forms, each with and without a timeout.
    /// </summary>
    [Serializable]
    public class RI_FBi_Kuka : IDisposable
    {
        /// <summary>
        /// Owner of the connection. Every call reads mcu_.cnn afresh, so a replaced connection on
        /// mcu_ is picked up by the next call.
        /// </summary>
        readonly Steuerungseinheit_MCU mcu_;
        /// <summary>
        /// Sent as the target of every call and tag access, so all requests from this instance go
        /// to one client.
        /// </summary>
        readonly int clientIdTarget_;
        /// <summary>
        /// Sent as clientId of every call and tag access, identifying this side to the receiver.
        /// </summary>
        readonly int clientIdSource_;

        public RI_FBi_Kuka(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            mcu_ = mcu;
            clientIdTarget_ = clientIdTarget;
            clientIdSource_ = clientIdSource;
        }

        public Steuerungseinheit_MCU mcu
            => mcu_;

        /// <summary>
        /// Exposes the same connection object the methods use, so calls made through it share the
        /// channel with this proxy.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection
            => mcu_.cnn;

        public int clientIdSource
            => clientIdSource_;

        public int clientIdTarget
            => clientIdTarget_;

        /// <summary>
        /// Test function. Echoes the provided message back to the caller.<br />
        /// ClientFunction Call class: 'echoFC'
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
        {
            // Passing null for timeout is how F# encodes None, so the connection applies its own
            // default wait. The cast uses "as": if cnn does not implement the interface, the
            // result is null and the call throws NullReferenceException.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                    functionId: 14,
                    parameters: new object[] { (object)echoString },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout : null,
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Test function. Echoes the provided message back to the caller.<br />
        /// ClientFunction Call class: 'echoFC'
        /// </summary>
        public byte[] echo(byte[] echoString )
        {
            // GetAwaiter().GetResult() rethrows the original exception of the call, not an
            // AggregateException. No cancel token is passed, so only the connection's own handling
            // can end the wait.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                functionId: 14,
                parameters: new object[] { (object)echoString },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).GetAwaiter().GetResult();
        }

         /// <summary>
        /// Test function. Echoes the provided message back to the caller.<br />
        /// ClientFunction Call class: 'echoFC', with timeout.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString , int timeout, CancellationToken cancel  )
        {
            // The timeout is passed as Some(timeout), so any int value, including zero or a
            // negative one, reaches the connection unchanged. Its meaning there is up to the
            // connection.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                    functionId: 14,
                    parameters: new object[] { (object)echoString },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }
       /// <summary>
        /// Test function. Echoes the provided message back to the caller.<br />
        /// ClientFunction Call class: 'echoFC', with timeout.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout )
        {
            // .Result wraps a failure in AggregateException, unlike the GetAwaiter().GetResult()
            // form of echo without a timeout. Callers catching specific exceptions must unwrap
            // InnerException here.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                functionId: 14,
                parameters: new object[] { (object)echoString },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// Test function. Echoes the provided message back to the caller.<br />
        /// ClientFunction Call class: 'echoFC'
        /// </summary>
        public async Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel  )
        {
            // Same function class 14 as echo. Only the type argument differs, so the reply is
            // requested as string instead of byte[].
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                     functionId: 14,
                     parameters: new object[] { (object)echoString },
                     srcId: clientIdSource_,
                     dstId: clientIdTarget_,
                     timeout: null,
                     cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Test function. Echoes the provided message back to the caller.<br />
        /// ClientFunction Call class: 'echoFC'
        /// </summary>
        public string echo_AsText(byte[] echoString)
        {
            // Blocks the calling thread until the reply arrives. Failures surface as
            // AggregateException because of .Result.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                functionId: 14,
                parameters: new object[] { (object)echoString },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// Test function. Echoes the provided message back to the caller.<br />
        /// ClientFunction Call class: 'echoFC', with timeout.
        /// </summary>
        public async Task<string> echo_AsTextAsync(byte[] echoString, int timeout , CancellationToken cancel )
        {
            // Awaiting here, rather than returning the task directly as echoAsync does, lets
            // exceptions pass through this method's own state machine. The result and the
            // exceptions seen by the awaiting caller are the same.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                    functionId: 14,
                    parameters: new object[] { (object)echoString },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Test function. Echoes the provided message back to the caller.<br />
        /// ClientFunction Call class: 'echoFC', with timeout.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout )
        {
            // Blocking text form with a timeout. Failures come wrapped in AggregateException.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                functionId: 14,
                parameters: new object[] { (object)echoString },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// Get actual tag list. If filter is specified, get tags from filter only.<br />
        /// ClientFunction Call class: 'getClientActualTagListFC'
        /// </summary>
        public async Task<byte[]> getClientActualTagListAsync(CancellationToken cancel)
        {
            // Function class 105 takes no parameters, so the empty array is required, not a
            // placeholder. No filter argument is sent by any overload here.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                    functionId: 105,
                    parameters: new object[] { },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: null,
                    cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Get actual tag list. If filter is specified, get tags from filter only.<br />
        /// ClientFunction Call class: 'getClientActualTagListFC'
        /// </summary>
        public byte[] getClientActualTagList()
        {
            // Blocking form. The original exception is rethrown via GetAwaiter().GetResult().
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                functionId: 105,
                parameters: new object[] { },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get actual tag list. If filter is specified, get tags from filter only. With timeout.<br />
        /// ClientFunction Call class: 'getClientActualTagListFC'
        /// </summary>
        public async Task<byte[]> getClientActualTagListAsync(int timeout , CancellationToken cancel )
        {
            // Same request as the overload without a timeout, bounded by the given timeout value.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                    functionId: 105,
                    parameters: new object[] { },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Get actual tag list. If filter is specified, get tags from filter only. With timeout.<br />
        /// ClientFunction Call class: 'getClientActualTagListFC'
        /// </summary>
        public byte[] getClientActualTagList(int timeout )
        {
            // Failures surface as AggregateException because of .Result.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                functionId: 105,
                parameters: new object[] { },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// Get actual tag list. If filter is specified, get tags from filter only.<br />
        /// ClientFunction Call class: 'getClientActualTagListFC'
        /// </summary>
        public async Task<string> getClientActualTagList_AsTextAsync(CancellationToken cancel  )
        {
            // Requests the tag list as string. The conversion from the reply is done by the
            // connection according to the type argument.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                     functionId: 105,
                     parameters: new object[] { },
                     srcId: clientIdSource_,
                     dstId: clientIdTarget_,
                     timeout: null,
                     cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Get actual tag list. If filter is specified, get tags from filter only.<br />
        /// ClientFunction Call class: 'getClientActualTagListFC'
        /// </summary>
        public string getClientActualTagList_AsText()
        {
            // Blocking, no timeout and no cancel token: the wait ends only when the connection
            // completes the task.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                functionId: 105,
                parameters: new object[] { },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// Get actual tag list. If filter is specified, get tags from filter only. With timeout.<br />
        /// ClientFunction Call class: 'getClientActualTagListFC'
        /// </summary>
        public async Task<string> getClientActualTagList_AsTextAsync(int timeout , CancellationToken cancel )
        {
            // Text form with both a timeout and a cancel token forwarded.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                    functionId: 105,
                    parameters: new object[] { },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Get actual tag list. If filter is specified, get tags from filter only. With timeout.<br />
        /// ClientFunction Call class: 'getClientActualTagListFC'
        /// </summary>
        public string getClientActualTagList_AsText(int timeout )
        {
            // Failures surface as AggregateException because of .Result.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                functionId: 105,
                parameters: new object[] { },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// Function class 92 with two uint parameters. They are boxed in order offset, type, and
        /// this order is part of the call, so swapping them changes the request.
        /// </summary>
        public Task<byte[]> getDataFileAsync(uint offset, uint type, CancellationToken cancel)
        {
            // The task is returned without awaiting, so exceptions thrown while building the call
            // also end up inside the task, not thrown from this method.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                    functionId: 92,
                    parameters: new object[] { (object)offset, (object)type },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout : null,
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Blocking form. The original exception is rethrown via GetAwaiter().GetResult().
        /// </summary>
        public byte[] getDataFile(uint offset, uint type)
        {
            // The values stay uint after boxing. A receiver expecting another integer type would
            // see a type mismatch, not a conversion.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                functionId: 92,
                parameters: new object[] { (object)offset, (object)type },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Same as getDataFileAsync, with a timeout added after the two file parameters.
        /// </summary>
        public Task<byte[]> getDataFileAsync(uint offset, uint type , int timeout, CancellationToken cancel )
        {
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                    functionId: 92,
                    parameters: new object[] { (object)offset, (object)type },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Failures surface as AggregateException because of .Result.
        /// </summary>
        public byte[] getDataFile(uint offset, uint type, int timeout )
        {
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                functionId: 92,
                parameters: new object[] { (object)offset, (object)type },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// Requests the file content as string instead of byte[].
        /// </summary>
        public async Task<string> getDataFile_AsTextAsync(uint offset, uint type, CancellationToken cancel  )
        {
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                     functionId: 92,
                     parameters: new object[] { (object)offset, (object)type },
                     srcId: clientIdSource_,
                     dstId: clientIdTarget_,
                     timeout: null,
                     cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Blocking text form without a timeout or cancel token.
        /// </summary>
        public string getDataFile_AsText(uint offset, uint type)
        {
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                functionId: 92,
                parameters: new object[] { (object)offset, (object)type },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// Text form with both a timeout and a cancel token forwarded.
        /// </summary>
        public async Task<string> getDataFile_AsTextAsync(uint offset, uint type , int timeout, CancellationToken cancel )
        {
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                    functionId: 92,
                    parameters: new object[] { (object)offset, (object)type },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Failures surface as AggregateException because of .Result.
        /// </summary>
        public string getDataFile_AsText(uint offset, uint type, int timeout )
        {
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                functionId: 92,
                parameters: new object[] { (object)offset, (object)type },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// userFunction identification from interpreter<br />
        /// ClientFunction Call class: 'identifierFC'
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
        {
            // Function class 4. The id array is passed as a single parameter, so an empty array is
            // still sent as one argument.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                    functionId: 4,
                    parameters: new object[] { (object)id },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout : null,
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// userFunction identification from interpreter<br />
        /// ClientFunction Call class: 'identifierFC'
        /// </summary>
        public byte[] identifier(byte[] id)
        {
            // Blocking form. The original exception is rethrown via GetAwaiter().GetResult().
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                functionId: 4,
                parameters: new object[] { (object)id },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).GetAwaiter().GetResult();
        }

        /// <summary>
        /// userFunction identification from interpreter, with timeout<br />
        /// ClientFunction Call class: 'identifierFC'
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id , int timeout, CancellationToken cancel )
        {
            // Same request as identifierAsync, bounded by the given timeout.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                    functionId: 4,
                    parameters: new object[] { (object)id },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// userFunction identification from interpreter, with timeout<br />
        /// ClientFunction Call class: 'identifierFC'
        /// </summary>
        public byte[] identifier(byte[] id, int timeout )
        {
            // Failures surface as AggregateException because of .Result.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                functionId: 4,
                parameters: new object[] { (object)id },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// userFunction identification from interpreter<br />
        /// ClientFunction Call class: 'identifierFC'
        /// </summary>
        public async Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel  )
        {
            // Requests the identification reply as string.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                     functionId: 4,
                     parameters: new object[] { (object)id },
                     srcId: clientIdSource_,
                     dstId: clientIdTarget_,
                     timeout: null,
                     cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// userFunction identification from interpreter<br />
        /// ClientFunction Call class: 'identifierFC'
        /// </summary>
        public string identifier_AsText(byte[] id)
        {
            // Blocking text form. Failures come wrapped in AggregateException.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                functionId: 4,
                parameters: new object[] { (object)id },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// userFunction identification from interpreter, with timeout<br />
        /// ClientFunction Call class: 'identifierFC'
        /// </summary>
        public async Task<string> identifier_AsTextAsync(byte[] id, int timeout , CancellationToken cancel )
        {
            // Text form with both a timeout and a cancel token forwarded.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                    functionId: 4,
                    parameters: new object[] { (object)id },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// userFunction identification from interpreter, with timeout<br />
        /// ClientFunction Call class: 'identifierFC'
        /// </summary>
        public string identifier_AsText(byte[] id, int timeout )
        {
            // Failures surface as AggregateException because of .Result.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                functionId: 4,
                parameters: new object[] { (object)id },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// Keeps client alive.<br />
        /// ClientFunction Call class: 'keepAliveFC'
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel)
        {
            // Function class 5 returns F# Unit. The task completes with no value, only to signal
            // that the keep-alive was answered or failed.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                    functionId: 5,
                    parameters: new object[] { },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout : null,
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Keeps client alive.<br />
        /// ClientFunction Call class: 'keepAliveFC'
        /// </summary>
        public void keepAlive()
        {
            (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                functionId: 5,
                parameters: new object[] { },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Keeps client alive.<br />
        /// ClientFunction Call class: 'keepAliveFC', with timeout
        /// </summary>
        public Task<Unit> keepAliveAsync(int timeout , CancellationToken cancel )
        {
            // Keep-alive bounded by the timeout. The blocking counterpart uses Wait(), so its
            // failures arrive as AggregateException.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                    functionId: 5,
                    parameters: new object[] { },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Keeps client alive.<br />
        /// ClientFunction Call class: 'keepAliveFC', with timeout
        /// </summary>
        public void keepAlive(int timeout )
        {
            (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                functionId: 5,
                parameters: new object[] { },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Wait();
        }

        /// <summary>
        /// Looks up notify function and calls it if it exist. Right now, decoupling of argument2 is not possible.<br />
        /// ClientFunction Call class: 'notifyFunctionFC'
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
        {
            // Function class 15. The parameter order notifyNumber, arg2 is part of the call. arg2
            // is sent as one byte array, as the summary notes.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                    functionId: 15,
                    parameters: new object[] { (object)notifyNumber, (object)arg2 },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout : null,
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Looks up notify function and calls it if it exist. Right now, decoupling of argument2 is not possible.<br />
        /// ClientFunction Call class: 'notifyFunctionFC'
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                functionId: 15,
                parameters: new object[] { (object)notifyNumber, (object)arg2 },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Looks up notify function and calls it if it exist. Right now, decoupling of argument2 is not possible. With timeout.<br />
        /// ClientFunction Call class: 'notifyFunctionFC'
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2 , int timeout, CancellationToken cancel )
        {
            // Same request as notifyFunctionAsync, bounded by the given timeout.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                    functionId: 15,
                    parameters: new object[] { (object)notifyNumber, (object)arg2 },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Looks up notify function and calls it if it exist. Right now, decoupling of argument2 is not possible. With timeout.<br />
        /// ClientFunction Call class: 'notifyFunctionFC'
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout )
        {
            (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                functionId: 15,
                parameters: new object[] { (object)notifyNumber, (object)arg2 },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Wait();
        }

        /// <summary>
        /// Routing function for interpreter, etc.<br />
        /// ClientFunction Call class: 'routeFC'
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            // Function class 99. routeInfo is forwarded as one byte array parameter, and the reply
            // is returned as bytes.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                    functionId: 99,
                    parameters: new object[] { (object)routeInfo },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout : null,
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Routing function for interpreter, etc.<br />
        /// ClientFunction Call class: 'routeFC'
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            // Blocking form. The original exception is rethrown via GetAwaiter().GetResult().
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                functionId: 99,
                parameters: new object[] { (object)routeInfo },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Routing function for interpreter, etc. With timeout.<br />
        /// ClientFunction Call class: 'routeFC'
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo , int timeout, CancellationToken cancel )
        {
            // Same request as routeAsync, bounded by the given timeout.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                    functionId: 99,
                    parameters: new object[] { (object)routeInfo },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Routing function for interpreter, etc. With timeout.<br />
        /// ClientFunction Call class: 'routeFC'
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout )
        {
            // Failures surface as AggregateException because of .Result.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<byte[]>(
                functionId: 99,
                parameters: new object[] { (object)routeInfo },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// Routing function for interpreter, etc.<br />
        /// ClientFunction Call class: 'routeFC'
        /// </summary>
        public async Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel  )
        {
            // Requests the routing reply as string.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                     functionId: 99,
                     parameters: new object[] { (object)routeInfo },
                     srcId: clientIdSource_,
                     dstId: clientIdTarget_,
                     timeout: null,
                     cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Routing function for interpreter, etc.<br />
        /// ClientFunction Call class: 'routeFC'
        /// </summary>
        public string route_AsText(byte[] routeInfo)
        {
            // Blocking text form. Failures come wrapped in AggregateException.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                functionId: 99,
                parameters: new object[] { (object)routeInfo },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// Routing function for interpreter, etc. With timeout.<br />
        /// ClientFunction Call class: 'routeFC'
        /// </summary>
        public async Task<string> route_AsTextAsync(byte[] routeInfo, int timeout , CancellationToken cancel )
        {
            // Text form with both a timeout and a cancel token forwarded.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                    functionId: 99,
                    parameters: new object[] { (object)routeInfo },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Routing function for interpreter, etc. With timeout.<br />
        /// ClientFunction Call class: 'routeFC'
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout )
        {
            // Failures surface as AggregateException because of .Result.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<string>(
                functionId: 99,
                parameters: new object[] { (object)routeInfo },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Result;
        }

        /// <summary>
        /// Set client notification with setup struct. Setup is replace pro client.<br />
        /// ClientFunction Call class: 'setClientNotificationSetupFC'
        /// </summary>
        public Task<Unit> setClientNotificationSetupAsync(byte[] notificationSetup, CancellationToken cancel)
        {
            // Function class 100. Per the summary, each call replaces the setup for the client
            // rather than adding to it, so the array must hold the full setup.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                    functionId: 100,
                    parameters: new object[] { (object)notificationSetup },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout : null,
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Set client notification with setup struct. Setup is replace pro client.<br />
        /// ClientFunction Call class: 'setClientNotificationSetupFC'
        /// </summary>
        public void setClientNotificationSetup(byte[] notificationSetup)
        {
            (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                functionId: 100,
                parameters: new object[] { (object)notificationSetup },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Set client notification with setup struct. Setup is replace pro client. With timeout.<br />
        /// ClientFunction Call class: 'setClientNotificationSetupFC'
        /// </summary>
        public Task<Unit> setClientNotificationSetupAsync(byte[] notificationSetup , int timeout, CancellationToken cancel )
        {
            // Same request as setClientNotificationSetupAsync, bounded by the given timeout.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                    functionId: 100,
                    parameters: new object[] { (object)notificationSetup },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Set client notification with setup struct. Setup is replace pro client. With timeout.<br />
        /// ClientFunction Call class: 'setClientNotificationSetupFC'
        /// </summary>
        public void setClientNotificationSetup(byte[] notificationSetup, int timeout )
        {
            (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                functionId: 100,
                parameters: new object[] { (object)notificationSetup },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Wait();
        }

        /// <summary>
        /// Used for distribute setup such as port and hashtable.<br />
        /// ClientFunction Call class: 'setDeviceDetailsFC'
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            // Function class 7. deviceDetails is forwarded as one byte array, and the call
            // completes with Unit.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                    functionId: 7,
                    parameters: new object[] { (object)deviceDetails },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout : null,
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Used for distribute setup such as port and hashtable.<br />
        /// ClientFunction Call class: 'setDeviceDetailsFC'
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                functionId: 7,
                parameters: new object[] { (object)deviceDetails },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: null,
                cancellationToken: null
                ).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Used for distribute setup such as port and hashtable. With timeout.<br />
        /// ClientFunction Call class: 'setDeviceDetailsFC'
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails , int timeout, CancellationToken cancel )
        {
            // Same request as setDeviceDetailsAsync, bounded by the given timeout.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                    functionId: 7,
                    parameters: new object[] { (object)deviceDetails },
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// Used for distribute setup such as port and hashtable. With timeout.<br />
        /// ClientFunction Call class: 'setDeviceDetailsFC'
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout )
        {
            (mcu_.cnn as ITelmeRixClientCommunicationCS).ClientFunctionCallTaskAsync<Unit>(
                functionId: 7,
                parameters: new object[] { (object)deviceDetails },
                srcId: clientIdSource_,
                dstId: clientIdTarget_,
                timeout: FSharpOption<int>.Some(timeout),
                cancellationToken: null
                ).Wait();
        }

        /// <summary>
        /// This is the function for setting value for tags<br />
        /// Client tags class: 'setTag'.
        /// </summary>
        public async Task<Result<Unit>> setTagAsync(uint tagNumber , float value, CancellationToken cancel )
        {
            // The uint tag number is cast to int without a check. Values above int.MaxValue wrap,
            // for example 4294967295 becomes -1. The outcome comes back as a Result rather than an
            // exception.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).SetClientTagTaskAsync(
                    tagId: (int)tagNumber,
                    value: value,
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: null,
                    cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// This is the function for setting value for tags<br />
        /// Client tags class: 'setTag'.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            _ = (mcu_.cnn as ITelmeRixClientCommunicationCS).SetClientTagTaskAsync(
                    tagId: (int)tagNumber,
                    value: value,
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: null,
                    cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                ).Result.Value;
        }

        /// <summary>
        /// This is the function for setting value for tags, with timeout. <br />
        /// Client tags class: 'setTag'.
        /// </summary>
        public async Task<Result<Unit>> setTagAsync(uint tagNumber, float value , int timeout, CancellationToken cancel )
        {
            // Same as setTagAsync, with the timeout forwarded. The same uint to int wrap applies.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).SetClientTagTaskAsync(
                    tagId: (int)tagNumber,
                    value: value,
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// This is the function for setting value for tags, with timeout. <br />
        /// Client tags class: 'setTag'.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            _ = (mcu_.cnn as ITelmeRixClientCommunicationCS).SetClientTagTaskAsync(
                    tagId: (int)tagNumber,
                    value: value,
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                ).Result.Value;
        }

        /// <summary>
        /// This is the function for getting tags,<br />
        /// Client tags class: 'getTag'.
        /// </summary>
        public async Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
        {
            // Returns the Result as received, leaving the check of success to the caller. The tag
            // number wraps above int.MaxValue, as in setTagAsync.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).GetClientTagTaskAsync(
                    tagId : (int)tagNumber,
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout : null,
                    cancellationToken : FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// This is the function for getting tags,<br />
        /// Client tags class: 'getTag'.
        /// </summary>
        public float getTag(uint tagNumber, CancellationToken cancel)
        {
            // Reads Value from the Result after blocking on .Result. Task failures arrive as
            // AggregateException.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).GetClientTagTaskAsync(
                  tagId: (int)tagNumber,
                  srcId: clientIdSource_,
                  dstId: clientIdTarget_,
                  timeout: null,
                  cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                  ).Result.Value;
        }

        /// <summary>
        /// This is the function for getting tags, with timeout. <br />
        /// Client tags class: 'getTag'.
        /// </summary>
        public async Task<Result<float>> getTagAsync(uint tagNumber, int timeout , CancellationToken cancel )
        {
            // Same as getTagAsync, with the timeout forwarded.
            return await (mcu_.cnn as ITelmeRixClientCommunicationCS).GetClientTagTaskAsync(
                    tagId: (int)tagNumber,
                    srcId: clientIdSource_,
                    dstId: clientIdTarget_,
                    timeout: FSharpOption<int>.Some(timeout),
                    cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                    );
        }

        /// <summary>
        /// This is the function for getting tags, with timeout. <br />
        /// Client tags class: 'getTag'.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            // Blocking form with a timeout. It reads Value from the Result, and task failures
            // arrive as AggregateException.
            return (mcu_.cnn as ITelmeRixClientCommunicationCS).GetClientTagTaskAsync(
                  tagId: (int)tagNumber,
                  srcId: clientIdSource_,
                  dstId: clientIdTarget_,
                  timeout: FSharpOption<int>.Some(timeout),
                  cancellationToken: FSharpOption<CancellationToken>.Some(cancel)
                  ).Result.Value;
        }

        /// <summary>
        /// Releases nothing. The connection belongs to mcu_ and stays open after this proxy is
        /// disposed.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
