/*
 * Gives typed C# calls to one remote client through a control unit's connection. Each function
 * wrapper packs its arguments into an F# list and passes a fixed function number, the stored
 * source and target client ids, an optional timeout and an optional token to
 * ClientFunctionCallTaskAsync. The type argument of that call sets how the reply is typed.
 * Operations come in task-returning and blocking forms, each with and without a timeout; byte[]
 * replies add _AsText forms that send the same request typed as string. Tag reads and writes use
 * separate connection methods and return ZenroTra.Result. The constructor's three values are the
 * only state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenroTra;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace TelmeRixTypesCSharp
{ 
    namespace Devices
    { 
        /// <summary>
        /// Only the constructor assigns the three internal fields, and every other member just
        /// reads them. Each request therefore carries the ids fixed at construction, unless other
        /// code in the same assembly writes the internal fields directly.
        /// </summary>
        [Serializable]
        public class Motorregler_PM63 : IDisposable
        { 
            /// <summary>
            /// Every request goes through controlUnit.Connection, read afresh on each call rather
            /// than cached, so whatever object that property returns at the moment of the call is
            /// the one used. The constructor does not reject null, so a missing control unit shows
            /// up only as a NullReferenceException at the first request or at the first read of the
            /// connection property.
            /// </summary>
            internal Steuerungseinheit_MCU controlUnit;
            /// <summary>
            /// Addressee of each request. In every connection call in this class it comes directly
            /// after sourceClientId, so new wrappers must keep the two ints in that order or
            /// requests go to the wrong client without any error raised here.
            /// </summary>
            internal int targetClientId;
            /// <summary>
            /// Sender id, placed just before targetClientId in every connection call, both for
            /// numbered functions and for tag reads and writes.
            /// </summary>
            internal int sourceClientId;

            /// <summary>
            /// Parameters arrive as mcu, target, source, the reverse of the source-then-target
            /// order the connection calls use, so callers passing ids by position must follow this
            /// signature and not the call order below. Nothing is validated or contacted here; the
            /// connection is first used by the first request method called.
            /// </summary>
            public Motorregler_PM63(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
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
            /// <summary>
            /// Re-reads controlUnit.Connection on each access. The wrappers below do not use this
            /// property; they read controlUnit.Connection themselves, so changing this getter alone
            /// does not change which connection they use.
            /// </summary>
            public ZenroTra.ITelmeRixClientCommunicationCS connection
            { 
                get
                { 
                    return this.controlUnit.Connection;
                }
            }
            /// <summary>
            /// Read-only view of sourceClientId. There are no setters here and no other assignments
            /// in the class, so the constructor is the public way to choose either id.
            /// </summary>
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
            /// Requests function 1108 with an empty argument list and a Unit reply. The
            /// connection's task is returned without being awaited. An exception thrown
            /// synchronously inside ClientFunctionCallTaskAsync surfaces from this call itself,
            /// while later failures surface only when the returned task is awaited or inspected.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> clearEEPROMAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                // Arguments in order: function number, argument list, source id, target id,
                // timeout option, token option. A null timeout is F#'s None for FSharpOption<int>,
                // so no timeout value is forwarded. The token is always wrapped in Some, even when
                // the caller passes CancellationToken.None.
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1108, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            /// <summary>
            /// Blocking form with neither a timeout nor a token, so the wait ends only when the
            /// connection completes or faults the task. GetAwaiter().GetResult() rethrows the
            /// task's own exception without an AggregateException wrapper, so callers can catch the
            /// specific exception type.
            /// </summary>
            public void clearEEPROM()
            { 
                var args = ListModule.Empty<object>();
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1108, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            /// <summary>
            /// Differs from the token-only overload only by Some(timeout) in the timeout position.
            /// The int is forwarded unchanged, so its unit and the meaning of zero or negative
            /// values are decided by ClientFunctionCallTaskAsync, not here.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> clearEEPROMAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1108, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void clearEEPROM(int timeout)
            { 
                var args = ListModule.Empty<object>();
                // This timed blocking form waits with Wait() rather than GetAwaiter().GetResult().
                // Any fault therefore arrives as an AggregateException whose InnerException holds
                // the connection's exception, and a catch clause written for clearEEPROM() will
                // not match here without unwrapping.
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1108, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Sends function 14 with the one-element list [echoString] and types the reply as
            /// byte[]. Cons does not inspect its element, so a null array goes into the list as a
            /// null entry and any handling of it is left to the connection.
            /// </summary>
            public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(14, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] echo(byte[] echoString)
            { 
                var args = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
                // GetAwaiter().GetResult() blocks until the reply arrives and returns the byte[]
                // directly. A fault is rethrown as the original exception.
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(14, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(14, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            /// <summary>
            /// Unlike echo(byte[]), this timed form reads .Result, so a fault is wrapped in
            /// AggregateException. The two blocking echo overloads therefore throw different
            /// exception types for the same failure, a pattern repeated by every byte[] wrapper in
            /// this class.
            /// </summary>
            public byte[] echo(byte[] echoString, int timeout)
            { 
                var args = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(14, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Same function 14 and same argument list as echoAsync; only the type argument changes
            /// to string. How the reply becomes text, including any encoding, is decided by
            /// ClientFunctionCallTaskAsync&lt;string&gt;. Edit the function numbers of the byte and
            /// text forms together so both keep sending the same request.
            /// </summary>
            public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(14, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            /// <summary>
            /// Blocks with .Result even without a timeout, unlike echo(byte[]), so a fault here
            /// comes out wrapped in AggregateException. Every blocking _AsText overload in this
            /// class reads .Result in the same way.
            /// </summary>
            public string echo_AsText(byte[] echoString)
            { 
                var args = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(14, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(14, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            /// <summary>
            /// Timed text form: Some(timeout) with no token. The blocking wait through .Result can
            /// end only when the task completes or faults.
            /// </summary>
            public string echo_AsText(byte[] echoString, int timeout)
            { 
                var args = FSharpList<object>.Cons(echoString, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(14, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 1107 with one argument. The parameter is uint, so the boxed list element is
            /// a System.UInt32 even when the caller writes a plain literal: enableMotorCoupling(1)
            /// sends [1u]. Changing the parameter type would change the runtime type of the value
            /// the connection receives.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> enableMotorCouplingAsync(uint enable, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(enable, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1107, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void enableMotorCoupling(uint enable)
            { 
                var args = FSharpList<object>.Cons(enable, FSharpList<object>.Empty);
                // With a Unit reply, the blocking call only waits for completion and rethrows a
                // fault unwrapped through GetAwaiter().GetResult(). Nothing is returned to the
                // caller.
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1107, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> enableMotorCouplingAsync(uint enable, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(enable, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1107, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void enableMotorCoupling(uint enable, int timeout)
            { 
                var args = FSharpList<object>.Cons(enable, FSharpList<object>.Empty);
                // The timed void form waits with Wait(), so faults arrive as AggregateException.
                // Every timed void wrapper in this class follows this same pattern, while the
                // untimed void wrappers unwrap.
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1107, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Reads with function 117, keyed by cfmNr alone: getDeviceIDData(2) builds [2u]. The
            /// writers setDeviceIDData (function 118) and setDeviceIDData_withWriteProtection
            /// (function 122) take the same cfmNr as their first list element, followed by the data
            /// bytes.
            /// </summary>
            public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(117, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getDeviceIDData(uint cfmNr)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(117, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> getDeviceIDDataAsync(uint cfmNr, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(117, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getDeviceIDData(uint cfmNr, int timeout)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty);
                // Timed byte[] read through .Result, with faults wrapped in AggregateException. No
                // token is passed, so nothing in this method can stop the wait before the task
                // completes or faults.
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(117, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Text form of function 117 with the same [cfmNr] list. It sends an identical request
            /// and differs only in the reply type, so both forms read the same stored data.
            /// </summary>
            public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(117, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getDeviceIDData_AsText(uint cfmNr)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(117, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> getDeviceIDData_AsTextAsync(uint cfmNr, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(117, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getDeviceIDData_AsText(uint cfmNr, int timeout)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(117, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 121 with the single uint diagnoseType. For example, getDiagnoseData(4)
            /// sends [4u] and returns the reply as bytes. No range check is made here; any uint
            /// value is forwarded as is.
            /// </summary>
            public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(121, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getDiagnoseData(uint diagnoseType)
            { 
                var args = FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(121, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(121, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getDiagnoseData(uint diagnoseType, int timeout)
            { 
                var args = FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(121, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Text typing of the function 121 reply, with the same [diagnoseType] list as the
            /// byte[] forms.
            /// </summary>
            public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(121, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getDiagnoseData_AsText(uint diagnoseType)
            { 
                var args = FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(121, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(121, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
            { 
                var args = FSharpList<object>.Cons(diagnoseType, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(121, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 30 with one uint named control. Despite the word Number in the method name,
            /// the reply is typed byte[] here, or string in the _AsText forms, not as an integer.
            /// </summary>
            public Task<byte[]> getErrorNumberFtsAsync(uint control, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(30, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getErrorNumberFts(uint control)
            { 
                var args = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(30, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> getErrorNumberFtsAsync(uint control, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(30, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getErrorNumberFts(uint control, int timeout)
            { 
                var args = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(30, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// String-typed variant of function 30; the request is byte-for-byte the same as
            /// getErrorNumberFtsAsync sends.
            /// </summary>
            public Task<string> getErrorNumberFts_AsTextAsync(uint control, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(30, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getErrorNumberFts_AsText(uint control)
            { 
                var args = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(30, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> getErrorNumberFts_AsTextAsync(uint control, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(30, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getErrorNumberFts_AsText(uint control, int timeout)
            { 
                var args = FSharpList<object>.Cons(control, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(30, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 1104 with a uint index; the reply comes back as raw bytes. No formatting
            /// into a readable address happens in this class; the _AsText overloads leave any text
            /// conversion to ClientFunctionCallTaskAsync&lt;string&gt;.
            /// </summary>
            public Task<byte[]> getMacAddressAsync(uint index, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1104, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getMacAddress(uint index)
            { 
                var args = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1104, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> getMacAddressAsync(uint index, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1104, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getMacAddress(uint index, int timeout)
            { 
                var args = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1104, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Requests function 1104 again with [index], typed as string, so the text form and the
            /// byte form of one index are two separate round trips.
            /// </summary>
            public Task<string> getMacAddress_AsTextAsync(uint index, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1104, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getMacAddress_AsText(uint index)
            { 
                var args = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1104, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> getMacAddress_AsTextAsync(uint index, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1104, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getMacAddress_AsText(uint index, int timeout)
            { 
                var args = FSharpList<object>.Cons(index, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1104, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 86 with an empty argument list. The motor-adjust calls use separate numbers
            /// that are easy to confuse: startMotorAdjust 65, statusMotorAdjust 66,
            /// setMotorAdjustControl 84, getMotorAdjustStatus 85, getMotorAdjustResult 86 and
            /// getMotorAdjustSequence 98. A wrapper's number, not its name, decides what the client
            /// runs.
            /// </summary>
            public Task<byte[]> getMotorAdjustResultAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(86, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getMotorAdjustResult()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(86, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> getMotorAdjustResultAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(86, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getMotorAdjustResult(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(86, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// String-typed read of function 86 with no arguments.
            /// </summary>
            public Task<string> getMotorAdjustResult_AsTextAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(86, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getMotorAdjustResult_AsText()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(86, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> getMotorAdjustResult_AsTextAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(86, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getMotorAdjustResult_AsText(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(86, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 98, no arguments. ListModule.Empty&lt;object&gt;() and
            /// FSharpList&lt;object&gt;.Empty both yield the empty F# list, so either spelling
            /// sends the same zero-length argument list.
            /// </summary>
            public Task<byte[]> getMotorAdjustSequenceAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(98, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getMotorAdjustSequence()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(98, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> getMotorAdjustSequenceAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(98, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getMotorAdjustSequence(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(98, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Text form of function 98, same empty argument list.
            /// </summary>
            public Task<string> getMotorAdjustSequence_AsTextAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(98, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getMotorAdjustSequence_AsText()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(98, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> getMotorAdjustSequence_AsTextAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(98, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getMotorAdjustSequence_AsText(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(98, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 85, typed byte[]. statusMotorAdjust uses function 66 and returns a uint;
            /// the two are separate requests, not two decodings of one reply.
            /// </summary>
            public Task<byte[]> getMotorAdjustStatusAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(85, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getMotorAdjustStatus()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(85, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> getMotorAdjustStatusAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(85, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getMotorAdjustStatus(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(85, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// String-typed read of function 85; it sends the same request as the byte[] form.
            /// </summary>
            public Task<string> getMotorAdjustStatus_AsTextAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(85, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getMotorAdjustStatus_AsText()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(85, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> getMotorAdjustStatus_AsTextAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(85, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getMotorAdjustStatus_AsText(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(85, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 1117 with no arguments. The offset comes back as a byte[], or a string in
            /// the text forms, and any numeric interpretation is left to the caller.
            /// </summary>
            public Task<byte[]> getMotorEncoderOffsetAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1117, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getMotorEncoderOffset()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1117, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> getMotorEncoderOffsetAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1117, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getMotorEncoderOffset(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1117, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            public Task<string> getMotorEncoderOffset_AsTextAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1117, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getMotorEncoderOffset_AsText()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1117, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> getMotorEncoderOffset_AsTextAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1117, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getMotorEncoderOffset_AsText(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1117, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 16 with the caller's datacontrol bytes as the only list element.
            /// setProcSysVar takes a parameter with the same name but sends function 29 and expects
            /// no reply, so reading and writing use different function numbers.
            /// </summary>
            public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(16, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getProcSysVar(byte[] datacontrol)
            { 
                var args = FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(16, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> getProcSysVarAsync(byte[] datacontrol, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(16, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getProcSysVar(byte[] datacontrol, int timeout)
            { 
                var args = FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(16, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Text-typed read of function 16 with the same [datacontrol] list.
            /// </summary>
            public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(16, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getProcSysVar_AsText(byte[] datacontrol)
            { 
                var args = FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(16, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> getProcSysVar_AsTextAsync(byte[] datacontrol, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(16, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getProcSysVar_AsText(byte[] datacontrol, int timeout)
            { 
                var args = FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(16, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 1109, no arguments. The whole reply is returned as one byte[] from a single
            /// request; no paging or chunking happens in this class.
            /// </summary>
            public Task<byte[]> getSeamMasterConfigFileAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1109, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getSeamMasterConfigFile()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1109, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> getSeamMasterConfigFileAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1109, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getSeamMasterConfigFile(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1109, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// String form of the function 1109 read.
            /// </summary>
            public Task<string> getSeamMasterConfigFile_AsTextAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1109, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getSeamMasterConfigFile_AsText()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1109, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> getSeamMasterConfigFile_AsTextAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1109, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getSeamMasterConfigFile_AsText(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1109, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 1120, no arguments. sensorSelect uses the next number, 1121, and takes two
            /// uints, sensorIFselect then index.
            /// </summary>
            public Task<byte[]> getSensorListAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1120, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getSensorList()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1120, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> getSensorListAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1120, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getSensorList(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1120, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Text-typed read of function 1120.
            /// </summary>
            public Task<string> getSensorList_AsTextAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1120, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getSensorList_AsText()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1120, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> getSensorList_AsTextAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1120, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getSensorList_AsText(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1120, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 1118, no arguments; the reply is typed as bytes here and as a string in the
            /// _AsText forms.
            /// </summary>
            public Task<byte[]> getWireFeederDataAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1118, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getWireFeederData()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1118, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> getWireFeederDataAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1118, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] getWireFeederData(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1118, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// String form of function 1118 with the empty argument list.
            /// </summary>
            public Task<string> getWireFeederData_AsTextAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1118, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getWireFeederData_AsText()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1118, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> getWireFeederData_AsTextAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1118, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string getWireFeederData_AsText(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1118, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 4 with the id bytes as the single argument. The reply is typed byte[] here
            /// and string in identifier_AsText.
            /// </summary>
            public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(4, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] identifier(byte[] id)
            { 
                var args = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(4, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(4, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] identifier(byte[] id, int timeout)
            { 
                var args = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(4, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Same [id] list to function 4 with the reply typed as string.
            /// </summary>
            public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(4, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string identifier_AsText(byte[] id)
            { 
                var args = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(4, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(4, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string identifier_AsText(byte[] id, int timeout)
            { 
                var args = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(4, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 5 with no arguments and a Unit reply, so the task completing is the whole
            /// result. A caller that fires this repeatedly must await or otherwise observe each
            /// returned task; a fault on an unobserved task is not reported to that caller.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(5, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void keepAlive()
            { 
                var args = ListModule.Empty<object>();
                // Blocks until function 5 completes and rethrows a fault unwrapped. There is no
                // timeout and no token, so this call can wait for as long as the connection leaves
                // the task pending.
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(5, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(5, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void keepAlive(int timeout)
            { 
                var args = ListModule.Empty<object>();
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(5, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Function 15 with two arguments. Cons(notifyNumber, Cons(arg2, Empty)) builds
            /// [notifyNumber; arg2], so the uint comes first and the byte[] second:
            /// notifyFunction(7, data) sends [7u; data]. Nesting the Cons calls the other way round
            /// would reverse the order in the argument list.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(15, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void notifyFunction(uint notifyNumber, byte[] arg2)
            { 
                var args = FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty));
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(15, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(15, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
            { 
                var args = FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty));
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(15, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Function 99 with routeInfo as the sole argument and a byte[] reply. The method does
            /// no routing itself; it forwards routeInfo to the connection like any other numbered
            /// function.
            /// </summary>
            public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(99, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] route(byte[] routeInfo)
            { 
                var args = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(99, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(99, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] route(byte[] routeInfo, int timeout)
            { 
                var args = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(99, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Text-typed form of function 99 with the same [routeInfo] list.
            /// </summary>
            public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(99, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string route_AsText(byte[] routeInfo)
            { 
                var args = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(99, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(99, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string route_AsText(byte[] routeInfo, int timeout)
            { 
                var args = FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(99, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 1121 with two uints in the order given: sensorSelect(1, 0) sends [1u; 0u].
            /// Swapping the arguments sends the values in swapped positions without any error here.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> sensorSelectAsync(uint sensorIFselect, uint index, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(sensorIFselect, FSharpList<object>.Cons(index, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1121, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void sensorSelect(uint sensorIFselect, uint index)
            { 
                var args = FSharpList<object>.Cons(sensorIFselect, FSharpList<object>.Cons(index, FSharpList<object>.Empty));
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1121, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> sensorSelectAsync(uint sensorIFselect, uint index, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(sensorIFselect, FSharpList<object>.Cons(index, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1121, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void sensorSelect(uint sensorIFselect, uint index, int timeout)
            { 
                var args = FSharpList<object>.Cons(sensorIFselect, FSharpList<object>.Cons(index, FSharpList<object>.Empty));
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1121, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Function 1116 with [sensorSelect; value]; value is boxed as System.Single, so
            /// sensorSimulation(2, 0.5f) sends [2u; 0.5f]. A double must be cast to float by the
            /// caller. Inside this body the name sensorSelect means the uint parameter, not the
            /// sensorSelect method.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> sensorSimulationAsync(uint sensorSelect, float value, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(sensorSelect, FSharpList<object>.Cons(value, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1116, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void sensorSimulation(uint sensorSelect, float value)
            { 
                var args = FSharpList<object>.Cons(sensorSelect, FSharpList<object>.Cons(value, FSharpList<object>.Empty));
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1116, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> sensorSimulationAsync(uint sensorSelect, float value, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(sensorSelect, FSharpList<object>.Cons(value, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1116, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void sensorSimulation(uint sensorSelect, float value, int timeout)
            { 
                var args = FSharpList<object>.Cons(sensorSelect, FSharpList<object>.Cons(value, FSharpList<object>.Empty));
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1116, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Function 7 with the deviceDetails bytes as the one argument and a Unit reply.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(7, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setDeviceDetails(byte[] deviceDetails)
            { 
                var args = FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(7, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(7, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setDeviceDetails(byte[] deviceDetails, int timeout)
            { 
                var args = FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(7, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Function 118 with [cfmNr; deviceData], the write counterpart of getDeviceIDData
            /// (function 117) for the same cfmNr.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(118, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setDeviceIDData(uint cfmNr, byte[] deviceData)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty));
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(118, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(118, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setDeviceIDData(uint cfmNr, byte[] deviceData, int timeout)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty));
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(118, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Same argument list as setDeviceIDData but with function 122 instead of 118. Choosing
            /// between the two changes only the function number sent.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(122, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty));
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(122, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(122, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData, int timeout)
            { 
                var args = FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty));
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(122, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Function 1114 with torvavelnumber as a single byte[] argument, no reply value.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> setTorvavelNumberAsync(byte[] torvavelnumber, CancellationToken cancel)
            { 
                // Wraps the caller's token in Some and passes no timeout; the task is returned
                // unawaited.
                var args = FSharpList<object>.Cons(torvavelnumber, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1114, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setTorvavelNumber(byte[] torvavelnumber)
            { 
                var args = FSharpList<object>.Cons(torvavelnumber, FSharpList<object>.Empty);
                // Untimed blocking form; a fault comes out unwrapped through
                // GetAwaiter().GetResult().
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1114, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> setTorvavelNumberAsync(byte[] torvavelnumber, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(torvavelnumber, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1114, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setTorvavelNumber(byte[] torvavelnumber, int timeout)
            { 
                var args = FSharpList<object>.Cons(torvavelnumber, FSharpList<object>.Empty);
                // Timed blocking form using Wait(); a fault arrives inside AggregateException.
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1114, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Function 1110 with the data bytes as the one argument. setMotionProfilerStart uses
            /// the next number, 1111, with an int argument.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> setMotionProfilerAsync(byte[] data, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(data, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1110, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setMotionProfiler(byte[] data)
            { 
                var args = FSharpList<object>.Cons(data, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1110, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> setMotionProfilerAsync(byte[] data, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(data, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1110, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setMotionProfiler(byte[] data, int timeout)
            { 
                var args = FSharpList<object>.Cons(data, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1110, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// The parameter is int, not uint, so it is boxed as System.Int32, unlike the uint
            /// arguments of most wrappers here. setMotionProfilerStart(1) sends [1] to function
            /// 1111. Which values mean start or stop is not decided in this class.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> setMotionProfilerStartAsync(int start_stop, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(start_stop, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1111, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setMotionProfilerStart(int start_stop)
            { 
                var args = FSharpList<object>.Cons(start_stop, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1111, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> setMotionProfilerStartAsync(int start_stop, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(start_stop, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1111, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setMotionProfilerStart(int start_stop, int timeout)
            { 
                var args = FSharpList<object>.Cons(start_stop, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1111, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Function 84 with [command; data] and a byte[] reply. Despite the set prefix, this
            /// call returns data: setMotorAdjustControl(3, payload) sends [3u; payload] and returns
            /// the reply bytes.
            /// </summary>
            public Task<byte[]> setMotorAdjustControlAsync(uint command, byte[] data, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(84, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] setMotorAdjustControl(uint command, byte[] data)
            { 
                var args = FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(84, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> setMotorAdjustControlAsync(uint command, byte[] data, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(84, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] setMotorAdjustControl(uint command, byte[] data, int timeout)
            { 
                var args = FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(84, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Same two-element list to function 84 with the reply typed as string.
            /// </summary>
            public Task<string> setMotorAdjustControl_AsTextAsync(uint command, byte[] data, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(84, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string setMotorAdjustControl_AsText(uint command, byte[] data)
            { 
                var args = FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(84, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> setMotorAdjustControl_AsTextAsync(uint command, byte[] data, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(84, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string setMotorAdjustControl_AsText(uint command, byte[] data, int timeout)
            { 
                var args = FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, FSharpList<object>.Empty));
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(84, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 1119 with one int, boxed as System.Int32. setMotorControlSource(2) sends
            /// [2]; the value is not checked here.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> setMotorControlSourceAsync(int id, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1119, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setMotorControlSource(int id)
            { 
                var args = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1119, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> setMotorControlSourceAsync(int id, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1119, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setMotorControlSource(int id, int timeout)
            { 
                var args = FSharpList<object>.Cons(id, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1119, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Function 1101 with a single float. setMotorSpeed(12.5f) sends [12.5f] boxed as
            /// System.Single; no range or sign check is made here.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> setMotorSpeedAsync(float speed, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(speed, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1101, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setMotorSpeed(float speed)
            { 
                var args = FSharpList<object>.Cons(speed, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1101, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> setMotorSpeedAsync(float speed, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(speed, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1101, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setMotorSpeed(float speed, int timeout)
            { 
                var args = FSharpList<object>.Cons(speed, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1101, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Function 57 with the serialNumber bytes and a reply typed int. This is one of the
            /// few set calls that returns a value, so the blocking forms hand that int back.
            /// </summary>
            public Task<int> setMRSlaveMasterSerialAsync(byte[] serialNumber, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(serialNumber, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<int>(57, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public int setMRSlaveMasterSerial(byte[] serialNumber)
            { 
                var args = FSharpList<object>.Cons(serialNumber, FSharpList<object>.Empty);
                // Untimed form: GetAwaiter().GetResult() returns the int and rethrows faults
                // unwrapped. The timed overload below uses .Result and wraps them.
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<int>(57, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<int> setMRSlaveMasterSerialAsync(byte[] serialNumber, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(serialNumber, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<int>(57, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public int setMRSlaveMasterSerial(byte[] serialNumber, int timeout)
            { 
                var args = FSharpList<object>.Cons(serialNumber, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<int>(57, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 29 with [datacontrol] and no reply. The matching read, getProcSysVar, uses
            /// function 16.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> setProcSysVarAsync(byte[] datacontrol, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(29, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setProcSysVar(byte[] datacontrol)
            { 
                var args = FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(29, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> setProcSysVarAsync(byte[] datacontrol, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(29, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setProcSysVar(byte[] datacontrol, int timeout)
            { 
                var args = FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(29, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Function 1112 with no arguments. Despite the set name, the reply is typed byte[], or
            /// string in the _AsText forms, so callers receive data back.
            /// </summary>
            public Task<byte[]> setRotorAdjustStartAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1112, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] setRotorAdjustStart()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1112, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<byte[]> setRotorAdjustStartAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1112, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public byte[] setRotorAdjustStart(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<byte[]>(1112, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// String-typed form of function 1112 with no arguments.
            /// </summary>
            public Task<string> setRotorAdjustStart_AsTextAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1112, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string setRotorAdjustStart_AsText()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1112, args, this.sourceClientId, this.targetClientId, null, null).Result;
                return result;
            }
            public Task<string> setRotorAdjustStart_AsTextAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1112, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public string setRotorAdjustStart_AsText(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<string>(1112, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 52 with the overallConfigData bytes and a Unit reply.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> setWFOverallConfigAsync(byte[] overallConfigData, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(overallConfigData, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(52, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setWFOverallConfig(byte[] overallConfigData)
            { 
                var args = FSharpList<object>.Cons(overallConfigData, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(52, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> setWFOverallConfigAsync(byte[] overallConfigData, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(overallConfigData, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(52, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void setWFOverallConfig(byte[] overallConfigData, int timeout)
            { 
                var args = FSharpList<object>.Cons(overallConfigData, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(52, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Function 65 with an int module argument and a reply typed uint. statusMotorAdjust
            /// uses function 66 with no arguments and also returns a uint.
            /// </summary>
            public Task<uint> startMotorAdjustAsync(int module, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(module, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<uint>(65, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public uint startMotorAdjust(int module)
            { 
                var args = FSharpList<object>.Cons(module, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<uint>(65, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<uint> startMotorAdjustAsync(int module, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(module, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<uint>(65, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public uint startMotorAdjust(int module, int timeout)
            { 
                var args = FSharpList<object>.Cons(module, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<uint>(65, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 1102, no arguments, reply typed int. The blocking forms return that int,
            /// and unlike the Unit wrappers the timed one reads .Result rather than Wait().
            /// </summary>
            public Task<int> startRotorTestAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<int>(1102, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public int startRotorTest()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<int>(1102, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<int> startRotorTestAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<int>(1102, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public int startRotorTest(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<int>(1102, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 66 with an empty list and a uint reply. It is separate from
            /// getMotorAdjustStatus (function 85, byte[]).
            /// </summary>
            public Task<uint> statusMotorAdjustAsync(CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<uint>(66, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public uint statusMotorAdjust()
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<uint>(66, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
                return result;
            }
            public Task<uint> statusMotorAdjustAsync(int timeout, CancellationToken cancel)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<uint>(66, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public uint statusMotorAdjust(int timeout)
            { 
                var args = ListModule.Empty<object>();
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<uint>(66, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Result;
                return result;
            }
            /// <summary>
            /// Function 1103 with the cfmAdjustData bytes and no reply.
            /// </summary>
            public Task<Microsoft.FSharp.Core.Unit> writeMotorCFM_AdjustSectorAsync(byte[] cfmAdjustData, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(cfmAdjustData, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1103, args, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void writeMotorCFM_AdjustSector(byte[] cfmAdjustData)
            { 
                var args = FSharpList<object>.Cons(cfmAdjustData, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1103, args, this.sourceClientId, this.targetClientId, null, null).GetAwaiter().GetResult();
            }
            public Task<Microsoft.FSharp.Core.Unit> writeMotorCFM_AdjustSectorAsync(byte[] cfmAdjustData, int timeout, CancellationToken cancel)
            { 
                var args = FSharpList<object>.Cons(cfmAdjustData, FSharpList<object>.Empty);
                var result = this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1103, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public void writeMotorCFM_AdjustSector(byte[] cfmAdjustData, int timeout)
            { 
                var args = FSharpList<object>.Cons(cfmAdjustData, FSharpList<object>.Empty);
                this.controlUnit.Connection.ClientFunctionCallTaskAsync<Unit>(1103, args, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), null).Wait();
            }
            /// <summary>
            /// Tag access goes through the connection's tag methods, not a function number. The
            /// outcome comes back as a ZenroTra.Result rather than a bare Unit.
            /// </summary>
            public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
            { 
                // (int)tagNumber is an unchecked conversion in the default context, so values
                // above int.MaxValue wrap to negative numbers: 3000000000u becomes -1294967296.
                // The value is passed before the ids, and there is no argument list here.
                var result = this.controlUnit.Connection.SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            /// <summary>
            /// Unlike the function-call wrappers, the blocking tag overloads always take a token.
            /// The Result is read through Value here; only setTagAsync returns it to the caller.
            /// </summary>
            public void setTag(uint tagNumber, float value, CancellationToken cancel)
            { 
                // .Result wraps task failures in AggregateException.
                _ = this.controlUnit.Connection.SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
            }
            /// <summary>
            /// Timed tag write: Some(timeout) and Some(cancel) both go to SetClientTagTaskAsync,
            /// and the Result task is returned unawaited.
            /// </summary>
            public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
            { 
                var result = this.controlUnit.Connection.SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            /// <summary>
            /// Timed blocking form; the Result is read as in the untimed overload.
            /// </summary>
            public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
            { 
                // Blocks through .Result, so a faulted task surfaces as AggregateException before
                // Value is reached. The caller's token is forwarded, unlike in the blocking
                // function wrappers, so cancelling it can end the wait if the connection acts on
                // it.
                _ = this.controlUnit.Connection.SetClientTagTaskAsync((int)tagNumber, value, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
            }
            /// <summary>
            /// Same (int) cast of tagNumber as setTagAsync. The float comes back inside
            /// ZenroTra.Result, and the task is returned unawaited so the caller decides how to
            /// inspect the Result.
            /// </summary>
            public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
            { 
                var result = this.controlUnit.Connection.GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public float getTag(uint tagNumber, CancellationToken cancel)
            { 
                // The task's Result is a ZenroTra.Result<float>; this method returns the float
                // that .Value gives. A faulted task throws AggregateException from .Result.
                var result = this.controlUnit.Connection.GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
                return result;
            }
            public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
            { 
                var result = this.controlUnit.Connection.GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
                return result;
            }
            public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
            { 
                // Timed blocking tag read: the timeout and token are both forwarded, and the float
                // is taken from .Value as in the untimed overload.
                var result = this.controlUnit.Connection.GetClientTagTaskAsync((int)tagNumber, this.sourceClientId, this.targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
                return result;
            }
            /// <summary>
            /// An explicit interface implementation, so Dispose can be called only through an
            /// IDisposable reference or a using statement. The body releases nothing, so
            /// controlUnit and its connection remain usable by other holders.
            /// </summary>
            void IDisposable.Dispose()
            { 
            }
        }
    }
}
