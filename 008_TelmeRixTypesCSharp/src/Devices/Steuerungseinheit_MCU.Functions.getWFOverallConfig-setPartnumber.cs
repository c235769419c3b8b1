/*
 * Exposes a device's remote functions as ordinary blocking C# methods, each forwarding one call
 * over the connection held in the shared cnn field, which is set elsewhere in the partial class. A
 * method picks a fixed function number, packs its parameters in declared order into an F# list,
 * and states the answer type it expects as the generic argument. The caller's thread waits until
 * that answer or an error comes back. Results go back unchanged, as raw byte arrays or integer
 * codes, and no method here keeps state between calls.
 */
namespace TelmeRixTypesCSharp.Devices {
using Microsoft.FSharp.Core;
using System;




public partial class Steuerungseinheit_MCU :
    System.IDisposable {

        /// <summary>
        /// Every method here has the same shape. It casts cnn to ITelmeRixCommunicationCS, sends
        /// one numbered call with its arguments as an F# list, then blocks the calling thread with
        /// GetAwaiter().GetResult() until the answer arrives. GetResult rethrows the task's own
        /// exception rather than an AggregateException, so callers catch link or remote errors
        /// directly.
        /// </summary>
        public byte[] getWFOverallConfig()
        {
            // The function number and the generic type argument are the only things that set this
            // call apart from its siblings. The empty F# list means the remote function gets no
            // arguments. If cnn is null, the cast yields null and the call throws
            // NullReferenceException; if cnn does not implement the interface, the cast throws
            // InvalidCastException.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(53, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public byte[] getWiFiCountryCode()
        {
            // Uses number 165, while getWiFiCountryCodes uses 164. Both return byte[], so mixing
            // the numbers up still compiles but calls the other function.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(165, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public byte[] getWiFiCountryCodes()
        {
            // Same shape as getWiFiCountryCode, so only the number 164 tells them apart.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(164, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public byte[] getWiFiSettings(byte[] ssid)
        {
            // Cons onto Empty builds a one-element list, [ssid]. The array reference goes into the
            // list as it is; no encoding or length check happens here, and a null ssid is simply
            // placed in the list.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(160, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)ssid, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public byte[] getWizardStatus(int wizardUID)
        {
            // The int is boxed, so the list holds an Int32. Changing the parameter to uint would
            // change the runtime type of the argument the call receives.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(78, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)wizardUID, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public uint handleLicense_FTS(byte[] licenseData)
        {
            // The uint answer is returned without checking its value, so callers must read the
            // code themselves.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(24, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)licenseData, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public byte[] identifier(byte[] id)
        {
            // The id bytes go out as the single argument, and the byte[] answer is returned as
            // received.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)id, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public byte[] imageVersion()
        {
            // No arguments are sent, and the raw version bytes come back undecoded.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(102, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public uint importKkom_FTS(byte[] kkom, uint cpuKeyChainNo)
        {
            // The nested Cons puts kkom at the head and cpuKeyChainNo second, giving [kkom;
            // cpuKeyChainNo]. That keeps the list in parameter order, so reordering the Cons calls
            // swaps the arguments the remote side sees.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(26, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)kkom, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)cpuKeyChainNo, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        public uint importR1Message_FTS(byte[] symKeys, byte[] eccKeys, byte[] serverCert)
        {
            // Three nested Cons calls build [symKeys; eccKeys; serverCert], outermost first. Each
            // level wraps the rest of the list, so serverCert lands last, next to Empty.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(19, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)symKeys, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)eccKeys, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)serverCert, Microsoft.FSharp.Collections.FSharpList<object>.Empty))), null, null).GetAwaiter().GetResult();
        }
        public uint importR2Message_FTS(byte[] kkom)
        {
            // Shares the kkom parameter name with importKkom_FTS but sends it alone under number
            // 23, with no key chain number.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(23, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)kkom, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public int isWiFiEnabled()
        {
            // The int is returned as-is, not turned into a bool, so callers decide which values
            // mean enabled.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(161, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public int isWiFiReady()
        {
            // Like isWiFiEnabled, this returns the raw int from a separate function number, 163.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(163, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Unit is the type argument because the call gives back no value. GetResult still blocks
        /// and rethrows, so this returns only after the remote call completes, and it throws if
        /// that call fails.
        /// </summary>
        public void keepAlive()
        {
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public byte[] languageList()
        {
            // Returns the list as undecoded bytes, and any parsing is left to the caller.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(151, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public byte[] listDatafiles()
        {
            // No arguments are sent; the byte[] answer is passed through unchanged.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(134, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public int logoutUiUser(byte[] userId)
        {
            // The userId bytes are sent as the only argument, and the int status is returned
            // without interpretation.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(143, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)userId, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public byte[] materialList(byte[] query)
        {
            // The query bytes are forwarded as is; their format is not checked here.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(71, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)query, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// diff is a signed int, so negative values go out unchanged. This uses number 68, while
        /// modifyJobloopJob uses 67 with the same parameter shape.
        /// </summary>
        public void modifyJobloop(int diff)
        {
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(68, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)diff, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same signature as modifyJobloop, so only the function number, 67, decides which remote
        /// function runs.
        /// </summary>
        public void modifyJobloopJob(int diff)
        {
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(67, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)diff, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The argument list is [tagnumber; diff], with the uint boxed first and then the int, in
        /// parameter order.
        /// </summary>
        public void modifyTag(uint tagnumber, int diff)
        {
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(33, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)tagnumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)diff, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        public uint NFCTagNotification(byte[] tagData)
        {
            // The tag bytes are forwarded, and the uint result is returned raw.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(109, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)tagData, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The list is [notifyNumber; arg2], and because the type argument is Unit, nothing is
        /// returned.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)notifyNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)arg2, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        public byte[] partnumber()
        {
            // Reads with number 113; setPartnumber at the end writes with 112.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(113, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public byte[] platformVersion()
        {
            // Returns the raw version bytes, just as imageVersion does, but under a different
            // function number.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(127, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// This void call takes no arguments; it blocks until the remote side acknowledges and
        /// rethrows any failure.
        /// </summary>
        public void quitError()
        {
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(111, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Same shape as quitError but with number 153.
        /// </summary>
        public void quitWarning()
        {
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(153, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public int registerObserver(byte[] registerXml)
        {
            // The registerXml bytes are sent untouched, and the int result comes back as received.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(138, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)registerXml, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public int removeDatafile(byte[] filename)
        {
            // The file name goes out as bytes, not as a string, so the caller chooses the
            // encoding.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(135, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)filename, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public byte[] requestJob(uint jobUid, int jobVersion)
        {
            // The arguments are [jobUid; jobVersion], a boxed uint followed by a boxed int.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(91, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)jobUid, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)jobVersion, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        public byte[] requestJobList()
        {
            // No arguments are sent; the job list comes back as undecoded bytes.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(90, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public int requestMotorAdjust(int module)
        {
            // module is boxed as Int32, and the int reply is returned without checking.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(64, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)module, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public int requestMRSlavePairing()
        {
            // This takes no arguments and returns the raw int result.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(54, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public int requestPairing()
        {
            // Same shape as requestMRSlavePairing but with number 45.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(45, Microsoft.FSharp.Collections.FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        public byte[] route(byte[] routeInfo)
        {
            // routeInfo is forwarded, and the answer bytes are returned unchanged.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)routeInfo, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public int setActiveSynergicline(uint synergicUID)
        {
            // synergicUID is boxed as UInt32 before it goes into the list.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(70, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)synergicUID, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public int setArticlenumber(byte[] articleNumber)
        {
            // Uses number 114, next to setPartnumber's 112 and partnumber's 113, all with the same
            // byte[]-in, int-out shape.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(114, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)articleNumber, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// This void call with Unit blocks until the call completes and returns no value.
        /// </summary>
        public void setClientNotificationSetup(byte[] notificationSetup)
        {
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)notificationSetup, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public uint setDate(byte[] date)
        {
            // The date is passed as raw bytes; no date type or format conversion happens here.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(13, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)date, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// This void call uses number 7 and sends the details bytes as the only argument.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public uint setIPSettings(uint portNumber, byte[] settings)
        {
            // portNumber comes first, then settings: [portNumber; settings].
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(172, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)portNumber, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)settings, Microsoft.FSharp.Collections.FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        public int setK0Percent(byte[] value)
        {
            // The value travels as bytes rather than as a number, so the caller sets its encoding.
            // This uses 41, between L0's 40 and K1's 42.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(41, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)value, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public int setK1Percent(byte[] value)
        {
            // Same shape as setK0Percent, but with number 42.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(42, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)value, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public int setL0Percent(byte[] value)
        {
            // Same shape as the K setters, but with number 40.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(40, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)value, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public int setLocationData(byte[] locationData)
        {
            // locationData is forwarded unchanged, and the int result is returned.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(157, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)locationData, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The parameter shares its name with the one in setDeviceDetails, but this call sends it
        /// under number 8 instead of 7.
        /// </summary>
        public void setNotificationSetup(byte[] deviceDetails)
        {
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(8, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)deviceDetails, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public int setParameterset(byte[] data)
        {
            // The data bytes go out as the single argument, and the int reply comes back as
            // received.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(188, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)data, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        public int setPartnumber(byte[] partNumber)
        {
            // This is the write side of partnumber. The partNumber bytes go out under 112, and the
            // int result is returned unchecked.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(112, Microsoft.FSharp.Collections.FSharpList<object>.Cons((object)partNumber, Microsoft.FSharp.Collections.FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
    }
}
