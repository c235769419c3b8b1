/*
 * Exposes device functions and tags as ordinary blocking methods on Steuerungseinheit_MCU. Each
 * function wrapper casts cnn to ITelmeRixCommunicationCS and packs its arguments, in order, into
 * an F# list of boxed objects. It then passes a fixed numeric function id and the expected result
 * type to FunctionCallTaskAsync and waits on the returned task. The tag accessors at the end work
 * the same way through SetTagTaskAsync and GetTagTaskAsync, keyed by a tag number, with timeout
 * and cancellation wrapped as F# options. No state is kept here between calls, and the methods
 * need no particular call order.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System.Threading;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    #region 'Devices'
    #region 'Steuerungseinheit_MCU'

    /// <summary>
    /// <para>  Implements the wire communication for the Steuerungseinheit_MCU</para>
    /// </summary>
    public partial class Steuerungseinheit_MCU
    {
        #region Frame types and pragma

        /// <summary>
        /// Calls function id 1 with a one-element argument list. The Unit type argument means no
        /// payload comes back, so the result is dropped. GetAwaiter().GetResult() blocks the
        /// calling thread until the task completes, and it rethrows a failure as the task's own
        /// exception rather than an AggregateException.
        /// </summary>
        public void setStatemachineData(byte[] stateMachinedata)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Unit>(
                1, FSharpList<object>.Cons((object)stateMachinedata,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();

        }

        /// <summary>
        /// Same shape as setStatemachineData, using id 2. The byte array is the only list element.
        /// </summary>
        public void setSynergicData(byte[] synergicData)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Unit>(
                2, FSharpList<object>.Cons((object)synergicData,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();

        }

        /// <summary>
        /// Id 3 writes the metadata. Reading it back goes through synergicMetadata, which uses the
        /// separate id 75.
        /// </summary>
        public void setSynergicMetadata(byte[] synergicMetadata)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Unit>(
                3, FSharpList<object>.Cons((object)synergicMetadata,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();

        }

        /// <summary>
        /// Unlike the setters above, this returns the Int32 the call yields for id 76, passed
        /// through with no check here.
        /// </summary>
        public int setSynergicSet(byte[] synergicSet)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(
                76, FSharpList<object>.Cons((object)synergicSet,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the UInt32 result of function 177 unchanged. The matching reads are time (36)
        /// and timezones (175).
        /// </summary>
        public UInt32 setTimeSettings(byte[] settings)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<UInt32>(
                177, FSharpList<object>.Cons((object)settings,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The lower-case name stands as it is. It sends value as the single argument of function
        /// 154.
        /// </summary>
        public Int32 settorchdata(byte[] value)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(
                154, FSharpList<object>.Cons((object)value,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 39 takes the array exactly as given. No parsing or validation of its content
        /// happens here.
        /// </summary>
        public int setupDevicePriority(byte[] priorityXML)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(
                39, FSharpList<object>.Cons((object)priorityXML,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Writes through id 125. systemProperties reads back through the neighbouring id 126.
        /// </summary>
        public Int32 setupSystemProperties(byte[] propertiesXML)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(
                125, FSharpList<object>.Cons((object)propertiesXML,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 88 returns Unit, so any outcome beyond an exception is not visible to the
        /// caller.
        /// </summary>
        public void setupTermination(byte[] terminationXML)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Unit>(
                88, FSharpList<object>.Cons((object)terminationXML,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();

        }

        /// <summary>
        /// Nested Cons builds the list [userDbFileId; roleDbFileId], so the parameter order is the
        /// order passed to FunctionCallTaskAsync. Swapping the nesting would swap the arguments.
        /// </summary>
        public Int32 setUserDbData(byte[] userDbFileId, byte[] roleDbFileId)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(
                146, FSharpList<object>.Cons((object)userDbFileId,
                FSharpList<object>.Cons((object)roleDbFileId,
                FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Has the same two-array argument shape as setUserDbData, but calls function 136 instead
        /// of 146. They are distinct calls, not aliases.
        /// </summary>
        public Int32 setUserDbData_deprecated(byte[] userDb, byte[] roleDb)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(
                136, FSharpList<object>.Cons((object)userDb,
                FSharpList<object>.Cons((object)roleDb,
                FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The list is [cert; key] for function 83. The caller's arrays go into the list as given.
        /// </summary>
        public Int32 setVPNCert_FTS(byte[] cert, byte[] key)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(
                83, FSharpList<object>.Cons((object)cert,
                FSharpList<object>.Cons((object)key,
                FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Single-argument function 51 with no result.
        /// </summary>
        public void setWFConfigDetails(byte[] configData)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Unit>(
                51, FSharpList<object>.Cons((object)configData,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();

        }

        /// <summary>
        /// Function 166 receives countryCode as its only element. Its length and content are not
        /// checked here.
        /// </summary>
        public void setWiFiCountryCode(byte[] countryCode)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Unit>(
                166, FSharpList<object>.Cons((object)countryCode,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();

        }

        /// <summary>
        /// enable is an int boxed to object, so this list element is an Int32 rather than the byte
        /// array most calls here send.
        /// </summary>
        public void setWiFiEnabled(int enable)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Unit>(
                162, FSharpList<object>.Cons((object)enable,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();

        }

        /// <summary>
        /// The list is [ssid; settings] for function 169, and the UInt32 result is returned as is.
        /// </summary>
        public UInt32 setWiFiSettings(byte[] ssid, byte[] settings)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<UInt32>(
                169, FSharpList<object>.Cons((object)ssid,
                FSharpList<object>.Cons((object)settings,
                FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Builds a three-element list with nested Cons. For example, wizardUID 5 and pageNumber 2
        /// give [5; 2; parameters] for function 79. startWizard uses the neighbouring id 80.
        /// </summary>
        public Int32 setWizardPage(int wizardUID, int pageNumber, byte[] parameters)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(
                79, FSharpList<object>.Cons((object)wizardUID,
                FSharpList<object>.Cons((object)pageNumber,
                FSharpList<object>.Cons((object)parameters,
                FSharpList<object>.Empty))), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// timeoutMs is boxed as a UInt32 and sent only as the second list element of function 178.
        /// This method adds no bound of its own on how long GetResult waits.
        /// </summary>
        public int startNTPServerTest(byte[] ntpAddress, uint timeoutMs)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(
                178, FSharpList<object>.Cons((object)ntpAddress,
                FSharpList<object>.Cons((object)timeoutMs,
                FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// FSharpList&lt;object&gt;.Empty sends function 181 with no arguments.
        /// </summary>
        public int startWiFiScan()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(181, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The list is [wizardType; parameters] for function 80. The Int32 result is passed back
        /// untouched.
        /// </summary>
        public int startWizard(int wizardType, byte[] parameters)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(
                80, FSharpList<object>.Cons((object)wizardType,
                FSharpList<object>.Cons((object)parameters,
                FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// filename comes first and data second in the list for function 128.
        /// </summary>
        public Int32 storeDatafile(byte[] filename, byte[] data)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(
                128, FSharpList<object>.Cons((object)filename,
                FSharpList<object>.Cons((object)data,
                FSharpList<object>.Empty)), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Sends jobData to function 93 and returns its UInt32 result.
        /// </summary>
        public uint storeJobs(byte[] jobData)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<UInt32>(
                93, FSharpList<object>.Cons((object)jobData,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 148 takes no arguments and returns Unit, so the call only blocks until
        /// completion.
        /// </summary>
        public void switchUiToMyprofile()
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Unit>(148, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();

        }

        /// <summary>
        /// Returns the byte array produced for function 74 unchanged. Any decoding is left to the
        /// caller.
        /// </summary>
        public byte[] synergicIDList(byte[] query)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                74, FSharpList<object>.Cons((object)query,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Reads with id 75, which differs from the id 3 used by setSynergicMetadata to write.
        /// </summary>
        public byte[] synergicMetadata(byte[] query)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                75, FSharpList<object>.Cons((object)query,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameterless read through id 82. setSynergicSet writes through id 76.
        /// </summary>
        public byte[] synergicSet()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(82, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 190 with an empty argument list, returning raw bytes.
        /// </summary>
        public byte[] systemCapabilities()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(190, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Reads through id 126, the neighbour of setupSystemProperties at 125.
        /// </summary>
        public byte[] systemProperties()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(126, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 145 deletes by fileId. tempFileWriteChunk uses the neighbouring id 144 with the
        /// same identifier.
        /// </summary>
        public uint tempFileDelete(byte[] fileId)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<UInt32>(
                145, FSharpList<object>.Cons((object)fileId,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The list is [fileId; data; encrypt], with encrypt boxed as an Int32. Nothing here tracks
        /// chunk order or offsets, so each call sends just the data it is given.
        /// </summary>
        public uint tempFileWriteChunk(byte[] fileId, byte[] data, int encrypt)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<UInt32>(
                144, FSharpList<object>.Cons((object)fileId,
                FSharpList<object>.Cons((object)data,
                FSharpList<object>.Cons((object)encrypt,
                FSharpList<object>.Empty))), null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameterless function 36, returning the raw bytes.
        /// </summary>
        public byte[] time()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(36, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 175 returns its result as an undecoded byte array.
        /// </summary>
        public byte[] timezones()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(175, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 129 takes no arguments, and its Int32 result is returned as is.
        /// </summary>
        public int updateSynergicDB()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(129, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameterless function 37, returning bytes.
        /// </summary>
        public byte[] usbDeviceListXML()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(37, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Sends eventData to function 106 and discards the Unit result.
        /// </summary>
        public void VNCEvent(byte[] eventData)
        {
            ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Unit>(
                106, FSharpList<object>.Cons((object)eventData,
                FSharpList<object>.Empty), null, null).GetAwaiter().GetResult();

        }

        /// <summary>
        /// Function 107 takes no arguments and returns raw bytes.
        /// </summary>
        public byte[] VNCImageFormat()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(107, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 108 returns a UInt32 directly.
        /// </summary>
        public UInt32 VNCProtocolVersion()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<UInt32>(108, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Function 77 takes no arguments and returns its Int32 result unchanged.
        /// </summary>
        public int websitePasswordReset()
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Int32>(77, FSharpList<object>.Empty, null, null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Writes tag 1 through SetTagTaskAsync, leaving the timeout null and wrapping the token in
        /// FSharpOption.Some. This overload therefore always supplies cancellation. The number 1
        /// goes to the tag call, not to FunctionCallTaskAsync as it does in setStatemachineData.
        /// The result's Value is read and discarded.
        /// </summary>
        public void set_fd_limiter(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(1, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Same as the overload above, but the timeout is wrapped in Some, so both options are
        /// supplied.
        /// </summary>
        public void set_fd_limiter(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(1, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Passes null for both timeout and cancellation and returns the completed result's Value
        /// as a float.
        /// </summary>
        public float get_fd_limiter()
        {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(1, null, null).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Supplies both the timeout and the token as Some. Otherwise it matches the parameterless
        /// getter for tag 1.
        /// </summary>
        public float get_fd_limiter(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(1, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 2 follows the same four-method pattern as tag 1: two setters and two getters
        /// differing only in whether a timeout is passed.
        /// </summary>
        public void set_cooler_filtertime(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(2, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_cooler_filtertime(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(2, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 2 with no timeout or cancellation supplied.
        /// </summary>
        public float get_cooler_filtertime()
        {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(2, null, null).GetAwaiter().GetResult().Value;
        }

        public float get_cooler_filtertime(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(2, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Tag 3 repeats the pattern. Every accessor here passes the literal 3 to the tag calls.
        /// </summary>
        public void set_main_processphase(float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(3, value, null, FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        public void set_main_processphase(float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(3, value, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        /// <summary>
        /// Reads tag 3 with both options null and returns Value as a float.
        /// </summary>
        public float get_main_processphase()
        {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(3, null, null).GetAwaiter().GetResult().Value;
        }

        public float get_main_processphase(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(3, FSharpOption<int>.Some(timeout), FSharpOption<System.Threading.CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
        }

        #endregion
    }
    #endregion
    #endregion
}
