/*
 * Exposes one remote station as typed C# methods, each of which forwards its request to the
 * connection held by the station's MCU unit, tagged with the station's source and target client
 * ids. Numbered remote functions go through ClientFunctionCallTaskAsync, while tag reads and
 * writes go through GetClientTagTaskAsync and SetClientTagTaskAsync. Every operation comes in
 * asynchronous forms that hand back the connection's own task, and blocking forms that wait on
 * that same task. Code inside the assembly must assign mcuUnit and both ids before any call,
 * because every member reaches the connection through mcuUnit.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using ZenroTra;
using IntOption = Microsoft.FSharp.Core.FSharpOption<int>;
using TokenOption = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Holds no connection of its own: a station is only an id pair plus a reference to the MCU
    /// unit whose connection carries the traffic, so stations built on the same unit use the same
    /// connection object.
    /// </summary>
    [Serializable]
    public class Cap_Station : IDisposable
    {
        /// <summary>
        /// Set by internal code after construction; while it is null, every call member and the
        /// connection property throw NullReferenceException, because each one dereferences mcu.cnn.
        /// </summary>
        internal Steuerungseinheit_MCU mcuUnit;
        /// <summary>
        /// Passed as the clientIdTarget argument of every connection call; nothing in this class
        /// writes it after construction.
        /// </summary>
        internal int targetId;
        /// <summary>
        /// Passed as the source id next to targetId on every call, so both fields must be set
        /// before the first request.
        /// </summary>
        internal int sourceId;

        /// <summary>
        /// Internal and empty, so instances come only from code in this assembly, which must fill
        /// in the three fields; nothing here checks that they were set.
        /// </summary>
        internal Cap_Station() { }

        /// <summary>
        /// Packs call arguments, in order, into an F# list that is handed to the connection as the
        /// argument sequence; value types are boxed by the params array, so a uint arrives as a
        /// boxed uint. With no items, as in keepAlive, the list is empty.
        /// </summary>
        private static IEnumerable<object> Args(params object[] items) => ListModule.OfArray(items);

        public Steuerungseinheit_MCU mcu => mcuUnit;
        /// <summary>
        /// Read through mcu on every call rather than cached, so if mcuUnit is replaced, later
        /// calls go to the new unit's connection.
        /// </summary>
        public ITelmeRixClientCommunicationCS connection => mcu.cnn;
        public int clientIdSource => sourceId;
        public int clientIdTarget => targetId;

        /// <summary>
        /// Function 14 with the caller's token and IntOption.None, which leaves the timeout to the
        /// connection. The connection's task is returned without being awaited here, so faults and
        /// cancellation surface only when the caller awaits it.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, Args(echoString), clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        /// <summary>
        /// Blocking form with TokenOption.None, so only the connection's timeout handling can end
        /// the wait; GetAwaiter().GetResult() rethrows a failure as the original exception rather
        /// than wrapped.
        /// </summary>
        public byte[] echo(byte[] echoString) => mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, Args(echoString), clientIdSource, clientIdTarget, IntOption.None, TokenOption.None).GetAwaiter().GetResult();
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, Args(echoString), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        /// <summary>
        /// Unlike the overload above, this one waits through .Result, so callers catching a
        /// specific exception type must look at the InnerException of the AggregateException it
        /// throws.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout) => mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(14, Args(echoString), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.None).Result;
        /// <summary>
        /// Requests the same function 14 but with string as the result type, so the generic call
        /// decides how the reply becomes text; the byte[] argument is sent unchanged.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<string>(14, Args(echoString), clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        public string echo_AsText(byte[] echoString) => mcu.cnn.ClientFunctionCallTaskAsync<string>(14, Args(echoString), clientIdSource, clientIdTarget, IntOption.None, TokenOption.None).Result;
        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<string>(14, Args(echoString), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public string echo_AsText(byte[] echoString, int timeout) => mcu.cnn.ClientFunctionCallTaskAsync<string>(14, Args(echoString), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.None).Result;
        /// <summary>
        /// Function 4, built like the echo overloads: token only, blocking, timeout plus token, and
        /// blocking with timeout, each with a byte[] and a string variant.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, Args(id), clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        public byte[] identifier(byte[] id) => mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, Args(id), clientIdSource, clientIdTarget, IntOption.None, TokenOption.None).GetAwaiter().GetResult();
        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, Args(id), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public byte[] identifier(byte[] id, int timeout) => mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(4, Args(id), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.None).Result;
        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<string>(4, Args(id), clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        public string identifier_AsText(byte[] id) => mcu.cnn.ClientFunctionCallTaskAsync<string>(4, Args(id), clientIdSource, clientIdTarget, IntOption.None, TokenOption.None).Result;
        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<string>(4, Args(id), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public string identifier_AsText(byte[] id, int timeout) => mcu.cnn.ClientFunctionCallTaskAsync<string>(4, Args(id), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.None).Result;
        /// <summary>
        /// Function 5 takes no arguments, so Args() sends an empty list; the Unit result carries no
        /// data and signals only completion or failure.
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, Args(), clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        public void keepAlive() => mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, Args(), clientIdSource, clientIdTarget, IntOption.None, TokenOption.None).GetAwaiter().GetResult();
        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, Args(), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        /// <summary>
        /// Wait() blocks without producing the Unit, and a failure is thrown wrapped in
        /// AggregateException, as with .Result.
        /// </summary>
        public void keepAlive(int timeout) => mcu.cnn.ClientFunctionCallTaskAsync<Unit>(5, Args(), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.None).Wait();
        /// <summary>
        /// Function 15 sends two arguments in this order, notifyNumber then arg2; swapping them in
        /// Args would change what the remote side receives.
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, Args(notifyNumber, arg2), clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        public void notifyFunction(uint notifyNumber, byte[] arg2) => mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, Args(notifyNumber, arg2), clientIdSource, clientIdTarget, IntOption.None, TokenOption.None).GetAwaiter().GetResult();
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, Args(notifyNumber, arg2), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout) => mcu.cnn.ClientFunctionCallTaskAsync<Unit>(15, Args(notifyNumber, arg2), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.None).Wait();
        /// <summary>
        /// Function 99 follows the same shape as echo and identifier, returning bytes or, in the
        /// _AsText overloads, a string.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, Args(routeInfo), clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        public byte[] route(byte[] routeInfo) => mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, Args(routeInfo), clientIdSource, clientIdTarget, IntOption.None, TokenOption.None).GetAwaiter().GetResult();
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, Args(routeInfo), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public byte[] route(byte[] routeInfo, int timeout) => mcu.cnn.ClientFunctionCallTaskAsync<byte[]>(99, Args(routeInfo), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.None).Result;
        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<string>(99, Args(routeInfo), clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        public string route_AsText(byte[] routeInfo) => mcu.cnn.ClientFunctionCallTaskAsync<string>(99, Args(routeInfo), clientIdSource, clientIdTarget, IntOption.None, TokenOption.None).Result;
        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<string>(99, Args(routeInfo), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public string route_AsText(byte[] routeInfo, int timeout) => mcu.cnn.ClientFunctionCallTaskAsync<string>(99, Args(routeInfo), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.None).Result;
        /// <summary>
        /// Function 7 sends deviceDetails and returns only Unit, so a caller learns of success only
        /// from the task completing without fault.
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, Args(deviceDetails), clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        public void setDeviceDetails(byte[] deviceDetails) => mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, Args(deviceDetails), clientIdSource, clientIdTarget, IntOption.None, TokenOption.None).GetAwaiter().GetResult();
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel) => mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, Args(deviceDetails), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public void setDeviceDetails(byte[] deviceDetails, int timeout) => mcu.cnn.ClientFunctionCallTaskAsync<Unit>(7, Args(deviceDetails), clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.None).Wait();
        /// <summary>
        /// Tag numbers are uint here, but the connection takes int. In the default unchecked
        /// context, values above int.MaxValue wrap: for example, 4294967295u becomes -1 and
        /// 2147483648u becomes int.MinValue.
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel) => mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        /// <summary>
        /// Unlike the function-call wrappers, the blocking tag setter still needs a token and has
        /// no tokenless overload; .Result.Value makes the call wait for the Result and evaluate its
        /// Value, and the discard drops the Unit.
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel) { _ = mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel)).Result.Value; }
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel) => mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        /// <summary>
        /// .Result rethrows a failed call as an AggregateException. Callers must unwrap it to see
        /// the connection's own exception.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel) { _ = mcu.cnn.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel)).Result.Value; }
        /// <summary>
        /// Returns the connection's Result&lt;float&gt; task as it is, leaving the caller to read
        /// the value out of the Result.
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        /// <summary>
        /// Blocks through .Result and returns the Result's Value as a plain float, after the same
        /// uint-to-int cast of the tag number as the async form.
        /// </summary>
        public float getTag(uint tagNumber, CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel)).Result.Value;
        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync((int)tagNumber, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel)).Result.Value;

        /// <summary>
        /// Fixed tag 9015: the same call as setTagAsync(9015, value, cancel), with no cast because
        /// the number is an int literal.
        /// </summary>
        public Task<Result<Unit>> set_cap_fluid_pressure_actualAsync(float value, CancellationToken cancel) => mcu.cnn.SetClientTagTaskAsync(9015, value, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        /// <summary>
        /// Blocks with GetAwaiter().GetResult() rather than .Result, so unlike setTag, a failure
        /// reaches the caller unwrapped.
        /// </summary>
        public void set_cap_fluid_pressure_actual(float value, CancellationToken cancel) { _ = mcu.cnn.SetClientTagTaskAsync(9015, value, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<Unit>> set_cap_fluid_pressure_actualAsync(float value, int timeout, CancellationToken cancel) => mcu.cnn.SetClientTagTaskAsync(9015, value, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public void set_cap_fluid_pressure_actual(float value, int timeout, CancellationToken cancel) { _ = mcu.cnn.SetClientTagTaskAsync(9015, value, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<float>> get_cap_fluid_pressure_actualAsync(CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync(9015, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        /// <summary>
        /// The one 9015 getter without a token: it passes TokenOption.None and no timeout, so only
        /// the connection can end the wait.
        /// </summary>
        public float get_cap_fluid_pressure_actual() => mcu.cnn.GetClientTagTaskAsync(9015, clientIdSource, clientIdTarget, IntOption.None, TokenOption.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_cap_fluid_pressure_actualAsync(int timeout, CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync(9015, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public float get_cap_fluid_pressure_actual(int timeout, CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync(9015, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Tag 9017 uses the same eight-member pattern as the 9015 group; only the tag number
        /// differs.
        /// </summary>
        public Task<Result<Unit>> set_cap_fluid_conductance_actualAsync(float value, CancellationToken cancel) => mcu.cnn.SetClientTagTaskAsync(9017, value, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        public void set_cap_fluid_conductance_actual(float value, CancellationToken cancel) { _ = mcu.cnn.SetClientTagTaskAsync(9017, value, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<Unit>> set_cap_fluid_conductance_actualAsync(float value, int timeout, CancellationToken cancel) => mcu.cnn.SetClientTagTaskAsync(9017, value, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public void set_cap_fluid_conductance_actual(float value, int timeout, CancellationToken cancel) { _ = mcu.cnn.SetClientTagTaskAsync(9017, value, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<float>> get_cap_fluid_conductance_actualAsync(CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync(9017, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        public float get_cap_fluid_conductance_actual() => mcu.cnn.GetClientTagTaskAsync(9017, clientIdSource, clientIdTarget, IntOption.None, TokenOption.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_cap_fluid_conductance_actualAsync(int timeout, CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync(9017, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public float get_cap_fluid_conductance_actual(int timeout, CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync(9017, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Tag 9019 repeats the pattern again; each fixed tag is one such group of eight members
        /// with the number written into every call.
        /// </summary>
        public Task<Result<Unit>> set_cap_tank_level_actualAsync(float value, CancellationToken cancel) => mcu.cnn.SetClientTagTaskAsync(9019, value, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        public void set_cap_tank_level_actual(float value, CancellationToken cancel) { _ = mcu.cnn.SetClientTagTaskAsync(9019, value, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<Unit>> set_cap_tank_level_actualAsync(float value, int timeout, CancellationToken cancel) => mcu.cnn.SetClientTagTaskAsync(9019, value, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public void set_cap_tank_level_actual(float value, int timeout, CancellationToken cancel) { _ = mcu.cnn.SetClientTagTaskAsync(9019, value, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel)).GetAwaiter().GetResult().Value; }
        public Task<Result<float>> get_cap_tank_level_actualAsync(CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync(9019, clientIdSource, clientIdTarget, IntOption.None, TokenOption.Some(cancel));
        public float get_cap_tank_level_actual() => mcu.cnn.GetClientTagTaskAsync(9019, clientIdSource, clientIdTarget, IntOption.None, TokenOption.None).GetAwaiter().GetResult().Value;
        public Task<Result<float>> get_cap_tank_level_actualAsync(int timeout, CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync(9019, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel));
        public float get_cap_tank_level_actual(int timeout, CancellationToken cancel) => mcu.cnn.GetClientTagTaskAsync(9019, clientIdSource, clientIdTarget, IntOption.Some(timeout), TokenOption.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Explicit and empty: disposing a station releases nothing and leaves the MCU unit and its
        /// connection open, and the method is reachable only through an IDisposable reference, such
        /// as the one a using block holds.
        /// </summary>
        void IDisposable.Dispose() { }
    }
}
