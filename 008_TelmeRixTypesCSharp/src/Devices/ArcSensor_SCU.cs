/*
 * Wraps one device connection in blocking C# methods that forward numbered remote function calls
 * and read or write numbered float tags. A function-call method casts the stored connection to
 * ITelmeRixCommunicationCS, packs its parameters into an F# list in parameter order, and blocks on
 * FunctionCallTaskAsync until a typed reply (byte[], int, uint or Unit) arrives. Tag methods come
 * in groups of four per named tag: a setter and a getter, each with and without a timeout, all
 * going through SetTagTaskAsync or GetTagTaskAsync. setTag and getTag take the tag number from the
 * caller instead. The only state is the connection field, which every call reads and Dispose
 * releases; nothing in this class requires calls in a particular order.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    [Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public partial class ArcSensor_SCU : global::System.IDisposable
    {
        /// <summary>
        /// The one connection all methods talk through. Calls cast it to ITelmeRixCommunicationCS
        /// and Dispose casts it to IDisposable, so the object given to the constructor must
        /// implement both, or those calls throw InvalidCastException. Being internal, other code in
        /// the same assembly can reach this exact connection and share it with this instance.
        /// </summary>
        internal TelmeRixCommunication cnn;

        /// <summary>
        /// Stores the connection without any check. A null argument is accepted. Later calls then
        /// cast null to the interface and throw NullReferenceException when invoking it, while
        /// Dispose passes null through its ?. and does nothing.
        /// </summary>
        public ArcSensor_SCU(TelmeRixCommunication cnn)
        {
            // The connection is kept as given rather than created here. Dispose still closes it,
            // so disposing this instance also ends the connection for any other code holding the
            // same object.
            this.cnn = cnn;
        }

        /// <summary>
        /// Sends the caller's byte array as the only element of a one-item F# list and waits for a
        /// Unit reply, so nothing comes back. GetAwaiter().GetResult() blocks this thread until the
        /// call completes and rethrows a failure as its original exception, not wrapped in an
        /// AggregateException. The two trailing arguments are passed as null here and in every
        /// other function call of this class.
        /// </summary>
        public void adjustOffset(byte[] number)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(31, FSharpList<object>.Cons(number, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// With no parameters, the argument list is FSharpList&lt;object&gt;.Empty. The reply comes
        /// back typed as byte[], and its layout is defined by the remote side; this method does not
        /// inspect it. setArticlenumber is the writing counterpart by name and returns an int
        /// instead.
        /// </summary>
        public byte[] articlenumber()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(115, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Uses the same empty-list pattern as articlenumber. setDate, further down, sends a byte[]
        /// and gets a uint back; nothing in this class converts between what date returns and what
        /// setDate expects.
        /// </summary>
        public byte[] date()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(12, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The int reply is handed back unchanged. This class gives no meaning to zero or to any
        /// other value, so the caller must decide which results count as success.
        /// </summary>
        public int deleteSSID(byte[] ssid)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(167, FSharpList<object>.Cons(ssid, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Puts echoString into the list as its single element and returns whatever byte[] the
        /// reply holds. A null or empty array is placed in the list like any other reference,
        /// because FSharpList.Cons accepts any object, including null.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(14, FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Forwards errorData unchanged as the one list element and returns the reply bytes. No
        /// decoding or text conversion happens here, despite the method name.
        /// </summary>
        public byte[] errorText(byte[] errorData)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(110, FSharpList<object>.Cons(errorData, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Reads with an empty list. setGastype writes through its own function number and returns
        /// an int, so a read-then-write round trip takes two separate blocking calls.
        /// </summary>
        public byte[] gastype()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(184, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Returns the combined reply as raw bytes. The writing side, setDeviceDetails, returns
        /// Unit, so a write is confirmed only by the absence of an exception, not by a reply value.
        /// </summary>
        public byte[] getAllDeviceDetails()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(87, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Builds a two-element list. Cons(type, Cons(pic, Empty)) yields [type; pic], so the outer
        /// Cons supplies the first element; swapping the nesting would swap the order the remote
        /// side receives.
        /// </summary>
        public byte[] getClientPic(byte[] type, byte[] pic)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(89, FSharpList<object>.Cons(type, FSharpList<object>.Cons(pic, FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Takes no arguments and returns raw bytes. The per-network details come from
        /// getWiFiSettings, which needs an ssid.
        /// </summary>
        public byte[] getConfiguredWifiNetworks()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(158, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// A plain read with an empty list. Its reply is independent of isWiFiEnabled and
        /// isWiFiReady, which return int through their own function numbers.
        /// </summary>
        public byte[] getCurrentWiFiStatus()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(168, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Both uint parameters are boxed into the object list as UInt32, in the order offset then
        /// type. For example, getDataFile(0, 3) sends [0u; 3u]. The order here is the reverse of
        /// getClientPic, where type comes first. Changing a parameter from uint to int would change
        /// the boxed runtime type the list carries.
        /// </summary>
        public byte[] getDataFile(uint offset, uint type)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(92, FSharpList<object>.Cons(offset, FSharpList<object>.Cons(type, FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Reads with an empty list. getIPSettings and setIPSettings, below, take a uint
        /// portNumber; this method takes none.
        /// </summary>
        public byte[] getIPInterfaces()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(170, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// portNumber travels boxed as UInt32. setIPSettings sends the same uint first, followed by
        /// the settings bytes, so the two calls use the same port argument in the same position.
        /// </summary>
        public byte[] getIPSettings(uint portNumber)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(171, FSharpList<object>.Cons(portNumber, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Returns raw bytes. handleLicense_FTS is the sending side and answers with a uint
        /// instead.
        /// </summary>
        public byte[] getLicense_FTS()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(28, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// A read with no arguments. setLocationData writes the matching data and returns an int
        /// result.
        /// </summary>
        public byte[] getLocationData()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(156, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Mixes two integer widths in one list. fileIndex is boxed as UInt64 and offset as UInt32,
        /// so getLogFileData(5, 1024) sends [5UL; 1024u]. Passing an int literal still compiles,
        /// because C# widens it to the declared parameter type before boxing.
        /// </summary>
        public byte[] getLogFileData(ulong fileIndex, uint offset)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(97, FSharpList<object>.Cons(fileIndex, FSharpList<object>.Cons(offset, FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Takes no arguments and returns raw bytes. Nothing here ties its reply to the fileIndex
        /// expected by getLogFileData; any such use is up to the caller.
        /// </summary>
        public byte[] getLogFileRange()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(96, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Empty-list read returning bytes. It sends no user identifier, so the reply depends only
        /// on the connection it runs over.
        /// </summary>
        public byte[] getMyPermissions()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(147, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Like getMyPermissions, it passes no user argument and returns raw bytes for the session
        /// this connection represents.
        /// </summary>
        public byte[] getMyUserAndRoleData()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(152, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// handle is boxed as Int32. startNTPServerTest also returns an int, but this class keeps
        /// no value between the two calls, so the caller must pass the handle it wants queried.
        /// </summary>
        public byte[] getNTPServerTestStatus(int handle)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(179, FSharpList<object>.Cons(handle, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends datacontrol as the single list element and returns the reply bytes unchanged.
        /// </summary>
        public byte[] getProcSysVar(byte[] datacontrol)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(16, FSharpList<object>.Cons(datacontrol, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Returns raw bytes and does not start anything. startWiFiScan is a separate call, and
        /// nothing here waits between the two.
        /// </summary>
        public byte[] getScanResults()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(159, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// An empty-list read. setVPNCert_FTS, further down, sends a cert and key pair through a
        /// different function number.
        /// </summary>
        public byte[] getServerCert_FTS()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(10, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Returns raw bytes. setTimeSettings takes a byte[] and replies with a uint, so reading
        /// and writing use different reply types.
        /// </summary>
        public byte[] getTimeSettings()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(176, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Singular form, with its own function number. getWiFiCountryCodes, just below, is a
        /// different call, and the two are easy to mix up.
        /// </summary>
        public byte[] getWiFiCountryCode()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(165, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Plural form. It returns the reply bytes as a whole, and setWiFiCountryCode sends a
        /// single code back.
        /// </summary>
        public byte[] getWiFiCountryCodes()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(164, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends the ssid bytes as the one list element. setWiFiSettings sends the same ssid first,
        /// followed by settings, and deleteSSID takes it alone.
        /// </summary>
        public byte[] getWiFiSettings(byte[] ssid)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(160, FSharpList<object>.Cons(ssid, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends licenseData and returns the reply as uint. A value the remote side reports is
        /// passed back as a number, not raised as an exception, so the caller must check it.
        /// </summary>
        public uint handleLicense_FTS(byte[] licenseData)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(24, FSharpList<object>.Cons(licenseData, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends id as the single element and returns the reply bytes; nothing is cached between
        /// calls.
        /// </summary>
        public byte[] identifier(byte[] id)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(4, FSharpList<object>.Cons(id, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Returns raw version bytes. platformVersion is a separate call with its own function
        /// number.
        /// </summary>
        public byte[] imageVersion()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(102, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Returns int rather than bool. The caller must decide which values mean enabled, and
        /// setWiFiEnabled takes an int as well.
        /// </summary>
        public int isWiFiEnabled()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(161, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The same int-typed status pattern as isWiFiEnabled, through its own function number.
        /// </summary>
        public int isWiFiReady()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(163, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends nothing and waits for a Unit reply. Nothing in this class schedules it, so any
        /// repetition is up to the caller, and a failure surfaces as the rethrown exception from
        /// GetResult.
        /// </summary>
        public void keepAlive()
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(5, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// userId is forwarded as bytes, and the int reply is returned as is.
        /// </summary>
        public int logoutUiUser(byte[] userId)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(143, FSharpList<object>.Cons(userId, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The capital M differs from the other method names, but callers must use it as written.
        /// It builds a two-element list, [errorNr; arg], and returns the reply bytes.
        /// </summary>
        public byte[] ModifyTestErrStatus(byte[] errorNr, byte[] arg)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(155, FSharpList<object>.Cons(errorNr, FSharpList<object>.Cons(arg, FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The list mixes a boxed UInt32 and a byte array, [notifyNumber; arg2]; for example,
        /// notifyFunction(2, payload) sends [2u; payload]. The reply is Unit, so nothing comes
        /// back.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(15, FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// A plain read. setPartnumber is the writer and returns an int.
        /// </summary>
        public byte[] partnumber()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(113, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Another empty-list version read, separate from imageVersion.
        /// </summary>
        public byte[] platformVersion()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(127, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends no arguments and expects Unit. The only feedback is whether GetResult throws.
        /// </summary>
        public void quitError()
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(111, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The same shape as quitError, with its own function number; neither call affects the
        /// other here.
        /// </summary>
        public void quitWarning()
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(153, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// registerXml is already bytes. No text encoding is applied here, so the caller chooses
        /// the encoding before calling.
        /// </summary>
        public int registerObserver(byte[] registerXml)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(138, FSharpList<object>.Cons(registerXml, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Forwards routeInfo as the single element and returns the reply bytes unchanged.
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(99, FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The writing side of articlenumber. It returns an int, while the reader returns bytes.
        /// </summary>
        public int setArticlenumber(byte[] articleNumber)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(114, FSharpList<object>.Cons(articleNumber, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends the date bytes and returns a uint. The reply type differs from the int returned by
        /// setArticlenumber and similar setters, so callers cannot treat all setter results alike.
        /// </summary>
        public uint setDate(byte[] date)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(13, FSharpList<object>.Cons(date, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Returns Unit. Unlike most setters in this class, it gives the caller no status value.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(7, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends gastype bytes and returns an int. gastype() reads back through a different
        /// function number.
        /// </summary>
        public int setGastype(byte[] gastype)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(185, FSharpList<object>.Cons(gastype, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Two-element list in the order [portNumber; settings], with portNumber boxed as UInt32.
        /// The uint reply is returned unchanged.
        /// </summary>
        public uint setIPSettings(uint portNumber, byte[] settings)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(172, FSharpList<object>.Cons(portNumber, FSharpList<object>.Cons(settings, FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends the location bytes and returns the int reply.
        /// </summary>
        public int setLocationData(byte[] locationData)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(157, FSharpList<object>.Cons(locationData, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// The parameter has the same name as the one in setDeviceDetails, but this method calls a
        /// different function number. Renaming the parameter would not change what is sent.
        /// </summary>
        public void setNotificationSetup(byte[] deviceDetails)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(8, FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends partNumber and returns an int. Unlike the tag setters, the value travels as bytes
        /// rather than as a float.
        /// </summary>
        public int setPartnumber(byte[] partNumber)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(112, FSharpList<object>.Cons(partNumber, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Despite the parameter name, value is a byte array, not a number. It goes into the list
        /// as is, and the int reply is returned.
        /// </summary>
        public int setResistance(byte[] value)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(173, FSharpList<object>.Cons(value, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends settings bytes and returns a uint. getTimeSettings and timezones are the related
        /// reads.
        /// </summary>
        public uint setTimeSettings(byte[] settings)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(177, FSharpList<object>.Cons(settings, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Forwards terminationXML as bytes with no encoding step and expects Unit.
        /// </summary>
        public void setupTermination(byte[] terminationXML)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(88, FSharpList<object>.Cons(terminationXML, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Two-element list, [userDbFileId; roleDbFileId], so the user identifier must come first.
        /// The int reply is returned unchanged.
        /// </summary>
        public int setUserDbData(byte[] userDbFileId, byte[] roleDbFileId)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(146, FSharpList<object>.Cons(userDbFileId, FSharpList<object>.Cons(roleDbFileId, FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Puts cert before key in the list. Swapping the arguments at a call site would still
        /// compile, because both are byte[], but would send them in swapped positions.
        /// </summary>
        public int setVPNCert_FTS(byte[] cert, byte[] key)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(83, FSharpList<object>.Cons(cert, FSharpList<object>.Cons(key, FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends the code bytes and expects Unit. getWiFiCountryCode reads back the value that is
        /// set.
        /// </summary>
        public void setWiFiCountryCode(byte[] countryCode)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(166, FSharpList<object>.Cons(countryCode, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// enable is boxed as Int32. The method accepts any int, not only 0 or 1, and forwards it
        /// unchanged.
        /// </summary>
        public void setWiFiEnabled(int enable)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<global::Microsoft.FSharp.Core.Unit>(162, FSharpList<object>.Cons(enable, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends [ssid; settings] and returns a uint, while getWiFiSettings takes only the ssid and
        /// returns bytes.
        /// </summary>
        public uint setWiFiSettings(byte[] ssid, byte[] settings)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(169, FSharpList<object>.Cons(ssid, FSharpList<object>.Cons(settings, FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Writes wiretype bytes and returns an int. wiretype() reads back through a different
        /// function number.
        /// </summary>
        public int setWiretype(byte[] wiretype)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(183, FSharpList<object>.Cons(wiretype, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// timeoutMs travels as a boxed UInt32 argument inside the list, unlike tag timeouts, which
        /// go as a separate FSharpOption. For example, startNTPServerTest(addr, 2000) sends [addr;
        /// 2000u]. The method blocks until the start call itself returns.
        /// </summary>
        public int startNTPServerTest(byte[] ntpAddress, uint timeoutMs)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(178, FSharpList<object>.Cons(ntpAddress, FSharpList<object>.Cons(timeoutMs, FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Returns an int as soon as the start call replies. Results are fetched separately through
        /// getScanResults.
        /// </summary>
        public int startWiFiScan()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(181, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Returns raw capability bytes; this method does no parsing.
        /// </summary>
        public byte[] systemCapabilities()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(190, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Sends fileId and returns a uint, matching the reply type of tempFileWriteChunk.
        /// </summary>
        public uint tempFileDelete(byte[] fileId)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(145, FSharpList<object>.Cons(fileId, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Three-element list in the order [fileId; data; encrypt], with encrypt boxed as Int32.
        /// For example, tempFileWriteChunk(id, chunk, 1) sends [id; chunk; 1]. Each call sends one
        /// chunk; nothing here splits data or tracks offsets.
        /// </summary>
        public uint tempFileWriteChunk(byte[] fileId, byte[] data, int encrypt)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(144, FSharpList<object>.Cons(fileId, FSharpList<object>.Cons(data, FSharpList<object>.Cons(encrypt, FSharpList<object>.Empty))), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// An empty-list read returning bytes, separate from date().
        /// </summary>
        public byte[] time()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(36, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Returns raw bytes; no list of time zones is parsed here.
        /// </summary>
        public byte[] timezones()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(175, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// configxml is sent as bytes, and the int reply is returned unchanged.
        /// </summary>
        public int weldingSimulation(byte[] configxml)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(174, FSharpList<object>.Cons(configxml, FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }
        /// <summary>
        /// Reads back through its own function number; setWiretype is the writer.
        /// </summary>
        public byte[] wiretype()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(182, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Writes a float to tag 20. The null timeout is how F# represents None, so no timeout is
        /// given. The token is always wrapped in Some, even when it is CancellationToken.None, so
        /// the option is present either way. The call blocks until the write completes.
        /// </summary>
        public void set_dsp_rv_current(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(20, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            // Reading Value is the only use of the write result. Whatever its getter throws
            // propagates to the caller, so this line turns the returned result into either silent
            // success or an exception.
            _ = __result.Value;
        }
        /// <summary>
        /// Same as the overload above, except the timeout goes as Some(timeout). Any int, including
        /// zero or a negative value, is forwarded unchanged for the communication layer to
        /// interpret.
        /// </summary>
        public void set_dsp_rv_current(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(20, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Passes null for both options, so there is no timeout and no token. This read cannot be
        /// cancelled from here and waits as long as the communication layer takes.
        /// </summary>
        public float get_dsp_rv_current()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(20, null, null).GetAwaiter().GetResult();
            // Value supplies the float that is returned. Any exception thrown while reading it
            // reaches the caller instead of a default value.
            return result.Value;
        }
        /// <summary>
        /// The cancellable read. A cancelled token ends the blocking wait through GetResult with
        /// the exception the task carries.
        /// </summary>
        public float get_dsp_rv_current(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(20, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Same pattern on tag 21. Only the tag number differs from the dsp_rv_current group.
        /// </summary>
        public void set_dsp_rv_voltage(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(21, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_dsp_rv_voltage(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(21, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// The uncancellable read of tag 21. get_dsp_rv_voltage(500, token) is the form that bounds
        /// the wait.
        /// </summary>
        public float get_dsp_rv_voltage()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(21, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_dsp_rv_voltage(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(21, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 22. Tag numbers here are passed straight through, with no lookup table in this
        /// class, so changing the literal changes which tag is written.
        /// </summary>
        public void set_Currentflow(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(22, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_Currentflow(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(22, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 22 as a float. A caller that compares the result with == against 0f or 1f gets
        /// a match only if the reply is exactly that value.
        /// </summary>
        public float get_Currentflow()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(22, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_Currentflow(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(22, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 23 is written as a float like the others. Any whole number up to 16,777,216 fits
        /// exactly, so passing 0f or 1f is exact.
        /// </summary>
        public void set_MainSwitch(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(23, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_MainSwitch(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(23, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Uncancellable read of tag 23. Any conversion of the float to a whole number is left to
        /// the caller; for example, (int)0.9f gives 0, because casting truncates toward zero.
        /// </summary>
        public float get_MainSwitch()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(23, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_MainSwitch(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(23, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 24 is also the function number of handleLicense_FTS. The spaces do not clash,
        /// because tags go through SetTagTaskAsync and functions through FunctionCallTaskAsync.
        /// </summary>
        public void set_WeldProcessRun(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(24, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_WeldProcessRun(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(24, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 24 with no timeout or token, through GetTagTaskAsync(24, null, null).
        /// </summary>
        public float get_WeldProcessRun()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(24, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_WeldProcessRun(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(24, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 41. The value is a float, so it keeps about seven significant digits; 0.1f, for
        /// instance, is stored as roughly 0.100000001.
        /// </summary>
        public void set_dsp_rv_wire(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(41, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_dsp_rv_wire(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(41, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Uncancellable read of tag 41, identical to getTag(41).
        /// </summary>
        public float get_dsp_rv_wire()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(41, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_dsp_rv_wire(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(41, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 42, with the same four-method shape. The overload without a timeout still requires a
        /// CancellationToken, unlike the getter without arguments.
        /// </summary>
        public void set_dsp_rv_power(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(42, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_dsp_rv_power(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(42, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 42. Each call goes out to the device; nothing here caches the value.
        /// </summary>
        public float get_dsp_rv_power()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(42, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_dsp_rv_power(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(42, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 147 is also the function number of getMyPermissions. Tag and function numbers are
        /// separate, because they use different calls on the interface.
        /// </summary>
        public void set_dspstart(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(147, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_dspstart(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(147, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 147 as a float through the interface's tag read, not its function call.
        /// </summary>
        public float get_dspstart()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(147, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_dspstart(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(147, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 152 shares its number with getMyUserAndRoleData, again without conflict, because the
        /// two go through different calls.
        /// </summary>
        public void set_error(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(152, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_error(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(152, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 152. Clearing errors is a separate function call, quitError, and this getter
        /// does not trigger it.
        /// </summary>
        public float get_error()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(152, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_error(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(152, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 160, which is also getWiFiSettings' function number. Fractional values keep only
        /// float precision.
        /// </summary>
        public void set_wirediameter(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(160, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_wirediameter(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(160, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 160 as a float, unchanged.
        /// </summary>
        public float get_wirediameter()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(160, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_wirediameter(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(160, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 166. Large values lose fractions in float: 123456.78f is stored as 123456.78125,
        /// because the spacing between floats near that size is 0.0078125.
        /// </summary>
        public void set_hourmetercurrentflow(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(166, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_hourmetercurrentflow(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(166, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 166. The float result can differ slightly from the decimal value expected, as
        /// the 123456.78125 example above shows.
        /// </summary>
        public float get_hourmetercurrentflow()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(166, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_hourmetercurrentflow(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(166, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 167, which also numbers deleteSSID among the functions. Above 16,777,216, floats are
        /// spaced 2 apart, so odd whole numbers beyond that cannot be stored.
        /// </summary>
        public void set_hourmeterpoweron(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(167, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_hourmeterpoweron(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(167, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 167 as a float with no timeout or cancellation.
        /// </summary>
        public float get_hourmeterpoweron()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(167, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_hourmeterpoweron(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(167, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 172, which is also setIPSettings' function number. Write and read share the tag.
        /// </summary>
        public void set_dsp_rv_energy(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(172, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_dsp_rv_energy(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(172, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Uncancellable read of tag 172.
        /// </summary>
        public float get_dsp_rv_energy()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(172, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_dsp_rv_energy(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(172, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 190, which also numbers systemCapabilities.
        /// </summary>
        public void set_process_active(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(190, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_process_active(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(190, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 190 as a float. The value is returned exactly as received.
        /// </summary>
        public float get_process_active()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(190, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_process_active(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(190, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 231. Even a version-like number is written as a float here.
        /// </summary>
        public void set_devdetailversion(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(231, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_devdetailversion(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(231, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 231. A value like 3 comes back as 3f, and converting it is up to the caller.
        /// </summary>
        public float get_devdetailversion()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(231, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_devdetailversion(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(231, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 233. Whole numbers past 16,777,216 are not exact: 16,777,217 passed here becomes
        /// 16,777,216f before it is sent.
        /// </summary>
        public void set_seamnumber(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(233, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_seamnumber(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(233, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 233 as a float, with no rounding or conversion applied here.
        /// </summary>
        public float get_seamnumber()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(233, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_seamnumber(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(233, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 240. The setter writes whatever float it gets, with no check of range or allowed
        /// values.
        /// </summary>
        public void set_logdatachanged(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(240, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_logdatachanged(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(240, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 240. Each call queries again, because this class keeps no previous value to
        /// compare against.
        /// </summary>
        public float get_logdatachanged()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(240, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_logdatachanged(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(240, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 245 goes out as a float, so values such as 1.5f pass unchanged.
        /// </summary>
        public void set_docuintervall(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(245, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_docuintervall(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(245, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Uncancellable read of tag 245.
        /// </summary>
        public float get_docuintervall()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(245, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_docuintervall(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(245, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 277. Fractional factors are kept only to float precision before they are sent.
        /// </summary>
        public void set_mig_gasfactor(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(277, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_mig_gasfactor(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(277, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 277 through GetTagTaskAsync with both options null.
        /// </summary>
        public float get_mig_gasfactor()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(277, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_mig_gasfactor(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(277, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 279, with the same four-method pattern.
        /// </summary>
        public void set_mig_gasrv(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(279, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_mig_gasrv(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(279, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 279 as a float.
        /// </summary>
        public float get_mig_gasrv()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(279, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_mig_gasrv(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(279, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 368. A setter exists for it like for every other named tag; whether the remote side
        /// accepts the write decides whether __result.Value throws.
        /// </summary>
        public void set_MCU_temperature(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(368, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_MCU_temperature(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(368, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 368. A negative float comes back unchanged.
        /// </summary>
        public float get_MCU_temperature()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(368, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_MCU_temperature(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(368, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 377, written as a float.
        /// </summary>
        public void set_shielding_gasmeter(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(377, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_shielding_gasmeter(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(377, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 377, with the same float precision limits as the other counters.
        /// </summary>
        public float get_shielding_gasmeter()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(377, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_shielding_gasmeter(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(377, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// The tag's own name is set_r, so its setter reads set_set_r. The method still writes tag
        /// 384.
        /// </summary>
        public void set_set_r(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(384, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_set_r(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(384, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 384. The doubled set in the name comes from the tag name; this method only
        /// reads.
        /// </summary>
        public float get_set_r()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(384, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_set_r(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(384, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 401 is written like any other tag. Acknowledging warnings is the separate
        /// quitWarning function.
        /// </summary>
        public void set_warning(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(401, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_warning(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(401, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 401 as a float.
        /// </summary>
        public float get_warning()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(401, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_warning(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(401, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Tag 427, separate from the tag 152 group named error. The two are written independently.
        /// </summary>
        public void set_errorstatus(float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(427, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        public void set_errorstatus(float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(427, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Reads tag 427 as a float. Any bit or code meaning in it is left to the caller.
        /// </summary>
        public float get_errorstatus()
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(427, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        public float get_errorstatus(int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(427, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }
        /// <summary>
        /// Generic setter for any tag number. The uint is cast to int in an unchecked context (the
        /// C# default), so 4294967295u becomes -1 and 2147483648u becomes -2147483648. Values up to
        /// int.MaxValue pass unchanged, so setTag(20, v, token) does the same as
        /// set_dsp_rv_current(v, token).
        /// </summary>
        public void setTag(uint tagNumber, float value, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync((int)tagNumber, value, null, FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }
        /// <summary>
        /// Same as above with a timeout. The cast happens before the call, so a wrapped negative
        /// number is what reaches SetTagTaskAsync.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var __result = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync((int)tagNumber, value, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            _ = __result.Value;
        }

        /// <summary>
        /// Generic read with both options null, so it has neither a timeout nor a token. getTag(22)
        /// performs exactly the same call as get_Currentflow().
        /// </summary>
        public float getTag(uint tagNumber)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync((int)tagNumber, null, null).GetAwaiter().GetResult();
            return result.Value;
        }
        /// <summary>
        /// The bounded, cancellable generic read. Like the other overloads, the tag number is cast
        /// from uint to int, with wrap-around above int.MaxValue.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, global::System.Threading.CancellationToken cancel)
        {
            var result = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync((int)tagNumber, FSharpOption<int>.Some(timeout), FSharpOption<global::System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult();
            return result.Value;
        }

        /// <summary>
        /// Closes the connection this unit was opened on.
        /// </summary>
        public void Dispose()
        {
            ((global::System.IDisposable)cnn)?.Dispose();
        }
    }
}
