/*
 * Forwards device calls over a connection: writing a byte array as remote function 1103, and
 * reading or writing numbered tags as Single values. Every method reads nh, casts its cnn to
 * ITelmeRixClientCommunicationCS, and passes nj and ni through unchanged. Each operation comes as
 * an awaitable Task version and a blocking version, each with and without a timeout. Where no
 * timeout or token is given, null is passed, which F# treats as None for an option.
 */
using System;
using System.Threading.Tasks;
using static System.Math;

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Motorregler_SR63 : IDisposable
    {
        /// <summary>
        /// The byte array goes as the single element of an F# list built from a one-element object
        /// array, so the remote side receives exactly one argument.
        /// </summary>
        public Task<Unit> writeMotorCFM_AdjustSectorAsync(Byte[] cfmAdjustData, System.Threading.CancellationToken cancel){
            var x__ = nh;
            return ((ITelmeRixClientCommunicationCS)x__.cnn).ClientFunctionCallTaskAsync<Unit>(1103, ListModule.OfArray((Object[])new Object[] { cfmAdjustData }), nj, ni, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// GetAwaiter().GetResult() blocks the caller and rethrows a failure as its original
        /// exception rather than wrapping it.
        /// </summary>
        public void writeMotorCFM_AdjustSector(Byte[] cfmAdjustData){
            var x__ = nh;
            var awaiter__ = ((ITelmeRixClientCommunicationCS)x__.cnn).ClientFunctionCallTaskAsync<Unit>(1103, ListModule.OfArray((Object[])new Object[] { cfmAdjustData }), nj, ni, null, null).GetAwaiter();
            awaiter__.GetResult();
        }
        public Task<Unit> writeMotorCFM_AdjustSectorAsync(Byte[] cfmAdjustData, Int32 timeout, System.Threading.CancellationToken cancel){
            var x__ = nh;
            return ((ITelmeRixClientCommunicationCS)x__.cnn).ClientFunctionCallTaskAsync<Unit>(1103, ListModule.OfArray((Object[])new Object[] { cfmAdjustData }), nj, ni, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Unlike the overload without a timeout, Wait() blocks and wraps any failure in an
        /// AggregateException.
        /// </summary>
        public void writeMotorCFM_AdjustSector(Byte[] cfmAdjustData, Int32 timeout){
            var x__ = nh;
            ((ITelmeRixClientCommunicationCS)x__.cnn).ClientFunctionCallTaskAsync<Unit>(1103, ListModule.OfArray((Object[])new Object[] { cfmAdjustData }), nj, ni, FSharpOption<Int32>.Some(timeout), null).Wait();
        }
        /// <summary>
        /// The UInt32 to Int32 cast wraps in the default unchecked context, so a tag number of
        /// 4294967295 arrives as -1.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(UInt32 tagNumber, Single value, System.Threading.CancellationToken cancel){
            var x__ = nh;
            return ((ITelmeRixClientCommunicationCS)x__.cnn).SetClientTagTaskAsync((Int32)tagNumber, value, nj, ni, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks until the write completes, then reads Value from the Result returned by the
        /// connection.
        /// </summary>
        public void setTag(UInt32 tagNumber, Single value, System.Threading.CancellationToken cancel){
            var x__ = nh;
            // Result blocks until the task finishes and wraps a faulted task's exception in an
            // AggregateException; the value read is then discarded.
            _ = ((ITelmeRixClientCommunicationCS)x__.cnn).SetClientTagTaskAsync((Int32)tagNumber, value, nj, ni, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        public Task<Result<Unit>> setTagAsync(UInt32 tagNumber, Single value, Int32 timeout, System.Threading.CancellationToken cancel){
            var x__ = nh;
            return ((ITelmeRixClientCommunicationCS)x__.cnn).SetClientTagTaskAsync((Int32)tagNumber, value, nj, ni, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        public void setTag(UInt32 tagNumber, Single value, Int32 timeout, System.Threading.CancellationToken cancel){
            var x__ = nh;
            _ = ((ITelmeRixClientCommunicationCS)x__.cnn).SetClientTagTaskAsync((Int32)tagNumber, value, nj, ni, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        public Task<Result<Single>> getTagAsync(UInt32 tagNumber, System.Threading.CancellationToken cancel){
            var x__ = nh;
            return ((ITelmeRixClientCommunicationCS)x__.cnn).GetClientTagTaskAsync((Int32)tagNumber, nj, ni, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Blocks on Result and returns the Single held in the Result's Value.
        /// </summary>
        public Single getTag(UInt32 tagNumber, System.Threading.CancellationToken cancel){
            var x__ = nh;
            return ((ITelmeRixClientCommunicationCS)x__.cnn).GetClientTagTaskAsync((Int32)tagNumber, nj, ni, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        public Task<Result<Single>> getTagAsync(UInt32 tagNumber, Int32 timeout, System.Threading.CancellationToken cancel){
            var x__ = nh;
            return ((ITelmeRixClientCommunicationCS)x__.cnn).GetClientTagTaskAsync((Int32)tagNumber, nj, ni, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Same blocking read as the overload without a timeout, with the timeout wrapped in Some
        /// so the connection applies it.
        /// </summary>
        public Single getTag(UInt32 tagNumber, Int32 timeout, System.Threading.CancellationToken cancel){
            var x__ = nh;
            return ((ITelmeRixClientCommunicationCS)x__.cnn).GetClientTagTaskAsync((Int32)tagNumber, nj, ni, FSharpOption<Int32>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }
        /// <summary>
        /// Dispose is implemented explicitly, so it is reachable only through an IDisposable
        /// reference, and its body is empty.
        /// </summary>
        void IDisposable.Dispose(){}
    }
}
