/*
 * Every method here is a thin wrapper that forwards one remote function call to
 * ClientFunctionCallTaskAsync on nh.cnn, cast to ITelmeRixClientCommunicationCS, and returns or
 * waits for its result. Each call passes a fixed numeric function identifier, the method's
 * arguments as an F# list in parameter order, nj and ni unchanged, an optional timeout and an
 * optional cancellation token. Each remote function has four overloads: async or blocking, each
 * with or without a timeout. Functions returning byte[] get four more _AsText overloads that ask
 * for a String instead. Nothing is stored between calls; the only fields read are nh, nj and ni.
 */
#pragma warning disable 1591, 57, 57, 57


namespace TelmeRixTypesCSharp.Devices
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Collections;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using ZenroTra;
    
    public partial class Motorregler_SR63 : System.IDisposable
    {
        /// <summary>
        /// Async form with no timeout. A null FSharpOption&lt;int&gt; is how F# represents None, so
        /// this wrapper supplies no timeout value. The token is wrapped in Some and passed on.
        /// Identifier 1109 is repeated in all eight getSeamMasterConfigFile overloads, so changing
        /// it means editing each one.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getSeamMasterConfigFileAsync(System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            // The empty F# list sends the remote function no arguments. The task from
            // ClientFunctionCallTaskAsync is returned as is, with no await or continuation here,
            // so the caller observes its completion.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1109, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking form with neither timeout nor token: both options are null, and the calling
        /// thread waits until the task finishes. GetAwaiter().GetResult() rethrows the task's own
        /// exception instead of wrapping it. Only the blocking overloads that take no timeout and
        /// do not return text use this. Every other blocking overload here uses .Result.
        /// </summary>
        public byte[] getSeamMasterConfigFile()
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<byte[]>(1109, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, null).GetAwaiter().GetResult();
        }
    
        /// <summary>
        /// Same call as the first overload, except the timeout goes in as Some(timeout). Its unit,
        /// and what zero or negative values do, are decided inside ClientFunctionCallTaskAsync;
        /// this wrapper checks nothing.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getSeamMasterConfigFileAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1109, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking with a timeout but no token. Because it waits with .Result, any failure of the
        /// task arrives wrapped in an AggregateException. A caller catching a specific exception
        /// type must look at InnerException, unlike with the no-timeout overload above.
        /// </summary>
        public byte[] getSeamMasterConfigFile(System.Int32 timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<byte[]>(1109, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), null).Result;
        }
    
        /// <summary>
        /// Uses the same identifier 1109 as the byte[] overloads; only the generic type argument
        /// changes to String. How the reply becomes text is therefore left entirely to
        /// ClientFunctionCallTaskAsync.
        /// </summary>
        public System.Threading.Tasks.Task<System.String> getSeamMasterConfigFile_AsTextAsync(System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.String>(1109, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking text form without timeout. It uses .Result, so errors come wrapped in
        /// AggregateException, whereas getSeamMasterConfigFile() with no arguments rethrows them
        /// unwrapped.
        /// </summary>
        public System.String getSeamMasterConfigFile_AsText()
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.String>(1109, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, null).Result;
        }
    
        /// <summary>
        /// Both options are Some here. The blocking overloads never take a token, so the Async
        /// forms are the only way to hand in a cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<System.String> getSeamMasterConfigFile_AsTextAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.String>(1109, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking text form with a timeout; its failures reach the caller as AggregateException
        /// through .Result.
        /// </summary>
        public System.String getSeamMasterConfigFile_AsText(System.Int32 timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.String>(1109, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), null).Result;
        }
    
        /// <summary>
        /// Identifier 1120 is shared by all eight getSensorList overloads. They follow the
        /// getSeamMasterConfigFile pattern exactly: an empty argument list, and nj and ni forwarded
        /// unchanged.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getSensorListAsync(System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1120, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking with no timeout and no token, unwrapped with GetAwaiter().GetResult(), so the
        /// original exception type reaches the caller.
        /// </summary>
        public byte[] getSensorList()
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<byte[]>(1120, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, null).GetAwaiter().GetResult();
        }
    
        /// <summary>
        /// The timeout is wrapped in Some and the token in Some; otherwise identical to the
        /// overload without a timeout.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getSensorListAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1120, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Waits with .Result, so any fault of the task surfaces as AggregateException rather than
        /// the inner exception.
        /// </summary>
        public byte[] getSensorList(System.Int32 timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<byte[]>(1120, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), null).Result;
        }
    
        /// <summary>
        /// Text variant of getSensorList: same identifier 1120, with String as the requested result
        /// type.
        /// </summary>
        public System.Threading.Tasks.Task<System.String> getSensorList_AsTextAsync(System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.String>(1120, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking text form with no timeout and no token; errors arrive wrapped, as with every
        /// .Result call here.
        /// </summary>
        public System.String getSensorList_AsText()
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.String>(1120, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, null).Result;
        }
    
        /// <summary>
        /// Text form with both timeout and token passed on as Some values.
        /// </summary>
        public System.Threading.Tasks.Task<System.String> getSensorList_AsTextAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.String>(1120, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking text form with a timeout; waits through .Result.
        /// </summary>
        public System.String getSensorList_AsText(System.Int32 timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.String>(1120, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), null).Result;
        }
    
        /// <summary>
        /// Identifier 10 is used by all eight getServerCert_FTS overloads. The _AsText suffix is
        /// appended after _FTS, giving getServerCert_FTS_AsText, so a search for the text variants
        /// must include that suffix.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getServerCert_FTSAsync(System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(10, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking, no timeout, no token; rethrows the original exception through
        /// GetAwaiter().GetResult().
        /// </summary>
        public byte[] getServerCert_FTS()
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<byte[]>(10, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, null).GetAwaiter().GetResult();
        }
    
        /// <summary>
        /// Timeout and token both wrapped in Some; the argument list stays empty.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getServerCert_FTSAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(10, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking with a timeout; .Result wraps failures in AggregateException.
        /// </summary>
        public byte[] getServerCert_FTS(System.Int32 timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<byte[]>(10, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), null).Result;
        }
    
        /// <summary>
        /// String-returning async form for identifier 10, with no timeout supplied.
        /// </summary>
        public System.Threading.Tasks.Task<System.String> getServerCert_FTS_AsTextAsync(System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.String>(10, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking text form with no timeout; uses .Result, unlike the byte[] form just above.
        /// </summary>
        public System.String getServerCert_FTS_AsText()
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.String>(10, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, null).Result;
        }
    
        /// <summary>
        /// Text form passing Some(timeout) and Some(cancel).
        /// </summary>
        public System.Threading.Tasks.Task<System.String> getServerCert_FTS_AsTextAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.String>(10, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking text form with a timeout; waits through .Result.
        /// </summary>
        public System.String getServerCert_FTS_AsText(System.Int32 timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.String>(10, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), null).Result;
        }
    
        /// <summary>
        /// Identifier 1118 is shared by all eight getWireFeederData overloads, built the same way
        /// as the other parameterless calls.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getWireFeederDataAsync(System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1118, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking, no timeout; GetAwaiter().GetResult() keeps the original exception type.
        /// </summary>
        public byte[] getWireFeederData()
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<byte[]>(1118, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, null).GetAwaiter().GetResult();
        }
    
        /// <summary>
        /// Timeout and token both passed as Some.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getWireFeederDataAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(1118, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking with a timeout; failures arrive as AggregateException.
        /// </summary>
        public byte[] getWireFeederData(System.Int32 timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<byte[]>(1118, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), null).Result;
        }
    
        /// <summary>
        /// String-returning form for identifier 1118 with no timeout.
        /// </summary>
        public System.Threading.Tasks.Task<System.String> getWireFeederData_AsTextAsync(System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.String>(1118, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking text form, no timeout, waiting through .Result.
        /// </summary>
        public System.String getWireFeederData_AsText()
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.String>(1118, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>)null, null).Result;
        }
    
        /// <summary>
        /// Text form with timeout and token.
        /// </summary>
        public System.Threading.Tasks.Task<System.String> getWireFeederData_AsTextAsync(System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.String>(1118, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking text form with a timeout; the last getWireFeederData overload.
        /// </summary>
        public System.String getWireFeederData_AsText(System.Int32 timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.String>(1118, (IEnumerable<System.Object>)(FSharpList<System.Object>.Empty), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), null).Result;
        }
    
        /// <summary>
        /// The first call here that sends an argument. FSharpList.Cons(licenseData, Empty) builds a
        /// one-element list, and licenseData is added as an object element without any check, so a
        /// null array goes in as is. The result type is UInt32, and this function has no _AsText
        /// overloads.
        /// </summary>
        public System.Threading.Tasks.Task<System.UInt32> handleLicense_FTSAsync(byte[] licenseData, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.UInt32>(24, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(licenseData, FSharpList<System.Object>.Empty)), nj, ni, (FSharpOption<System.Int32>)null, (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking, no timeout; identifier 24 is used by all four handleLicense_FTS overloads, and
        /// the same single-element list is built each time.
        /// </summary>
        public System.UInt32 handleLicense_FTS(byte[] licenseData)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.UInt32>(24, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(licenseData, FSharpList<System.Object>.Empty)), nj, ni, (FSharpOption<System.Int32>)null, null).GetAwaiter().GetResult();
        }
    
        /// <summary>
        /// licenseData comes first, then the timeout; only licenseData becomes a list element,
        /// while the timeout and token travel as options.
        /// </summary>
        public System.Threading.Tasks.Task<System.UInt32> handleLicense_FTSAsync(byte[] licenseData, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.UInt32>(24, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(licenseData, FSharpList<System.Object>.Empty)), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking with a timeout; a failing task surfaces as AggregateException through .Result.
        /// </summary>
        public System.UInt32 handleLicense_FTS(byte[] licenseData, System.Int32 timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.UInt32>(24, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(licenseData, FSharpList<System.Object>.Empty)), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), null).Result;
        }
    
        /// <summary>
        /// Identifier 4 takes one argument: id is placed in a one-element list exactly as
        /// licenseData is above. The result is byte[], so text overloads follow.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(id, FSharpList<System.Object>.Empty)), nj, ni, (FSharpOption<System.Int32>)null, (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking, no timeout; waits with GetAwaiter().GetResult(), so failures keep their own
        /// exception type.
        /// </summary>
        public byte[] identifier(byte[] id)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(id, FSharpList<System.Object>.Empty)), nj, ni, (FSharpOption<System.Int32>)null, null).GetAwaiter().GetResult();
        }
    
        /// <summary>
        /// Adds Some(timeout) and Some(cancel); the argument list is still just id.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> identifierAsync(byte[] id, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(id, FSharpList<System.Object>.Empty)), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking with a timeout; .Result wraps errors in AggregateException.
        /// </summary>
        public byte[] identifier(byte[] id, System.Int32 timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<byte[]>(4, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(id, FSharpList<System.Object>.Empty)), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), null).Result;
        }
    
        /// <summary>
        /// Same identifier 4 and the same id argument as identifierAsync; only String is requested
        /// as the result type.
        /// </summary>
        public System.Threading.Tasks.Task<System.String> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.String>(4, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(id, FSharpList<System.Object>.Empty)), nj, ni, (FSharpOption<System.Int32>)null, (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking text form with no timeout; uses .Result, unlike identifier(byte[]).
        /// </summary>
        public System.String identifier_AsText(byte[] id)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.String>(4, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(id, FSharpList<System.Object>.Empty)), nj, ni, (FSharpOption<System.Int32>)null, null).Result;
        }
    
        /// <summary>
        /// Text form with both options set.
        /// </summary>
        public System.Threading.Tasks.Task<System.String> identifier_AsTextAsync(byte[] id, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.String>(4, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(id, FSharpList<System.Object>.Empty)), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking text form with a timeout, waiting through .Result.
        /// </summary>
        public System.String identifier_AsText(byte[] id, System.Int32 timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.String>(4, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(id, FSharpList<System.Object>.Empty)), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), null).Result;
        }
    
        /// <summary>
        /// Three nested Cons calls build the argument list. Cons(symKeys, Cons(eccKeys,
        /// Cons(serverCert, Empty))) enumerates as symKeys, eccKeys, serverCert. Arguments are
        /// positional, so reordering the parameters or the Cons nesting changes what the remote
        /// side receives. Identifier 19 returns a UInt32 and has no _AsText overloads.
        /// </summary>
        public System.Threading.Tasks.Task<System.UInt32> importR1Message_FTSAsync(byte[] symKeys, byte[] eccKeys, byte[] serverCert, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.UInt32>(19, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(symKeys, FSharpList<System.Object>.Cons(eccKeys, FSharpList<System.Object>.Cons(serverCert, FSharpList<System.Object>.Empty)))), nj, ni, (FSharpOption<System.Int32>)null, (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking, no timeout; the three arrays go in the same order, and
        /// GetAwaiter().GetResult() rethrows the original exception.
        /// </summary>
        public System.UInt32 importR1Message_FTS(byte[] symKeys, byte[] eccKeys, byte[] serverCert)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.UInt32>(19, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(symKeys, FSharpList<System.Object>.Cons(eccKeys, FSharpList<System.Object>.Cons(serverCert, FSharpList<System.Object>.Empty)))), nj, ni, (FSharpOption<System.Int32>)null, null).GetAwaiter().GetResult();
        }
    
        /// <summary>
        /// Same three-element list plus Some(timeout) and Some(cancel).
        /// </summary>
        public System.Threading.Tasks.Task<System.UInt32> importR1Message_FTSAsync(byte[] symKeys, byte[] eccKeys, byte[] serverCert, System.Int32 timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = nh;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)s.cnn).ClientFunctionCallTaskAsync<System.UInt32>(19, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(symKeys, FSharpList<System.Object>.Cons(eccKeys, FSharpList<System.Object>.Cons(serverCert, FSharpList<System.Object>.Empty)))), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), (FSharpOption<System.Threading.CancellationToken>.Some(cancel)));
        }
    
        /// <summary>
        /// Blocking with a timeout; the last overload here, and like every timed blocking call it
        /// waits with .Result, so failures arrive as AggregateException.
        /// </summary>
        public System.UInt32 importR1Message_FTS(byte[] symKeys, byte[] eccKeys, byte[] serverCert, System.Int32 timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<System.UInt32>(19, (IEnumerable<System.Object>)(FSharpList<System.Object>.Cons(symKeys, FSharpList<System.Object>.Cons(eccKeys, FSharpList<System.Object>.Cons(serverCert, FSharpList<System.Object>.Empty)))), nj, ni, (FSharpOption<System.Int32>.Some(timeout)), null).Result;
        }
    }
}

#pragma warning restore 1591
