/*
 * Sends requests to a connected device. Each method casts the connection reached through mcu.cnn
 * to ZenroTra.ITelmeRixClientCommunicationCS and calls ClientFunctionCallTaskAsync with three
 * things: a fixed function number, an F# list of its arguments in parameter order, and the
 * instance's clientIdSource and clientIdTarget, so every call shares that addressing state. Most
 * operations come in several overloads that send the identical request. They differ only in
 * whether a timeout and a CancellationToken are passed as F# options or left as None, and whether
 * the task is returned or waited on. The generic argument picks the reply type: byte[] for raw
 * replies, string for the _AsText variants, and Unit for the set operations.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Allgemeine Proozessregler zugriffe
    /// </summary>
    public partial class Prozessregler_Spider: IDisposable
    {
      
        /// <summary>
        /// Prozessspeicher/Prozessbild verwalten s
        /// Erstelle Prozesszwischenspeicher oder erstelle Choppersektionen für Laden che      
        /// </summary>
        public Task<string> requestProcessFrameSpace_AsTextAsync(byte[] numberOfWords, int timeout, CancellationToken cancel)
        {
            // mcu is read once per call; if it is null, dev.cnn on the next line throws
            // NullReferenceException before any request is made.
            var m = this;
            var dev = m.mcu;
            // Function 58 gets a one-element F# list holding numberOfWords, so the whole byte
            // array travels as a single argument. The timeout is wrapped in Some unchanged, with
            // no range check here, so zero or negative values pass through. The task is returned
            // unawaited, so failures surface only when the caller awaits it.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<string>(58, FSharpList<object>.Cons(numberOfWords, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Prozessspeicher/Prozessbild verwalten s
        /// Erstelle Prozesszwischenspeicher oder erstelle Choppersektionen für Laden che      
        /// </summary>
        public string requestProcessFrameSpace_AsText(byte[] numberOfWords, int timeout)
        {
            // This sends the same request as the async overload above but supplies no cancellation
            // token; null is how F# represents None for an option type, so only the timeout is
            // passed on to limit the call.
            var m = this;
            var dev = m.mcu;
            // Blocking through .Result means a failed or cancelled call surfaces as an
            // AggregateException wrapping the real error, unlike route(byte[]) and
            // saveFile(byte[], byte[]) below, which rethrow it unwrapped.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<string>(58, FSharpList<object>.Cons(numberOfWords, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout),null).Result;
        }

      
        /// <summary>
        /// Verbindungsdetails: Zieladresse, interne Anschlüsse, Ereignisanschlüsse, spezifische Konfiguration 
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            // Passing null as the timeout option leaves it None, so this overload supplies only
            // the token to limit the call.
            var m = this;
            var dev = m.mcu;
            // Function 99 is used by all eight route overloads. They differ only in the reply type
            // (byte[] here, string in the _AsText ones) and in which options are set, so a change
            // to the number or the argument list has to be made in every one of them.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget,null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Verbindungsdetails: Zieladresse, interne Anschlüsse, Ereignisanschlüsse, spezifische Konfiguration 
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            // Both options are None here, so nothing bounds the call from this side and the
            // calling thread blocks until the task completes.
            var m = this;
            var dev = m.mcu;
            // Taking an awaiter instead of reading .Result changes only how errors are reported,
            // not which request is sent.
            var awaiter =
                ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget,null,null).GetAwaiter();

            // GetResult blocks until completion and rethrows the original exception rather than an
            // AggregateException, so callers can catch the connection's own exception types
            // directly; a task that ends cancelled throws TaskCanceledException.
            return awaiter.GetResult();
        }

      
        /// <summary>
        /// Verbindungsdetails: Zieladresse, interne Anschlüsse, Ereignisanschlüsse, spezifische Konfiguration 
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            // Both options are Some here; the other route overloads send the same request with one
            // or both of them set to None.
            var m = this;
            var dev = m.mcu;
            // For routeAsync(info, 5000, ct) the argument list is [info], the timeout option is
            // Some 5000 and the token option is Some ct.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Verbindungsdetails: Zieladresse, interne Anschlüsse, Ereignisanschlüsse, spezifische Konfiguration 
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            // With a timeout but no token, the blocking wait can be bounded only by the timeout
            // passed on.
            var m = this;
            var dev = m.mcu;
            // .Result wraps any error in AggregateException; its InnerException holds the
            // exception from the connection.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget,FSharpOption<int>.Some(timeout), null).Result;
        }

      
        /// <summary>
        /// Verbindungsdetails: Zieladresse, interne Anschlüsse, Ereignisanschlüsse, spezifische Konfiguration 
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
        {
            // The _AsText variants send the same function 99 request as route but ask
            // ClientFunctionCallTaskAsync for a string, so turning the reply into text happens
            // inside the connection, not here.
            var m = this;
            var dev = m.mcu;
            // Only the token is supplied; the string task is returned as-is.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Verbindungsdetails: Zieladresse, interne Anschlüsse, Ereignisanschlüsse, spezifische Konfiguration 
        /// </summary>
        public string route_AsText(byte[] routeInfo)
        {
            // Both options are None, so the thread blocks with no limit set from this side.
            var m = this;
            var dev = m.mcu;
            // This blocks via .Result and wraps errors in AggregateException, whereas
            // route(byte[]) rethrows unwrapped through GetResult, even though both send the same
            // request.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget,null,null).Result;
        }

      
        /// <summary>
        /// Verbindungsdetails: Zieladresse, interne Anschlüsse, Ereignisanschlüsse, spezifische Konfiguration 
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            // Both options are Some; the only difference from routeAsync(routeInfo, timeout,
            // cancel) is the string type argument.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Verbindungsdetails: Zieladresse, interne Anschlüsse, Ereignisanschlüsse, spezifische Konfiguration 
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            // Timeout without token, blocking via .Result, so failures arrive as
            // AggregateException.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<string>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout),null).Result;
        }

      
        /// <summary>
        /// Datei im NVRAM speichern 
        /// </summary>
        public Task<byte[]> saveFileAsync(byte[] fileName, byte[] data, CancellationToken cancel)
        {
            // All saveFile overloads use function 48 with two arguments instead of one.
            var m = this;
            var dev = m.mcu;
            // The nested Cons calls build the F# list [fileName; data], so fileName is first and
            // data second; swapping the Cons order would swap the positional arguments the callee
            // receives.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<byte[]>(48, FSharpList<object>.Cons(fileName,FSharpList<object>.Cons(data, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget,null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Datei im NVRAM speichern 
        /// </summary>
        public byte[] saveFile(byte[] fileName, byte[] data)
        {
            // Both options are None, so the calling thread waits without a timeout.
            var m = this;
            var dev = m.mcu;
            var awaiter =
                ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<byte[]>(48, FSharpList<object>.Cons(fileName,FSharpList<object>.Cons(data, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget,null,null).GetAwaiter();

            // GetResult rethrows the original exception unwrapped, so this overload and
            // saveFile(fileName, data, timeout) report the same failure differently: directly
            // here, inside an AggregateException there.
            return awaiter.GetResult();
        }

      
        /// <summary>
        /// Datei im NVRAM speichern 
        /// </summary>
        public Task<byte[]> saveFileAsync(byte[] fileName, byte[] data, int timeout, CancellationToken cancel)
        {
            // Both options are Some. A null fileName or data is placed into the list as a null
            // element, since nothing here checks either array.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<byte[]>(48, FSharpList<object>.Cons(fileName,FSharpList<object>.Cons(data, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Datei im NVRAM speichern 
        /// </summary>
        public byte[] saveFile(byte[] fileName, byte[] data, int timeout)
        {
            // Timeout only, blocking via .Result, so errors come wrapped in AggregateException.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<byte[]>(48, FSharpList<object>.Cons(fileName,FSharpList<object>.Cons(data, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget,FSharpOption<int>.Some(timeout), null).Result;
        }

      
        /// <summary>
        /// Datei im NVRAM speichern 
        /// </summary>
        public Task<string> saveFile_AsTextAsync(byte[] fileName, byte[] data, CancellationToken cancel)
        {
            // Function 48 again with the reply requested as string; the argument list and
            // addressing match saveFileAsync exactly.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<string>(48, FSharpList<object>.Cons(fileName,FSharpList<object>.Cons(data, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Datei im NVRAM speichern 
        /// </summary>
        public string saveFile_AsText(byte[] fileName, byte[] data)
        {
            // Both options are None and the call blocks via .Result, so nothing limits the wait
            // from this side.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<string>(48, FSharpList<object>.Cons(fileName,FSharpList<object>.Cons(data, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget,null,null).Result;
        }

      
        /// <summary>
        /// Datei im NVRAM speichern 
        /// </summary>
        public Task<string> saveFile_AsTextAsync(byte[] fileName, byte[] data, int timeout, CancellationToken cancel)
        {
            // Both options are Some; the string task is returned unawaited.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<string>(48, FSharpList<object>.Cons(fileName,FSharpList<object>.Cons(data, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Datei im NVRAM speichern 
        /// </summary>
        public string saveFile_AsText(byte[] fileName, byte[] data, int timeout)
        {
            // Timeout only, blocking via .Result.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<string>(48, FSharpList<object>.Cons(fileName,FSharpList<object>.Cons(data, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout),null).Result;
        }

      
        /// <summary>
        /// Gerätedetails zum definierten Katalog hinzufügen, einschließlich 16bit CRCC 
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            // Unit as the type argument means function 7 returns no payload; the Task<Unit> only
            // signals completion or failure, and its value carries no information.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget,null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Gerätedetails zum definierten Katalog hinzufügen, einschließlich 16bit CRCC  
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            // With both options None, this waits without a limit.
            var m = this;
            var dev = m.mcu;
            var awaiter =
                ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget,null,null).GetAwaiter();
            // GetResult is called only for waiting and for rethrowing the original exception; the
            // Unit value is discarded, which is why this overload returns void.
            awaiter.GetResult();
        }

      
        /// <summary>
        /// Gerätedetails zum definierten Katalog hinzufügen, einschließlich 16bit CRCC 
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            // Both options are Some; callers can simply await the task and ignore its Unit result.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Gerätedetails zum definierten Katalog hinzufügen, einschließlich 16bit CRCC 
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            var m = this;
            // The Task<Unit> is viewed as a plain Task and waited on. Wait throws
            // AggregateException on failure, so this overload reports errors differently from
            // setDeviceDetails(deviceDetails), which uses GetResult.
            var dev = m.mcu;
            ((System.Threading.Tasks.Task)((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout),null)).Wait();
        }

      
        /// <summary>
        /// Geräteprofil: Schreiben des Geräteidentifikationscodes 
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel)
        {
            // cfmNr is a uint placed into the object list ahead of deviceData, so it is boxed and
            // arrives as the first positional argument of function 118.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(118, FSharpList<object>.Cons(cfmNr,FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget,null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Geräteprofil: Schreiben des Geräteidentifikationscodes  
        /// </summary>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData)
        {
            // Both options are None; the thread waits without a limit.
            var m = this;
            var dev = m.mcu;
            var awaiter =
                ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(118, FSharpList<object>.Cons(cfmNr,FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget,null,null).GetAwaiter();
            // GetResult rethrows the original exception and discards the Unit value.
            awaiter.GetResult();
        }

      
        /// <summary>
        /// Geräteprofil: Schreiben des Geräteidentifikationscodes 
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel)
        {
            // Both options are Some; the argument order [cfmNr; deviceData] matches every other
            // setDeviceIDData overload.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(118, FSharpList<object>.Cons(cfmNr,FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Geräteprofil: Schreiben des Geräteidentifikationscodes 
        /// </summary>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData, int timeout)
        {
            var m = this;
            // Timeout only; Wait reports failures as AggregateException.
            var dev = m.mcu;
            ((System.Threading.Tasks.Task)((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(118, FSharpList<object>.Cons(cfmNr,FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout),null)).Wait();
        }

      
        /// <summary>
        /// Geräteprofil: Geräteidentifikationscode mit Schreibschutz schreiben 
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel)
        {
            // This has the same argument shape as setDeviceIDData (uint first, bytes second) but
            // uses function 122. The two groups differ only in that number, so exchanging it would
            // send the other operation with identical arguments.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(122, FSharpList<object>.Cons(cfmNr,FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget,null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Geräteprofil: Geräteidentifikationscode mit Schreibschutz schreiben  
        /// </summary>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData)
        {
            // Both options are None; the thread waits without a limit.
            var m = this;
            var dev = m.mcu;
            var awaiter =
                ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(122, FSharpList<object>.Cons(cfmNr,FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget,null,null).GetAwaiter();
            // GetResult rethrows the original exception unwrapped; the Unit value is dropped.
            awaiter.GetResult();
        }

      
        /// <summary>
        /// Geräteprofil: Geräteidentifikationscode mit Schreibschutz schreiben 
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel)
        {
            // Both options are Some, so the call can be bounded by either the timeout or the
            // token.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(122, FSharpList<object>.Cons(cfmNr,FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Geräteprofil: Geräteidentifikationscode mit Schreibschutz schreiben 
        /// </summary>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData, int timeout)
        {
            var m = this;
            // Timeout only; Wait wraps failures in AggregateException.
            var dev = m.mcu;
            ((System.Threading.Tasks.Task)((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(122, FSharpList<object>.Cons(cfmNr,FSharpList<object>.Cons(deviceData, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout),null)).Wait();
        }

      
        /// <summary>
        /// Lüfter mit Parameter starten 
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setFanAsync(byte[] fansettings, CancellationToken cancel)
        {
            // Function 6 takes the fan settings as one byte array argument; only the token is
            // supplied.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(6, FSharpList<object>.Cons(fansettings, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget,null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Lüfter mit Parameter starten  
        /// </summary>
        public void setFan(byte[] fansettings)
        {
            // Both options are None, so this blocks without a limit from this side.
            var m = this;
            var dev = m.mcu;
            var awaiter =
                ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(6, FSharpList<object>.Cons(fansettings, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget,null,null).GetAwaiter();
            // GetResult is kept for its wait and unwrapped exception; the Unit result is
            // discarded.
            awaiter.GetResult();
        }

      
        /// <summary>
        /// Lüfter mit Parameter starten 
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setFanAsync(byte[] fansettings, int timeout, CancellationToken cancel)
        {
            // Both options are Some; the task is returned unawaited.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(6, FSharpList<object>.Cons(fansettings, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Lüfter mit Parameter starten 
        /// </summary>
        public void setFan(byte[] fansettings, int timeout)
        {
            var m = this;
            // Timeout only; Wait reports errors inside an AggregateException.
            var dev = m.mcu;
            ((System.Threading.Tasks.Task)((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(6, FSharpList<object>.Cons(fansettings, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout),null)).Wait();
        }

      
        /// <summary>
        /// Stromblockparameter setzen 
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setPowerBlockValuesAsync(uint valNr, byte[] arg, CancellationToken cancel)
        {
            // Function 34 receives valNr boxed as the first argument and arg as the second, in the
            // order the nested Cons calls build them.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(34, FSharpList<object>.Cons(valNr,FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget,null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Stromblockparameter setzen  
        /// </summary>
        public void setPowerBlockValues(uint valNr, byte[] arg)
        {
            // Both options are None; the thread waits without a limit.
            var m = this;
            var dev = m.mcu;
            var awaiter =
                ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(34, FSharpList<object>.Cons(valNr,FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget,null,null).GetAwaiter();
            // GetResult rethrows the original exception unwrapped; the Unit value has no content.
            awaiter.GetResult();
        }

      
        /// <summary>
        /// Stromblockparameter setzen 
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setPowerBlockValuesAsync(uint valNr, byte[] arg, int timeout, CancellationToken cancel)
        {
            // Both options are Some, and the argument order [valNr; arg] is the same as in the
            // other overloads.
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(34, FSharpList<object>.Cons(valNr,FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

      
        /// <summary>
        /// Stromblockparameter setzen 
        /// </summary>
        public void setPowerBlockValues(uint valNr, byte[] arg, int timeout)
        {
            var m = this;
            // Timeout only; Wait wraps failures in AggregateException.
            var dev = m.mcu;
            ((System.Threading.Tasks.Task)((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(34, FSharpList<object>.Cons(valNr,FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), m.clientIdSource, m.clientIdTarget, FSharpOption<int>.Some(timeout),null)).Wait();
        }

      
        /// <summary>
        /// Stream die Zuordnung von Eingaben/Ausgaben definiert (Offsets, Sets/Resets, Längen, Filter, Timeouts usw.) 
        /// </summary>
        public Task<byte[]> setProcessFrameStreamAsync(byte[] streamDescription, CancellationToken cancel)
        {
            // Function 59 sits next to function 58 used by requestProcessFrameSpace. This call
            // passes the stream description as a single byte array, supplies only the token, and
            // asks for the reply as byte[].
            var m = this;
            var dev = m.mcu;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)dev.cnn).ClientFunctionCallTaskAsync<byte[]>(59, FSharpList<object>.Cons(streamDescription, FSharpList<object>.Empty), m.clientIdSource, m.clientIdTarget,null, FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }
    }
}
