using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace TelmeRixTypesCSharp.Devices
{
    [Serializable]
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public partial class Steuerungseinheit_MCU : IDisposable
    {
        /// <summary>
        /// Connection that carries every call in this class. Each method casts it to
        /// ITelmeRixCommunicationCS, so the cast throws InvalidCastException if the assigned object
        /// does not implement that interface, and a null field makes every call throw before
        /// anything is sent.
        /// </summary>
        internal ZenroTra.TelmeRixCommunication cnn;

        /// <summary>
        /// Adds the content of a file to gas lists.
        /// Parameters:
        /// chunkInfo : byte[]
        /// Returns:
        /// int
        /// </summary>
        public int addGasChunk(byte[] chunkInfo)
        {
            // Every method follows one pattern: the first argument is the function number the
            // control unit dispatches on, and the list holds the arguments in the order the remote
            // function expects. Changing the number or reordering the list items changes which
            // function runs or how its arguments are read, with no compile-time check.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(
                142,
                ListModule.OfSeq(new object[]
                {
                    chunkInfo
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Artikelnummer kann temporaer werden
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] articlenumber()
        {
            // An empty list is still sent for functions that take no arguments, so the call
            // carries only the function number 115.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                115,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Closes a wizard via UID
        /// Parameters:
        /// wizardUID : int
        /// reason : int
        /// parameters : byte[]
        /// Returns:
        /// int
        /// </summary>
        public int closeWizard(int wizardUID, int reason, byte[] parameters)
        {
            // The three arguments must stay in this order: wizardUID, then reason, then the
            // parameters block.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(
                81,
                ListModule.OfSeq(new object[]
                {
                    wizardUID,
                    reason,
                    parameters
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// date {DD}.{MM}.{YYYY}\0
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] date()
        {
            // Per the summary, the answer is text in the form DD.MM.YYYY followed by a zero byte,
            // so a date like 05.03.2024 arrives as 11 bytes including the terminator. Callers must
            // strip the trailing zero before converting to a string.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                12,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// jobUid : uint
        /// Returns:
        /// uint
        /// </summary>
        public uint deleteJob(uint jobUid)
        {
            // The return type here is uint while EasyJobDelete, which also deletes by jobUid,
            // returns int. The generic argument must match what the device sends for function 94.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(
                94,
                ListModule.OfSeq(new object[]
                {
                    jobUid
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// ssid : byte[]
        /// Returns:
        /// int
        /// </summary>
        public int deleteSSID(byte[] ssid)
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(
                167,
                ListModule.OfSeq(new object[]
                {
                    ssid
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns all diameters with the given query parameters
        /// Parameters:
        /// query : byte[]
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] diameterList(byte[] query)
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                72,
                ListModule.OfSeq(new object[]
                {
                    query
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] dumpClientPrioMatrix()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                137,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] dumpClientPrioMatrixXML()
        {
            // Uses function 180, unlike dumpClientPrioMatrix at 137; the two are separate remote
            // functions, not one function with a format flag.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                180,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// jobUid : uint
        /// Returns:
        /// int
        /// </summary>
        public int EasyJobDelete(uint jobUid)
        {
            // EasyJobDelete, EasyJobLoad and EasyJobStore use the neighbouring numbers 63, 61 and
            // 62 and take the same single jobUid argument, so mixing up the numbers would silently
            // run a different job operation.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(
                63,
                ListModule.OfSeq(new object[]
                {
                    jobUid
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// jobUid : uint
        /// Returns:
        /// int
        /// </summary>
        public int EasyJobLoad(uint jobUid)
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(
                61,
                ListModule.OfSeq(new object[]
                {
                    jobUid
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// jobUid : uint
        /// Returns:
        /// int
        /// </summary>
        public int EasyJobStore(uint jobUid)
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(
                62,
                ListModule.OfSeq(new object[]
                {
                    jobUid
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Liefert einen Echo auf einen String (Testausgabe)
        /// Parameters:
        /// echoString : byte[]
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            // Test function that returns the sent bytes back; useful for checking that the
            // connection and the byte[] marshalling work end to end.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                14,
                ListModule.OfSeq(new object[]
                {
                    echoString
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Turns on/off input signal data and internal reglers stream
        /// Parameters:
        /// enable : int
        /// Returns:
        /// No return value.
        /// </summary>
        public void enableRealvalueStream(int enable)
        {
            // The Unit result is assigned and dropped, but GetResult still blocks until the device
            // answers, so a failed call surfaces here as an exception even though the method
            // returns nothing. Removing the wait would let the caller continue before the stream
            // state has changed.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Unit>(
                120,
                ListModule.OfSeq(new object[]
                {
                    enable
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Enables or disables the real time update of the content of the VNC buffer
        /// Parameters:
        /// enable : int
        /// Returns:
        /// No return value.
        /// </summary>
        public void enableVNCUpdates(int enable)
        {
            // Same pattern as enableRealvalueStream: the call blocks for the acknowledgement and
            // only discards the Unit value, so errors from the device still propagate to the
            // caller.
            var x = ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<Unit>(
                103,
                ListModule.OfSeq(new object[]
                {
                    enable
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// errorData : byte[]
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] errorText(byte[] errorData)
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                110,
                ListModule.OfSeq(new object[]
                {
                    errorData
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// factoryType : int
        /// Returns:
        /// int
        /// </summary>
        public int factory(int factoryType)
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<int>(
                69,
                ListModule.OfSeq(new object[]
                {
                    factoryType
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns all gases with the given query parameters
        /// Parameters:
        /// query : byte[]
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] gasList(byte[] query)
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                73,
                ListModule.OfSeq(new object[]
                {
                    query
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getAllDeviceDetails()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                87,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// type : byte[]
        /// pic : byte[]
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getClientPic(byte[] type, byte[] pic)
        {
            // Both type and pic are byte arrays and are sent in that order.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                89,
                ListModule.OfSeq(new object[]
                {
                    type,
                    pic
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getConfiguredWifiNetworks()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                158,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getControllerSerial()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                140,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getCpuId_FTS()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                22,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// uint
        /// </summary>
        public uint getCpuKeyChainNumber_FTS()
        {
            // getCpuKeyChainNumber_FTS (27) and getKeyChainNumber_FTS (20) both return uint
            // without arguments; only the function number tells them apart.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(
                27,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getCurrentWiFiStatus()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                168,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// offset : uint
        /// type : uint
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getDataFile(uint offset, uint type)
        {
            // Offset followed by type; the offset lets a large file be fetched in several calls,
            // each asking for the part that starts at the given position.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                92,
                ListModule.OfSeq(new object[]
                {
                    offset,
                    type
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// serial : byte[]
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getDeviceDetailsBySerial(byte[] serial)
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                47,
                ListModule.OfSeq(new object[]
                {
                    serial
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getIPInterfaces()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                170,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// portNumber : uint
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getIPSettings(uint portNumber)
        {
            // portNumber is boxed as uint; passing a signed value would change the encoded type.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                171,
                ListModule.OfSeq(new object[]
                {
                    portNumber
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// uint
        /// </summary>
        public uint getKeyChainNumber_FTS()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(
                20,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getLicense()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                139,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getLicense_FTS()
        {
            // getLicense uses 139 and this _FTS variant uses 28, so each name is tied to its own
            // number.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                28,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getLicenseAckMsg_FTS()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                25,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getLocationData()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                156,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// fileIndex : ulong
        /// offset : uint
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getLogFileData(ulong fileIndex, uint offset)
        {
            // fileIndex is boxed as a ulong, a 64-bit value, while offset is a uint; keeping these
            // exact types matters because the boxed type decides the encoding.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                97,
                ListModule.OfSeq(new object[]
                {
                    fileIndex,
                    offset
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getLogFileRange()
        {
            // Takes no arguments; the range it returns is what callers use to choose the fileIndex
            // values for getLogFileData.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                96,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getM1Message_FTS()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                18,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getMag02Id_FTS()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                21,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// uint
        /// </summary>
        public uint getMyClientID()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(
                116,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getMyPermissions()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                147,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getMyUserAndRoleData()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                152,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// handle : int
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getNTPServerTestStatus(int handle)
        {
            // The handle identifies an NTP server test started elsewhere; this call only reads its
            // status.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                179,
                ListModule.OfSeq(new object[]
                {
                    handle
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// uid : uint
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getParameterset(uint uid)
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                187,
                ListModule.OfSeq(new object[]
                {
                    uid
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getParametersetModel()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                189,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getScanResults()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                159,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getServerCert()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                44,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getServerCert_FTS()
        {
            // getServerCert uses function 44 and this _FTS variant uses 10; they are different
            // remote functions and must not be swapped.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                10,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// uint
        /// </summary>
        public uint getStatemachineDataCRC32()
        {
            // Returns a CRC32 checksum as a uint; comparing it with a stored value shows whether
            // the state machine data has changed without transferring the data itself.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(
                130,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// uint
        /// </summary>
        public uint getSynergicDataCRC32()
        {
            // Same as getStatemachineDataCRC32 but for synergic data, under its own function
            // number 131.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(
                131,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// requests a fromated and printable value
        /// Parameters:
        /// request : byte[]
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getTagFormattedValue(byte[] request)
        {
            // The request bytes are passed through unchanged; the formatting happens on the
            // device.
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                55,
                ListModule.OfSeq(new object[]
                {
                    request
                })
                ,null,null).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Parameters:
        /// No parameters.
        /// Returns:
        /// byte[]
        /// </summary>
        public byte[] getTimeSettings()
        {
            return ((ZenroTra.ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<byte[]>(
                176,
                ListModule.OfSeq(new object[]
                {
                }),null,null).GetAwaiter().GetResult();
        }
    }
}
