/*
 * Exposes a fixed set of numbered remote functions of one board as C# methods, each forwarding to
 * the connection held by a Steuerungseinheit_MCU. Each function method reads _mcu.cnn, builds an
 * F# list of boxed arguments and calls ClientFunctionCallTaskAsync, or for tags
 * SetClientTagTaskAsync and GetClientTagTaskAsync, with the stored source and target ids. Each
 * remote function appears as up to eight members: an Async form that returns the task and a
 * blocking form, each with and without a timeout, plus _AsText forms for functions with byte[]
 * results. The class keeps no state between calls apart from the three fields set in the
 * constructor, so calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;
namespace TelmeRixTypesCSharp.Devices{
   
    /// <summary>
    /// Wraps one board reached through the connection of an Steuerungseinheit_MCU. Every member
    /// builds a numbered function call with its arguments and sends it from _clientIdSource to _clientIdTarget. A byte[]
    /// method and its _AsText twin use the same function number and differ only in the result type
    /// requested. Because of that, changing a number in one overload without the others makes the
    /// overloads address different device functions.
    /// </summary>
    [Serializable]
    public class RDIO2 : IDisposable
    {
        /// <summary>
        /// All calls read _mcu.cnn at the moment they run. Replacing the connection on _mcu therefore
        /// redirects every later call from this object.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu;
        /// <summary>
        /// _clientIdTarget is passed to every call as the target id, the second id argument after _clientIdSource.
        /// </summary>
        internal int _clientIdTarget;
        /// <summary>
        /// _clientIdSource is passed to every call as the source id, the first id argument. Swapping _clientIdSource and _clientIdTarget
        /// in any call would send it the other way round.
        /// </summary>
        internal int _clientIdSource;

        /// <summary>
        /// The parameter order is target first, then source, while every call passes
        /// _clientIdSource first. Swapping the two arguments at a call site therefore reverses the
        /// direction of every later call. No null check is made here, so a null mcu only fails when
        /// a call first reads _mcu.cnn.
        /// </summary>
        public RDIO2(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            // Only the reference is stored, so this object and any other holder of the same unit
            // read the same cnn field.
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        /// <summary>
        /// There is no setter, so outside code cannot swap the unit through this property. Only the
        /// internal field can be reassigned.
        /// </summary>
        public Steuerungseinheit_MCU mcu
        {
            get{return this._mcu;}
        }
    
        /// <summary>
        /// This property reads _mcu.cnn afresh on each access, so it reflects whatever connection _mcu
        /// holds at that time.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection
        {
            get {
                var s = this._mcu;
                return s.cnn;
            }
        }

        /// <summary>
        /// There is no setter. If code in the same assembly changes the internal field, every later
        /// call sends the new id as the first id argument.
        /// </summary>
        public int clientIdSource
        {
            get {
                return this._clientIdSource;
            }
        }

        /// <summary>
        /// Read-only here as well. Later calls pick up any change to the internal field, because no
        /// call caches the id.
        /// </summary>
        public int clientIdTarget
        {
            get{
                return this._clientIdTarget;
            }
        }

        /// <summary>
        /// Sends function 1108 with an empty F# list, meaning no arguments. The null cast to
        /// FSharpOption&lt;int&gt; is F#'s None, so no timeout value is passed. The token is
        /// wrapped in Some.
        /// </summary>
        public Task<Unit> clearEEPROMAsync(System.Threading.CancellationToken cancel)
        {
            // Copying _mcu into a local means the call reads cnn from one unit, even if another
            // thread reassigns the field at the same moment.
            var s = this._mcu;
            // The task yields Unit, F#'s empty value, so completion or failure is the only outcome
            // the caller sees.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(1108, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// This is the blocking form with neither timeout nor token, so both options are None.
        /// GetAwaiter().GetResult() blocks the calling thread and rethrows the task's own
        /// exception, not an AggregateException.
        /// </summary>
        public void clearEEPROM()
        {
            var s = this._mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(1108, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Uses function number 1108, as the other three clearEEPROM members do, now with
        /// Some(timeout). The explicit IEnumerable&lt;object&gt; cast changes nothing at run time;
        /// the same list is passed either way.
        /// </summary>
        public Task<Unit> clearEEPROMAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(1108, (IEnumerable<object>)ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }
        /// <summary>
        /// Waits with Task.Wait, so unlike clearEEPROM() a failure arrives wrapped in an
        /// AggregateException. The timeout is handed on unchanged, and its unit is not set here.
        /// </summary>
        public void clearEEPROM(int timeout){
            var s = this._mcu;
            ((Task<Unit>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(1108, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Sends function 14 with the byte array as the only list element; Cons(echoString, Empty)
        /// builds a one-item list. A null echoString is not rejected here and is still placed into
        /// the list.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            // Requests byte[] as the result type. The _AsText forms send the identical request and
            // differ only in asking for string.
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons((object)echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks through GetAwaiter().GetResult(), so the caller sees the original exception type
        /// if the call faults.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons((object)echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timeout variant of function 14. Timeout and token travel as separate Some options, not
        /// as part of the argument list.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(14, (IEnumerable<object>)FSharpList<object>.Cons((object)echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks through .Result, so failures surface as AggregateException, unlike echo(byte[]),
        /// which rethrows the inner exception directly.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            var s = this._mcu;
            return ((Task<byte[]>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons((object)echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Uses the same function 14 and the same argument list as echoAsync, but with string as
        /// the type argument. This code does no text conversion itself;
        /// ClientFunctionCallTaskAsync&lt;string&gt; produces the string.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons((object)echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Every blocking _AsText form in this class waits with .Result, even the one without a
        /// timeout, so its exceptions come wrapped in AggregateException.
        /// </summary>
        public string echo_AsText(byte[] echoString)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons((object)echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Mirrors the timed echoAsync but asks for string, so both members address the same device
        /// function 14.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(14, (IEnumerable<object>)FSharpList<object>.Cons((object)echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with a timeout and no token. Because the token option is None, the
        /// caller has no way to cancel this call.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpList<object>.Cons((object)echoString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 117 with cfmNr boxed as a uint. The list element keeps that type, so
        /// changing the parameter to int would change the type of the boxed value handed to the
        /// connection.
        /// </summary>
        public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons((object)cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Same request as getDeviceIDDataAsync, but with both options None. It blocks with
        /// GetAwaiter().GetResult().
        /// </summary>
        public byte[] getDeviceIDData(uint cfmNr)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons((object)cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// cfmNr stays the first and only list element. The timeout sits in its own option, never
        /// in the argument list.
        /// </summary>
        public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(117, (IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with .Result, so a failure inside the task arrives as AggregateException.
        /// </summary>
        public byte[] getDeviceIDData(uint cfmNr, int timeout)
        {
            var s = this._mcu;
            return ((Task<byte[]>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(117, FSharpList<object>.Cons((object)cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Reads the same function 117 but asks for a string result. The setter for this data is
        /// setDeviceIDData, function 118, which takes the same uint cfmNr first.
        /// </summary>
        public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons((object)cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with no timeout and no token. It waits with .Result.
        /// </summary>
        public string getDeviceIDData_AsText(uint cfmNr)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(117, FSharpList<object>.Cons((object)cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Adds Some(timeout) to the function 117 text request. The argument list is unchanged.
        /// </summary>
        public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(117, (IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// The blocking timed text form. Exceptions are wrapped in AggregateException by .Result.
        /// </summary>
        public string getDeviceIDData_AsText(uint cfmNr, int timeout)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(117, (IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 121 with diagnoseType boxed as uint. No range is checked here, so any
        /// uint from 0 to 4294967295 is passed on.
        /// </summary>
        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons((object)diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 121 with neither timeout nor token; it rethrows the original
        /// exception.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons((object)diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form of function 121. The explicit cast to IEnumerable&lt;object&gt; has no
        /// run-time effect.
        /// </summary>
        public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(121, (IEnumerable<object>)FSharpList<object>.Cons((object)diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks with .Result and passes None for the token, so only the timeout option governs
        /// how long the caller waits.
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType, int timeout)
        {
            var s = this._mcu;
            return ((Task<byte[]>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpList<object>.Cons((object)diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Function 121 again, asking for a string instead of bytes.
        /// </summary>
        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons((object)diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form; both options are None.
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpList<object>.Cons((object)diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Timed text request for function 121, with the token in Some.
        /// </summary>
        public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(121, (IEnumerable<object>)FSharpList<object>.Cons((object)diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed text form; any fault is wrapped in AggregateException.
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(121, (IEnumerable<object>)FSharpList<object>.Cons((object)diagnoseType, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 1150 with select boxed as int, not uint as most selector arguments here
        /// are, and asks for an int result. This function has only these four int forms, with no
        /// _AsText twin.
        /// </summary>
        public Task<int> getEdgeToIndexEvaluationAsync(int select, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1150, FSharpList<object>.Cons((object)select, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form; GetAwaiter().GetResult() unwraps the int or rethrows the inner exception.
        /// </summary>
        public int getEdgeToIndexEvaluation(int select)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1150, FSharpList<object>.Cons((object)select, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form of function 1150.
        /// </summary>
        public Task<int> getEdgeToIndexEvaluationAsync(int select, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1150, (IEnumerable<object>)FSharpList<object>.Cons((object)select, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with .Result for the int, so failures come as AggregateException.
        /// </summary>
        public int getEdgeToIndexEvaluation(int select, int timeout)
        {
            var s = this._mcu;
            return ((Task<int>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<int>(1150, FSharpList<object>.Cons((object)select, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 30 with control boxed as uint and asks for byte[].
        /// </summary>
        public Task<byte[]> getErrorNumberFtsAsync(uint control, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons((object)control, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 30 without timeout or token.
        /// </summary>
        public byte[] getErrorNumberFts(uint control)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons((object)control, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async variant of function 30; the argument list is still the single control value.
        /// </summary>
        public Task<byte[]> getErrorNumberFtsAsync(uint control, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(30, (IEnumerable<object>)FSharpList<object>.Cons((object)control, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed form; it waits with .Result.
        /// </summary>
        public byte[] getErrorNumberFts(uint control, int timeout)
        {
            var s = this._mcu;
            return ((Task<byte[]>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(30, FSharpList<object>.Cons((object)control, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Same function 30 request, typed for a string result.
        /// </summary>
        public Task<string> getErrorNumberFts_AsTextAsync(uint control, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons((object)control, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with both options None.
        /// </summary>
        public string getErrorNumberFts_AsText(uint control)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(30, FSharpList<object>.Cons((object)control, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Timed text request for function 30.
        /// </summary>
        public Task<string> getErrorNumberFts_AsTextAsync(uint control, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(30, (IEnumerable<object>)FSharpList<object>.Cons((object)control, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed text form; faults arrive wrapped in AggregateException.
        /// </summary>
        public string getErrorNumberFts_AsText(uint control, int timeout)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(30, (IEnumerable<object>)FSharpList<object>.Cons((object)control, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 1180 with no arguments, so the list is Empty, and asks for raw bytes.
        /// </summary>
        public Task<byte[]> getKeyboardXMLAsync(System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1180, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 1180; it rethrows the task's own exception.
        /// </summary>
        public byte[] getKeyboardXML()
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1180, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Adds Some(timeout) while the argument list stays empty.
        /// </summary>
        public Task<byte[]> getKeyboardXMLAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1180, (IEnumerable<object>)ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed byte form; it waits with .Result.
        /// </summary>
        public byte[] getKeyboardXML(int timeout)
        {
            var s = this._mcu;
            return ((Task<byte[]>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1180, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Requests function 1180 as a string instead of bytes.
        /// </summary>
        public Task<string> getKeyboardXML_AsTextAsync(System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1180, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form without timeout or token.
        /// </summary>
        public string getKeyboardXML_AsText()
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1180, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Timed text request for function 1180.
        /// </summary>
        public Task<string> getKeyboardXML_AsTextAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1180, (IEnumerable<object>)ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed text form; it waits with .Result.
        /// </summary>
        public string getKeyboardXML_AsText(int timeout)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1180, (IEnumerable<object>)ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 1104 with index boxed as uint. Any index value is sent; the count of
        /// valid indexes is not known here.
        /// </summary>
        public Task<byte[]> getMacAddressAsync(uint index, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1104, FSharpList<object>.Cons((object)index, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking byte form of function 1104.
        /// </summary>
        public byte[] getMacAddress(uint index)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1104, FSharpList<object>.Cons((object)index, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form; index remains the only list element.
        /// </summary>
        public Task<byte[]> getMacAddressAsync(uint index, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1104, (IEnumerable<object>)FSharpList<object>.Cons((object)index, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks with .Result and passes None for the token.
        /// </summary>
        public byte[] getMacAddress(uint index, int timeout)
        {
            var s = this._mcu;
            return ((Task<byte[]>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1104, FSharpList<object>.Cons((object)index, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Same function 1104 request, typed for a string result.
        /// </summary>
        public Task<string> getMacAddress_AsTextAsync(uint index, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1104, FSharpList<object>.Cons((object)index, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form; both options are None.
        /// </summary>
        public string getMacAddress_AsText(uint index)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1104, FSharpList<object>.Cons((object)index, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null)).Result;
        }
        /// <summary>
        /// Timed text request for function 1104.
        /// </summary>
        public Task<string> getMacAddress_AsTextAsync(uint index, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1104, (IEnumerable<object>)FSharpList<object>.Cons((object)index, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed text form; exceptions are wrapped in AggregateException.
        /// </summary>
        public string getMacAddress_AsText(uint index, int timeout)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1104, (IEnumerable<object>)FSharpList<object>.Cons((object)index, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 1127 with no arguments and asks for byte[].
        /// </summary>
        public Task<byte[]> getOneWireBusClientsAsync(System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1127, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 1127; it rethrows the original exception.
        /// </summary>
        public byte[] getOneWireBusClients()
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1127, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form with an empty argument list.
        /// </summary>
        public Task<byte[]> getOneWireBusClientsAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1127, (IEnumerable<object>)ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with .Result; the token option is None.
        /// </summary>
        public byte[] getOneWireBusClients(int timeout)
        {
            var s = this._mcu;
            return ((Task<byte[]>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1127, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Function 1127, typed for a string result.
        /// </summary>
        public Task<string> getOneWireBusClients_AsTextAsync(System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1127, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form without timeout or token.
        /// </summary>
        public string getOneWireBusClients_AsText()
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1127, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Timed text request for function 1127.
        /// </summary>
        public Task<string> getOneWireBusClients_AsTextAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1127, (IEnumerable<object>)ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed text form; it waits with .Result.
        /// </summary>
        public string getOneWireBusClients_AsText(int timeout)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1127, (IEnumerable<object>)ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 16 with the byte array datacontrol as its only argument and asks for
        /// bytes.
        /// </summary>
        public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons((object)datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 16 with both options None.
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons((object)datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async variant of function 16.
        /// </summary>
        public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(16, (IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed form; any fault is wrapped in AggregateException.
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol, int timeout)
        {
            var s = this._mcu;
            return ((Task<byte[]>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons((object)datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Same function 16 request, typed for a string result.
        /// </summary>
        public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons((object)datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form; it waits with .Result.
        /// </summary>
        public string getProcSysVar_AsText(byte[] datacontrol)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(16, FSharpList<object>.Cons((object)datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Timed text request for function 16.
        /// </summary>
        public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(16, (IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed text form with no token, so it cannot be cancelled from here.
        /// </summary>
        public string getProcSysVar_AsText(byte[] datacontrol, int timeout)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(16, (IEnumerable<object>)FSharpList<object>.Cons((object)datacontrol, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 1170 with no arguments and asks for byte[].
        /// </summary>
        public Task<byte[]> getTorchPositionDataAsync(System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1170, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 1170; GetAwaiter().GetResult() keeps the original exception
        /// type.
        /// </summary>
        public byte[] getTorchPositionData()
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1170, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form of function 1170.
        /// </summary>
        public Task<byte[]> getTorchPositionDataAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1170, (IEnumerable<object>)ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with .Result; the token option is None.
        /// </summary>
        public byte[] getTorchPositionData(int timeout)
        {
            var s = this._mcu;
            return ((Task<byte[]>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1170, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Function 1170, typed for a string result.
        /// </summary>
        public Task<string> getTorchPositionData_AsTextAsync(System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1170, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form without timeout or token.
        /// </summary>
        public string getTorchPositionData_AsText()
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1170, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Timed text request for function 1170.
        /// </summary>
        public Task<string> getTorchPositionData_AsTextAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1170, (IEnumerable<object>)ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed text form; it waits with .Result.
        /// </summary>
        public string getTorchPositionData_AsText(int timeout)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(1170, (IEnumerable<object>)ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 4 with the byte array id as its single argument.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons((object)id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 4 with both options None.
        /// </summary>
        public byte[] identifier(byte[] id)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons((object)id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form; id stays the only list element.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (IEnumerable<object>)FSharpList<object>.Cons((object)id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed form; failures arrive as AggregateException.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout)
        {
            var s = this._mcu;
            return ((Task<byte[]>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons((object)id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Same function 4 request, typed for a string result.
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons((object)id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form; it waits with .Result.
        /// </summary>
        public string identifier_AsText(byte[] id)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, FSharpList<object>.Cons((object)id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Timed text request for function 4.
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, (IEnumerable<object>)FSharpList<object>.Cons((object)id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed text form with no token.
        /// </summary>
        public string identifier_AsText(byte[] id, int timeout)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(4, (IEnumerable<object>)FSharpList<object>.Cons((object)id, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 5 with no arguments and a Unit result, so success shows only as
        /// completion.
        /// </summary>
        public Task<Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form; the call's value is discarded and only an exception can tell the caller
        /// something went wrong.
        /// </summary>
        public void keepAlive()
        {
            var s = this._mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form of function 5.
        /// </summary>
        public Task<Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(5, (IEnumerable<object>)ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with Task.Wait, so a failure is wrapped in AggregateException, unlike keepAlive(),
        /// which rethrows it directly.
        /// </summary>
        public void keepAlive(int timeout)
        {
            var s = this._mcu;
            ((Task<Unit>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(5, ListModule.Empty<object>(), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();

        }

        /// <summary>
        /// Sends function 15 with two arguments. The nested Cons builds the list [notifyNumber;
        /// arg2], so swapping the nesting would swap their positions.
        /// FSharpList&lt;object&gt;.Empty is the same empty list that ListModule.Empty returns. The
        /// bare null converts to FSharpOption&lt;int&gt; None.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2 ,System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(15,FSharpList<object>.Cons((object)notifyNumber,FSharpList<object>.Cons((object)arg2,FSharpList<object>.Empty)),this._clientIdSource,this._clientIdTarget,null,FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 15. The argument order stays notifyNumber first, then arg2.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            var s = this._mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(15, FSharpList<object>.Cons((object)notifyNumber, FSharpList<object>.Cons((object)arg2, FSharpList<object>.Empty)), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null,(FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form; the timeout goes into its own option, not into the two-element list.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(15,(IEnumerable<object>)FSharpList<object>.Cons((object)notifyNumber, FSharpList<object>.Cons((object)arg2, FSharpList<object>.Empty)),this._clientIdSource,this._clientIdTarget,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with Task.Wait, so failures come as AggregateException.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            var s = this._mcu;
            ((Task<Unit>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(15, (IEnumerable<object>)FSharpList<object>.Cons((object)notifyNumber, FSharpList<object>.Cons((object)arg2, FSharpList<object>.Empty)), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait(); 
        }

        /// <summary>
        /// Sends function 99 with the byte array routeInfo as its single argument and asks for
        /// bytes.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(99,FSharpList<object>.Cons((object)routeInfo,ListModule.Empty<object>()),this._clientIdSource,this._clientIdTarget,(FSharpOption<int>)null,FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 99 with both options None.
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons((object)routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async variant of function 99.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(99, (IEnumerable<object>)FSharpList<object>.Cons((object)routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed form; it waits with .Result.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            var s = this._mcu;
            return ((Task<byte[]>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons((object)routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Same function 99 request, typed for a string result.
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons((object)routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form without timeout or token.
        /// </summary>
        public string route_AsText(byte[] routeInfo)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons((object)routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Timed text request for function 99.
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(99, (IEnumerable<object>)FSharpList<object>.Cons((object)routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed text form; exceptions are wrapped in AggregateException.
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            var s = this._mcu;
            return ((Task<string>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<string>(99, (IEnumerable<object>)FSharpList<object>.Cons((object)routeInfo, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 1116 with two arguments: sensorSelect boxed as uint, then value boxed as
        /// float. For example, sensorSimulation(2, 1.5f) sends the list [2u; 1.5f], which holds a
        /// UInt32 and a Single.
        /// </summary>
        public Task<Unit> sensorSimulationAsync(uint sensorSelect, float value, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(1116, FSharpList<object>.Cons((object)sensorSelect, FSharpList<object>.Cons((object)value, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 1116; it rethrows the original exception.
        /// </summary>
        public void sensorSimulation(uint sensorSelect, float value)
        {
            var s = this._mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(1116, FSharpList<object>.Cons((object)sensorSelect, FSharpList<object>.Cons((object)value, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form; the list keeps the same two elements in the same order.
        /// </summary>
        public Task<Unit> sensorSimulationAsync(uint sensorSelect, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(1116, (IEnumerable<object>)FSharpList<object>.Cons((object)sensorSelect, FSharpList<object>.Cons((object)value, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with Task.Wait, so any fault is wrapped in AggregateException.
        /// </summary>
        public void sensorSimulation(uint sensorSelect, float value, int timeout)
        {
            var s = this._mcu;
            ((Task<Unit>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(1116, (IEnumerable<object>)FSharpList<object>.Cons((object)sensorSelect, FSharpList<object>.Cons((object)value, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Sends function 7 with the byte array deviceDetails as its single argument. The Unit
        /// result carries no data back.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons((object)deviceDetails, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 7 with both options None.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            var s = this._mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(7, FSharpList<object>.Cons((object)deviceDetails, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async variant of function 7.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(7, (IEnumerable<object>)FSharpList<object>.Cons((object)deviceDetails, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed form; failures arrive as AggregateException.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            var s = this._mcu;
            ((Task<Unit>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(7, (IEnumerable<object>)FSharpList<object>.Cons((object)deviceDetails, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget,FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Sends function 118 with [cfmNr; deviceData], cfmNr boxed as uint. It takes the same
        /// first argument type as getDeviceIDData, function 117.
        /// </summary>
        public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 118; it rethrows the original exception.
        /// </summary>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData)
        {
            var s = this._mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form; the two-element list is unchanged.
        /// </summary>
        public Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(118, (IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with Task.Wait; the token option is None.
        /// </summary>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData, int timeout)
        {
            var s = this._mcu;
            ((Task<Unit>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(118, (IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Has the same argument shape as setDeviceIDData, but function number 122. The number
        /// alone decides which of the two functions the device runs.
        /// </summary>
        public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 122.
        /// </summary>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData)
        {
            var s = this._mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form of function 122.
        /// </summary>
        public Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(122, (IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed form; failures arrive as AggregateException.
        /// </summary>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData, int timeout)
        {
            var s = this._mcu;
            ((Task<Unit>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(122, (IEnumerable<object>)FSharpList<object>.Cons((object)cfmNr, FSharpList<object>.Cons((object)deviceData, ListModule.Empty<object>())), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Sends function 1160 with the byte array testString and asks for a uint result.
        /// </summary>
        public Task<uint> testDotMatrixAsync(byte[] testString, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<uint>(1160, FSharpList<object>.Cons((object)testString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form; it returns the uint or rethrows the inner exception.
        /// </summary>
        public uint testDotMatrix(byte[] testString)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<uint>(1160, FSharpList<object>.Cons((object)testString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async form of function 1160.
        /// </summary>
        public Task<uint> testDotMatrixAsync(byte[] testString, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<uint>(1160, (IEnumerable<object>)FSharpList<object>.Cons((object)testString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with .Result for the uint; failures are wrapped in AggregateException.
        /// </summary>
        public uint testDotMatrix(byte[] testString, int timeout)
        {
            var s = this._mcu;
            return ((Task<uint>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<uint>(1160, FSharpList<object>.Cons((object)testString, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Result;
        }

        /// <summary>
        /// Sends function 1103 with the byte array cfmAdjustData as its single argument and a Unit
        /// result.
        /// </summary>
        public Task<Unit> writeMotorCFM_AdjustSectorAsync(byte[] cfmAdjustData, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(1103, FSharpList<object>.Cons((object)cfmAdjustData, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form of function 1103 with both options None.
        /// </summary>
        public void writeMotorCFM_AdjustSector(byte[] cfmAdjustData)
        {
            var s = this._mcu;
            ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(1103, FSharpList<object>.Cons((object)cfmAdjustData, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, (FSharpOption<CancellationToken>)null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Timed async variant of function 1103.
        /// </summary>
        public Task<Unit> writeMotorCFM_AdjustSectorAsync(byte[] cfmAdjustData, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(1103, (IEnumerable<object>)FSharpList<object>.Cons((object)cfmAdjustData, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed form; it waits with Task.Wait.
        /// </summary>
        public void writeMotorCFM_AdjustSector(byte[] cfmAdjustData, int timeout)
        {
            var s = this._mcu;
            ((Task<Unit>)((ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<Unit>(1103, (IEnumerable<object>)FSharpList<object>.Cons((object)cfmAdjustData, ListModule.Empty<object>()), this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), (FSharpOption<CancellationToken>)null)).Wait();
        }

        /// <summary>
        /// Uses SetClientTagTaskAsync rather than a numbered function call. tagNumber is cast to
        /// int; in the default unchecked context, values up to 2147483647 pass unchanged and
        /// 4294967295 becomes -1. The Result&lt;Unit&gt; is handed back for the caller to inspect.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync((int)tagNumber, value, this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Unlike the other blocking forms, setTag takes a token. It waits through .Result, so a
        /// fault arrives as an AggregateException, and the Result&lt;Unit&gt; from the task is read
        /// through Value, not returned to the caller.
        /// </summary>
        public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            _ = ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync((int)tagNumber, value, this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Timed variant of setTagAsync; the same int cast applies to tagNumber.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync((int)tagNumber, value, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with both timeout and token. It reads .Result.Value just as the untimed
        /// setTag does.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            _ = ((ITelmeRixClientCommunicationCS)s.cnn).SetClientTagTaskAsync((int)tagNumber, value, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Uses GetClientTagTaskAsync with only the tag number and ids, with no value argument.
        /// tagNumber is cast to int, as in setTagAsync.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync((int)tagNumber, this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks with .Result and then reads Value to return the float. A fault in the task
        /// arrives as AggregateException.
        /// </summary>
        public float getTag(uint tagNumber, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync((int)tagNumber, this._clientIdSource, this._clientIdTarget, (FSharpOption<int>)null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Timed async form of the tag read.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync((int)tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking timed tag read that also takes a token. It returns Value as a float.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
        {
            var s = this._mcu;
            return ((ITelmeRixClientCommunicationCS)s.cnn).GetClientTagTaskAsync((int)tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
        }

       /// <summary>
       /// The body is empty, so disposing closes nothing and leaves _mcu and its connection
       /// untouched. Because the method is an explicit interface implementation, rdio.Dispose()
       /// only compiles through an IDisposable reference or a using statement.
       /// </summary>
       void IDisposable.Dispose()
        {
        }
    }
}
