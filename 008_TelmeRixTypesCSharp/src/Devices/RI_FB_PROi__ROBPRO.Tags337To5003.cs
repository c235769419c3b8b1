/*
 * Reads and writes float-valued device tags. Each method forwards a fixed numeric tag id (337,
 * 408, 409, 410, and 5000 to 5003), together with os and oq, to the connection in op.cnn, which is
 * cast to ITelmeRixClientCommunicationCS on every call. Asynchronous reads pass the connection's
 * task through Tasks.Task1 with an identity function, and asynchronous writes return the
 * connection's task directly. Synchronous methods block on the same kind of task and then take
 * Value from the Result. Beyond the async/blocking split, a tag's overloads differ only in whether
 * a timeout is sent and whether a cancellation token is forwarded. Coverage is uneven: tag 337 has
 * four readers and one blocking setter with a timeout, and tag 5003 has two setters and no reader.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.FSharp.Core;
    using ZenroTra;
    using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
    using tagstring = System.String;
    public partial class RI_FB_PROi__ROBPRO
    {

        // Reading value of tag 'twin_sync_active'
        public System.Threading.Tasks.Task<Result<float>> get_twin_sync_activeAsync(System.Threading.CancellationToken cancel)
        {
            // The timeout argument is null, which is how F# represents None for an option, so no
            // timeout is sent, while the caller's token is forwarded wrapped in Some. The identity
            // lambda returns its argument unchanged, which is why both type arguments of
            // Tasks.Task1 are Result<float>: nothing is mapped or unwrapped here, and the caller
            // must inspect the Result itself.
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(337, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'twin_sync_active'
        public float get_twin_sync_active()
        {
            // The connection is cast to ITelmeRixClientCommunicationCS on every call, so whatever
            // object op.cnn holds at call time must implement that interface, or the cast throws
            // InvalidCastException.
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // With both options null, neither a timeout nor a token is sent, so nothing on this
            // side can bound or cancel the wait. GetAwaiter().GetResult() blocks the calling
            // thread until the task finishes and rethrows a failure as the original exception
            // rather than an AggregateException. Only then is .Value read to return a bare float.
            return connection.GetClientTagTaskAsync(337, this.os, this.oq, null, null).GetAwaiter().GetResult().Value;
        }

        // Reading value of tag 'twin_sync_active'
        public System.Threading.Tasks.Task<Result<float>> get_twin_sync_activeAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            // This sends the same request as the token-only overload, except that the timeout is
            // sent as Some. The int goes through unchecked, so zero or negative values reach the
            // connection as given.
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(337, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'twin_sync_active'
        public float get_twin_sync_active(int timeout, System.Threading.CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // Unlike the parameterless overload, this blocking read forwards both the timeout and
            // the token. The thread still waits inside GetResult until the connection's task
            // completes, and only then is .Value read.
            return connection.GetClientTagTaskAsync(337, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // Writing value of tag 'twin_sync_active'
        public void set_twin_sync_active(float value, int timeout, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // x holds the completed Result<Unit> and exists only so that its Value can be read
            // below, which is the single place where this write's outcome is looked at. Tag 337
            // has no asynchronous setter and no setter without a timeout.
            var x = connection.SetClientTagTaskAsync(337, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Reading value of tag 'm1motorforce'
        public System.Threading.Tasks.Task<Result<float>> get_m1motorforceAsync(System.Threading.CancellationToken cancel)
        {
            // Tag id 408 is the only thing binding these methods to m1motorforce. Every reader and
            // writer of this tag repeats the number, so changing it in one method but not the
            // others would read one tag and write another.
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(408, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'm1motorforce'
        public float get_m1motorforce()
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // This has the same shape as the parameterless twin_sync_active read, and only the id
            // differs: 408 instead of 337.
            return connection.GetClientTagTaskAsync(408, this.os, this.oq, null, null).GetAwaiter().GetResult().Value;
        }

        // Reading value of tag 'm1motorforce'
        public System.Threading.Tasks.Task<Result<float>> get_m1motorforceAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            // This is the async read of 408 with an explicit timeout, and the Result is returned
            // still wrapped.
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(408, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'm1motorforce'
        public float get_m1motorforce(int timeout, System.Threading.CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // Any exception raised while waiting on the task, or while reading Value, reaches the
            // caller uncaught.
            return connection.GetClientTagTaskAsync(408, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // Writing value of tag 'm1motorforce'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_m1motorforceAsync(float value, System.Threading.CancellationToken cancel)
        {
            // Writes return the connection's task directly, without the Task1 wrapping the reads
            // use. FSharpOption<int>.None is the same null value the reads pass for an absent
            // timeout, so both spellings mean no timeout.
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(408, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'm1motorforce'
        public void set_m1motorforce(float value, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // This sends exactly the request that set_m1motorforceAsync(value, cancel) sends and
            // then waits for it, so the two overloads differ only in whether the caller or this
            // method does the waiting.
            var x = connection.SetClientTagTaskAsync(408, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Writing value of tag 'm1motorforce'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_m1motorforceAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            // The Result<Unit> is returned unopened and nothing here reads it, so a caller
            // awaiting this task has to check the Result itself.
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(408, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'm1motorforce'
        public void set_m1motorforce(float value, int timeout, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // Arguments go in the order id, value, os, oq, timeout, token, as in every write in
            // this class. This overload is the fullest of the four m1motorforce setters.
            var x = connection.SetClientTagTaskAsync(408, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Reading value of tag 'm2motorforce'
        public System.Threading.Tasks.Task<Result<float>> get_m2motorforceAsync(System.Threading.CancellationToken cancel)
        {
            // m2motorforce uses id 409, one above the 408 of m1motorforce, and the method bodies
            // are otherwise identical. A change to how requests are built has to be repeated in
            // every tag's group of methods.
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(409, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'm2motorforce'
        public float get_m2motorforce()
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // This is a blocking read of 409 with no timeout and no token.
            return connection.GetClientTagTaskAsync(409, this.os, this.oq, null, null).GetAwaiter().GetResult().Value;
        }

        // Reading value of tag 'm2motorforce'
        public System.Threading.Tasks.Task<Result<float>> get_m2motorforceAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(409, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'm2motorforce'
        public float get_m2motorforce(int timeout, System.Threading.CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // Whatever exception the connection's task ends with is rethrown by GetResult here,
            // before .Value is reached.
            return connection.GetClientTagTaskAsync(409, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // Writing value of tag 'm2motorforce'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_m2motorforceAsync(float value, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(409, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'm2motorforce'
        public void set_m2motorforce(float value, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // x is awaited before its Value is read, so this method returns only after the
            // connection's task for 409 has finished.
            var x = connection.SetClientTagTaskAsync(409, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Writing value of tag 'm2motorforce'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_m2motorforceAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(409, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'm2motorforce'
        public void set_m2motorforce(float value, int timeout, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // This is the same as the token-only blocking write of 409, plus a timeout sent as
            // Some.
            var x = connection.SetClientTagTaskAsync(409, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Reading value of tag 'm3motorforce'
        public System.Threading.Tasks.Task<Result<float>> get_m3motorforceAsync(System.Threading.CancellationToken cancel)
        {
            // m3motorforce is id 410, the last of the three consecutive motor-force ids 408, 409
            // and 410.
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(410, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'm3motorforce'
        public float get_m3motorforce()
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // The float returned is taken from the Result's Value only after the blocking wait on
            // the read of 410 ends.
            return connection.GetClientTagTaskAsync(410, this.os, this.oq, null, null).GetAwaiter().GetResult().Value;
        }

        // Reading value of tag 'm3motorforce'
        public System.Threading.Tasks.Task<Result<float>> get_m3motorforceAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(410, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'm3motorforce'
        public float get_m3motorforce(int timeout, System.Threading.CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            return connection.GetClientTagTaskAsync(410, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // Writing value of tag 'm3motorforce'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_m3motorforceAsync(float value, System.Threading.CancellationToken cancel)
        {
            // This is the async write of 410 without a timeout, and the caller receives the
            // Result<Unit> unopened.
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(410, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'm3motorforce'
        public void set_m3motorforce(float value, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            var x = connection.SetClientTagTaskAsync(410, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Writing value of tag 'm3motorforce'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_m3motorforceAsync(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(410, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'm3motorforce'
        public void set_m3motorforce(float value, int timeout, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // This method returns void, so nothing from the Result of the 410 write is passed back
            // to the caller.
            var x = connection.SetClientTagTaskAsync(410, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Reading value of tag 'extin1'
        public System.Threading.Tasks.Task<Result<float>> get_extin1Async(System.Threading.CancellationToken cancel)
        {
            // The ids jump from 410 to 5000 here. extin1 to extin4 use the consecutive ids 5000 to
            // 5003, so extinN maps to 4999 + N; for example, extin3 maps to 5002.
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(5000, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'extin1'
        public float get_extin1()
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // This blocking read of 5000 sends neither a timeout nor a token.
            return connection.GetClientTagTaskAsync(5000, this.os, this.oq, null, null).GetAwaiter().GetResult().Value;
        }

        // Reading value of tag 'extin1'
        public System.Threading.Tasks.Task<Result<float>> get_extin1Async(int timeout, System.Threading.CancellationToken cancel)
        {
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(5000, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'extin1'
        public float get_extin1(int timeout, System.Threading.CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            return connection.GetClientTagTaskAsync(5000, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // Writing value of tag 'extin1'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_extin1Async(float value, System.Threading.CancellationToken cancel)
        {
            // Unlike tag 337, each of extin1, extin2 and extin3 has both asynchronous and blocking
            // writes, with and without a timeout.
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(5000, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'extin1'
        public void set_extin1(float value, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            var x = connection.SetClientTagTaskAsync(5000, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Writing value of tag 'extin1'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_extin1Async(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(5000, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'extin1'
        public void set_extin1(float value, int timeout, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // This blocking write of 5000 forwards both the timeout and the token, then waits on
            // the task and reads Value.
            var x = connection.SetClientTagTaskAsync(5000, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Reading value of tag 'extin2'
        public System.Threading.Tasks.Task<Result<float>> get_extin2Async(System.Threading.CancellationToken cancel)
        {
            // extin2 is id 5001, and its methods match the extin1 group apart from that number.
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(5001, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'extin2'
        public float get_extin2()
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            return connection.GetClientTagTaskAsync(5001, this.os, this.oq, null, null).GetAwaiter().GetResult().Value;
        }

        // Reading value of tag 'extin2'
        public System.Threading.Tasks.Task<Result<float>> get_extin2Async(int timeout, System.Threading.CancellationToken cancel)
        {
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(5001, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'extin2'
        public float get_extin2(int timeout, System.Threading.CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // This blocking read of 5001 with a timeout and token returns the Value of the Result
            // after the wait.
            return connection.GetClientTagTaskAsync(5001, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // Writing value of tag 'extin2'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_extin2Async(float value, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(5001, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'extin2'
        public void set_extin2(float value, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // Same pattern as the other token-only blocking writes, for id 5001.
            var x = connection.SetClientTagTaskAsync(5001, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Writing value of tag 'extin2'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_extin2Async(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(5001, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'extin2'
        public void set_extin2(float value, int timeout, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            var x = connection.SetClientTagTaskAsync(5001, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Reading value of tag 'extin3'
        public System.Threading.Tasks.Task<Result<float>> get_extin3Async(System.Threading.CancellationToken cancel)
        {
            // extin3 is id 5002, and its methods match the extin1 and extin2 groups apart from the
            // id.
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(5002, this.os, this.oq, null, FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'extin3'
        public float get_extin3()
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            return connection.GetClientTagTaskAsync(5002, this.os, this.oq, null, null).GetAwaiter().GetResult().Value;
        }

        // Reading value of tag 'extin3'
        public System.Threading.Tasks.Task<Result<float>> get_extin3Async(int timeout, System.Threading.CancellationToken cancel)
        {
            return Tasks.Task1<Result<float>, Result<float>>(
                ((ITelmeRixClientCommunicationCS)this.op.cnn).GetClientTagTaskAsync(5002, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)),
                _ => _);
        }

        // Reading value of tag 'extin3'
        public float get_extin3(int timeout, System.Threading.CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // Any exception from the wait on the 5002 read, or from reading Value, propagates to
            // the caller.
            return connection.GetClientTagTaskAsync(5002, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        // Writing value of tag 'extin3'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_extin3Async(float value, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(5002, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'extin3'
        public void set_extin3(float value, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // This blocking write of 5002 sends no timeout, so only the forwarded token is
            // available to the connection for ending the request early.
            var x = connection.SetClientTagTaskAsync(5002, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Writing value of tag 'extin3'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_extin3Async(float value, int timeout, System.Threading.CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(5002, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'extin3'
        public void set_extin3(float value, int timeout, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // This blocking write of 5002 with both a timeout and a token is the last extin3
            // accessor.
            var x = connection.SetClientTagTaskAsync(5002, value, this.os, this.oq, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

        // Writing value of tag 'extin4'
        public System.Threading.Tasks.Task<Result<Microsoft.FSharp.Core.Unit>> set_extin4Async(float value, System.Threading.CancellationToken cancel)
        {
            // Tag 5003 has only this async write and the blocking one below. Neither takes a
            // timeout, so both pass None.
            return ((ITelmeRixClientCommunicationCS)this.op.cnn).SetClientTagTaskAsync(5003, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel));
        }


        // Writing value of tag 'extin4'
        public void set_extin4(float value, CancellationToken cancel)
        {
            var connection = (ITelmeRixClientCommunicationCS)this.op.cnn;
            // This blocking write of 5003 waits on the task and reads Value like the other
            // setters. Any exception from GetResult or from reading Value reaches the caller
            // uncaught.
            var x = connection.SetClientTagTaskAsync(5003, value, this.os, this.oq, FSharpOption<int>.None, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult();

            // ignore returned value, unwrap Result and return just unit instead:
            var ignore = x.Value;
        }

    }

}
