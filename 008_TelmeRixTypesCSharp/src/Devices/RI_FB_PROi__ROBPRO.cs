namespace TelmeRixTypesCSharp.Devices
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using FSharpClasses = Microsoft.FSharp.Collections;
    using FSharpIOption = Microsoft.FSharp.Core.FSharpOption<int>;
    using FSharpOption = Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>;
    using FSharpUnit = Microsoft.FSharp.Core.Unit;

    [Serializable]
    public partial class RI_FB_PROi__ROBPRO : IDisposable
    {
        #region Gekapselte Felder

        /// <summary>
        /// Every call reads the connection through this field, so it must be set before any member
        /// that uses _mcu or connection. While it is null, those members throw
        /// NullReferenceException.
        /// </summary>
        internal Steuerungseinheit_MCU _mcu = null;

        /// <summary>
        /// This is passed as the target id with every function call. It stays 0 unless set
        /// elsewhere in the class.
        /// </summary>
        internal int _clientIdTarget = 0;

        /// <summary>
        /// This is passed as the source id with every function call. It stays 0 unless set
        /// elsewhere in the class.
        /// </summary>
        internal int _clientIdSource = 0;

        public RI_FB_PROi__ROBPRO(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        // The same fields under the names the other parts of this class read.
        internal Steuerungseinheit_MCU op => _mcu;
        internal int oq => _clientIdTarget;
        internal int os => _clientIdSource;

        #endregion


        #region Propertys

        /// <summary>
        /// This exposes the unit the device was bound to. It can be null until assigned.
        /// </summary>
        public Steuerungseinheit_MCU mcu
        {
            get
            {
                return this._mcu;
            }
        }

        /// <summary>
        /// This is typed as the interface used for every function call in this class.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection
        {
            get
            {
                // The connection is read from the unit on every access and is not cached, so
                // replacing _mcu or its cnn takes effect on the next call.
                Steuerungseinheit_MCU unit = this._mcu;

                // This throws NullReferenceException while _mcu is null.
                return unit.cnn;
            }
        }

        public int clientIdSource
        {
            get
            {
                return this._clientIdSource;
            }
        }

        public int clientIdTarget
        {
            get
            {
                return this._clientIdTarget;
            }
        }

        #endregion


        #region Zyklische Datenübertragung


        #region clientNotification - FC101 : [CLIENT] Client-to-Cross task notification

        /// <summary>
        /// <para>This notification allows the client software to send the value of a CROSS notification to the CROSS.</para><para></para><para>Important: In order for this function block to work, the following precondition must be fulfilled:</para><para>1) in D1 PRO of the CROSS, the notification receipt of this client must be parameterized.</para>
        /// </summary>
        public System.Threading.Tasks.Task<FSharpUnit> clientNotificationAsync(byte[] notificationValueList, System.Threading.CancellationToken cancel)
        {
            // The unit is copied to a local before use. A null _mcu still fails here when cnn is
            // read.
            Steuerungseinheit_MCU unit = this._mcu;

            // The null timeout is F# None, since FSharpOption represents None as null, so no
            // timeout is passed for this call. The token is always wrapped in Some, even when it
            // is CancellationToken.None. The byte array is the only element of the argument list.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<FSharpUnit>(101, FSharpClasses.FSharpList<object>.Cons(notificationValueList, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, null, FSharpOption.Some(cancel));
        }

        /// <summary>
        /// <para>This notification allows the client software to send the value of a CROSS notification to the CROSS.</para><para></para><para>Important: In order for this function block to work, the following precondition must be fulfilled:</para><para>1) in D1 PRO of the CROSS, the notification receipt of this client must be parameterized.</para>
        /// </summary>
        public void clientNotification(byte[] notificationValueList)
        {
            // GetResult rethrows a failed call's exception directly. The timeout overload below
            // uses .Wait() instead, which raises an AggregateException for the same failure.
            var @_result = ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<FSharpUnit>(101, FSharpClasses.FSharpList<object>.Cons(notificationValueList, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter();

            _result.GetResult();
        }

        public System.Threading.Tasks.Task<FSharpUnit> clientNotificationAsync(byte[] notificationValueList, int timeout, System.Threading.CancellationToken cancel)
        {
            // The unit is read once into a local, so the connection is taken from the _mcu current
            // at call time.
            Steuerungseinheit_MCU unit = this._mcu;

            // The timeout is handed on unchanged as Some(timeout), so zero or negative values
            // reach the connection as given. Its unit and meaning are decided by the connection.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<FSharpUnit>(101, FSharpClasses.FSharpList<object>.Cons(notificationValueList, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), FSharpOption.Some(cancel));
        }

        /// <summary>
        /// .Wait() blocks until completion and wraps any failure in an AggregateException. The unit
        /// result is discarded because function 101 returns nothing useful.
        /// </summary>
        public void clientNotification(byte[] notificationValueList, int timeout)
        {
            ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<FSharpUnit>(101, FSharpClasses.FSharpList<object>.Cons(notificationValueList, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), null).Wait();
        }

        #endregion


        #region clientNotificationEx - FC141 : [CLIENT] Client-to-Cross task notification extended

        /// <summary>
        /// <para>This notification allows the client software to send the value of a CROSS notification to the CROSS.</para><para></para><para>Important: In order for this function block to work, the following precondition must be fulfilled:</para><para>1) in D1 PRO of the CROSS, the notification receipt of this client must be parameterized.</para>
        /// </summary>
        public System.Threading.Tasks.Task<FSharpUnit> clientNotificationExAsync(byte[] notificationValueList, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            // This is the same argument layout as function 101, with only the function code
            // changed to 141. Keep the two regions in step when the argument list changes.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<FSharpUnit>(141, FSharpClasses.FSharpList<object>.Cons(notificationValueList, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, null, FSharpOption.Some(cancel));
        }

        /// <summary>
        /// <para>This notification allows the client software to send the value of a CROSS notification to the CROSS.</para><para></para><para>Important: In order for this function block to work, the following precondition must be fulfilled:</para><para>1) in D1 PRO of the CROSS, the notification receipt of this client must be parameterized.</para>
        /// </summary>
        public void clientNotificationEx(byte[] notificationValueList)
        {
            // Both options are null (None), so this call has neither a timeout nor a cancellation
            // token.
            var @_result = ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<FSharpUnit>(141, FSharpClasses.FSharpList<object>.Cons(notificationValueList, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter();

            _result.GetResult();
        }

        public System.Threading.Tasks.Task<FSharpUnit> clientNotificationExAsync(byte[] notificationValueList, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<FSharpUnit>(141, FSharpClasses.FSharpList<object>.Cons(notificationValueList, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), FSharpOption.Some(cancel));
        }

        /// <summary>
        /// .Wait() wraps a failure in an AggregateException, unlike the overload without a timeout,
        /// which uses GetResult and rethrows unwrapped.
        /// </summary>
        public void clientNotificationEx(byte[] notificationValueList, int timeout)
        {
            ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<FSharpUnit>(141, FSharpClasses.FSharpList<object>.Cons(notificationValueList, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), null).Wait();
        }

        #endregion

        #endregion


        #region Steuerung

        #region echo - FC14 : [CLIENT] Echo service

        /// <summary>
        /// Echo with cancellation and no timeout. The returned task is not awaited here, so
        /// failures surface only when the caller awaits it.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            // Function 14 sends the byte array and returns the reply as a byte array. echo_AsText
            // uses the same code with a string result type.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpClasses.FSharpList<object>.Cons(echoString, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, null, FSharpOption.Some(cancel));
        }

        /// <summary>
        /// This blocks the calling thread until the echo reply arrives, with no timeout of its own.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            // GetAwaiter().GetResult() blocks the calling thread until the call completes. A
            // failure is rethrown as its original exception, not wrapped in an AggregateException
            // as .Result or .Wait() would do.
            var @_result = ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpClasses.FSharpList<object>.Cons(echoString, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter();

            return _result.GetResult();
        }

        public System.Threading.Tasks.Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpClasses.FSharpList<object>.Cons(echoString, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), FSharpOption.Some(cancel));
        }

        /// <summary>
        /// The timeout is passed unchanged; no cancellation token is supplied.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            // .Result blocks until the reply arrives and wraps any failure in an
            // AggregateException. This differs from the overload without a timeout, which rethrows
            // the failure unwrapped, so callers catching specific exception types must handle both
            // shapes.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(14, FSharpClasses.FSharpList<object>.Cons(echoString, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), null).Result;
        }

        #endregion


        #region echo_ToText - FC14 : [CLIENT] Echo service

        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            // Same function 14 request as echoAsync; the reply is requested as a string.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpClasses.FSharpList<object>.Cons(echoString, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, null, FSharpOption.Some(cancel));
        }

        public string echo_AsText(byte[] echoString)
        {
            // .Result wraps a failure in an AggregateException, while the byte-array echo without
            // a timeout rethrows it unwrapped. Only the requested result type separates this call
            // from echo; the function code and arguments are the same.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpClasses.FSharpList<object>.Cons(echoString, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, null, null).Result;
        }

        public System.Threading.Tasks.Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpClasses.FSharpList<object>.Cons(echoString, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), FSharpOption.Some(cancel));
        }

        public string echo_AsText(byte[] echoString, int timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<string>(14, FSharpClasses.FSharpList<object>.Cons(echoString, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), null).Result;
        }

        #endregion

        #endregion


        #region Train

        #region getClientActualTagList - FC105 : [CLIENT] Retrieves the actual tag list of the client that CROSS PRO saved during the startup process

        public System.Threading.Tasks.Task<byte[]> getClientActualTagListAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            // Function 105 takes no arguments, so the argument list is always the empty F# list
            // rather than null.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(105, FSharpClasses.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, null, FSharpOption.Some(cancel));
        }

        /// <summary>
        /// This blocks without a timeout or cancellation until the tag list arrives.
        /// </summary>
        public byte[] getClientActualTagList()
        {
            var @_result = ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(105, FSharpClasses.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter();

            return _result.GetResult();
        }

        public System.Threading.Tasks.Task<byte[]> getClientActualTagListAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(105, FSharpClasses.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), FSharpOption.Some(cancel));
        }

        /// <summary>
        /// .Result wraps failures in an AggregateException, unlike getClientActualTagList() with no
        /// timeout.
        /// </summary>
        public byte[] getClientActualTagList(int timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(105, FSharpClasses.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), null).Result;
        }

        #endregion


        #region getClientActualTagList_ToText - FC105 : [CLIENT] Retrieves the actual tag list of the client that CROSS PRO saved during the startup process

        public System.Threading.Tasks.Task<string> getClientActualTagList_AsTextAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            // Same function code and empty argument list as the byte-array variant. The string
            // result type is the only difference.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(105, FSharpClasses.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, null, FSharpOption.Some(cancel));
        }

        public string getClientActualTagList_AsText()
        {
            // .Result wraps failures in an AggregateException, while getClientActualTagList
            // without a timeout rethrows them unwrapped.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<string>(105, FSharpClasses.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, null, null).Result;
        }

        public System.Threading.Tasks.Task<string> getClientActualTagList_AsTextAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(105, FSharpClasses.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), FSharpOption.Some(cancel));
        }

        public string getClientActualTagList_AsText(int timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<string>(105, FSharpClasses.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), null).Result;
        }

        #endregion

        #endregion


        #region Dateisystem

        #region getDataFile - FC92 : [CLIENT] Client support ‘retained data file’

        /// <summary>
        /// <para>This function is used to exchange files between Cross PRO and the application.</para><para>The folder contains both applications and a directory structure.</para><para></para><para>Application Offset (data identification) and size of the retained data (maximum 128kB):</para><para>PFANW: Pflegesoftware</para><para>Offset:</para><para>● 0x00000000..0xFFFFFFFF (RI_FB_PRO#ProAnw File System)</para><para></para><para>Type:</para><para>● SIZE: File size in bytes (uint)</para><para>● CONTENT: Content of the file</para><para>● SKIPLINES: Number of lines to be skipped</para><para>● FILENAME: File name (string)</para>
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getDataFileAsync(uint offset, uint type, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            // The F# list is built from the inside out, so offset is the first argument and type
            // the second. Swapping the Cons nesting swaps them on the wire. Both are boxed as
            // uint, so passing an int instead would change the boxed type that is sent.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(92, FSharpClasses.FSharpList<object>.Cons(offset, FSharpClasses.FSharpList<object>.Cons(type, FSharpClasses.FSharpList<object>.Empty)), this._clientIdSource, this._clientIdTarget, null, FSharpOption.Some(cancel));
        }

        /// <summary>
        /// <para>This function is used to exchange files between Cross PRO and the application.</para><para>The folder contains both applications and a directory structure.</para><para></para><para>Application Offset (data identification) and size of the retained data (maximum 128kB):</para><para>PFANW: Pflegesoftware</para><para>Offset:</para><para>● 0x00000000..0xFFFFFFFF (RI_FB_PRO#ProAnw File System)</para><para></para><para>Type:</para><para>● SIZE: File size in bytes (uint)</para><para>● CONTENT: Content of the file</para><para>● SKIPLINES: Number of lines to be skipped</para><para>● FILENAME: File name (string)</para>
        /// </summary>
        public byte[] getDataFile(uint offset, uint type)
        {
            // The argument order offset then type must match the async overloads and the text
            // variants of function 92.
            var @_result = ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(92, FSharpClasses.FSharpList<object>.Cons(offset, FSharpClasses.FSharpList<object>.Cons(type, FSharpClasses.FSharpList<object>.Empty)), this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter();

            return _result.GetResult();
        }

        public System.Threading.Tasks.Task<byte[]> getDataFileAsync(uint offset, uint type, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            // Offset and type are sent as the first and second list elements. The timeout goes in
            // as Some and the token as Some.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(92, FSharpClasses.FSharpList<object>.Cons(offset, FSharpClasses.FSharpList<object>.Cons(type, FSharpClasses.FSharpList<object>.Empty)), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), FSharpOption.Some(cancel));
        }

        public byte[] getDataFile(uint offset, uint type, int timeout)
        {
            // .Result wraps failures in an AggregateException, unlike getDataFile without a
            // timeout.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(92, FSharpClasses.FSharpList<object>.Cons(offset, FSharpClasses.FSharpList<object>.Cons(type, FSharpClasses.FSharpList<object>.Empty)), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), null).Result;
        }

        #endregion


        #region getDataFile_ToText - FC92 : [CLIENT] Client support ‘retained data file’

        /// <summary>
        /// <para>This function is used to exchange files between Cross PRO and the application.</para><para>The folder contains both applications and a directory structure.</para><para></para><para>Application Offset (data identification) and size of the retained data (maximum 128kB):</para><para>PFANW: Pflegesoftware</para><para>Offset:</para><para>● 0x00000000..0xFFFFFFFF (RI_FB_PRO#ProAnw File System)</para><para></para><para>Type:</para><para>● SIZE: File size in bytes (uint)</para><para>● CONTENT: Content of the file</para><para>● SKIPLINES: Number of lines to be skipped</para><para>● FILENAME: File name (string)</para>
        /// </summary>
        public System.Threading.Tasks.Task<string> getDataFile_AsTextAsync(uint offset, uint type, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            // This has the same two arguments as the byte-array variant. Only the generic result
            // type asks for the reply as a string.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(92, FSharpClasses.FSharpList<object>.Cons(offset, FSharpClasses.FSharpList<object>.Cons(type, FSharpClasses.FSharpList<object>.Empty)), this._clientIdSource, this._clientIdTarget, null, FSharpOption.Some(cancel));
        }

        /// <summary>
        /// <para>This function is used to exchange files between Cross PRO and the application.</para><para>The folder contains both applications and a directory structure.</para><para></para><para>Application Offset (data identification) and size of the retained data (maximum 128kB):</para><para>PFANW: Pflegesoftware</para><para>Offset:</para><para>● 0x00000000..0xFFFFFFFF (RI_FB_PRO#ProAnw File System)</para><para></para><para>Type:</para><para>● SIZE: File size in bytes (uint)</para><para>● CONTENT: Content of the file</para><para>● SKIPLINES: Number of lines to be skipped</para><para>● FILENAME: File name (string)</para>
        /// </summary>
        public string getDataFile_AsText(uint offset, uint type)
        {
            // .Result wraps failures in an AggregateException. The argument order is offset, then
            // type.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<string>(92, FSharpClasses.FSharpList<object>.Cons(offset, FSharpClasses.FSharpList<object>.Cons(type, FSharpClasses.FSharpList<object>.Empty)), this._clientIdSource, this._clientIdTarget, null, null).Result;
        }

        public System.Threading.Tasks.Task<string> getDataFile_AsTextAsync(uint offset, uint type, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(92, FSharpClasses.FSharpList<object>.Cons(offset, FSharpClasses.FSharpList<object>.Cons(type, FSharpClasses.FSharpList<object>.Empty)), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), FSharpOption.Some(cancel));
        }

        public string getDataFile_AsText(uint offset, uint type, int timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<string>(92, FSharpClasses.FSharpList<object>.Cons(offset, FSharpClasses.FSharpList<object>.Cons(type, FSharpClasses.FSharpList<object>.Empty)), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), null).Result;
        }

        #endregion

        #endregion


        #region Diagnose

        #region getDiagnoseData - FC121 : [CLIENT] Client diagnostic data request

        /// <summary>
        /// <para>This function is used to request diagnosic data from Cross PRO.</para>
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            // The diagnostic type is boxed as uint as the single argument. Its allowed values are
            // checked by the controller, not here.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpClasses.FSharpList<object>.Cons(diagnoseType, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, null, FSharpOption.Some(cancel));
        }

        /// <summary>
        /// <para>This function is used to request diagnosic data from Cross PRO.</para>
        /// </summary>
        public byte[] getDiagnoseData(uint diagnoseType)
        {
            var @_result = ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpClasses.FSharpList<object>.Cons(diagnoseType, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter();

            return _result.GetResult();
        }

        public System.Threading.Tasks.Task<byte[]> getDiagnoseDataAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpClasses.FSharpList<object>.Cons(diagnoseType, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), FSharpOption.Some(cancel));
        }

        public byte[] getDiagnoseData(uint diagnoseType, int timeout)
        {
            // .Result wraps failures in an AggregateException.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(121, FSharpClasses.FSharpList<object>.Cons(diagnoseType, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), null).Result;
        }

        #endregion


        #region getDiagnoseData_ToText - FC121 : [CLIENT] Client diagnostic data request

        /// <summary>
        /// <para>This function is used to request diagnosic data from Cross PRO.</para>
        /// </summary>
        public System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            // Only the string result type distinguishes this from getDiagnoseDataAsync. The
            // function code is 121 in both.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpClasses.FSharpList<object>.Cons(diagnoseType, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, null, FSharpOption.Some(cancel));
        }

        /// <summary>
        /// <para>This function is used to request diagnosic data from Cross PRO.</para>
        /// </summary>
        public string getDiagnoseData_AsText(uint diagnoseType)
        {
            // .Result wraps failures in an AggregateException; the byte-array getDiagnoseData
            // without a timeout rethrows them unwrapped.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpClasses.FSharpList<object>.Cons(diagnoseType, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, null, null).Result;
        }

        public System.Threading.Tasks.Task<string> getDiagnoseData_AsTextAsync(uint diagnoseType, int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpClasses.FSharpList<object>.Cons(diagnoseType, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), FSharpOption.Some(cancel));
        }

        public string getDiagnoseData_AsText(uint diagnoseType, int timeout)
        {
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<string>(121, FSharpClasses.FSharpList<object>.Cons(diagnoseType, FSharpClasses.FSharpList<object>.Empty), this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), null).Result;
        }

        #endregion

        #endregion


        #region Lizenz

        #region getLicense_FTS - FC28 : [CLIENT] Client notification for FTS license information

        /// <summary>
        /// <para>The FB_Main FC67 CROSSInfo notification delivers this client all necessary information in word 8</para>
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getLicense_FTSAsync(System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            // Function 28 takes no arguments, so the empty F# list is always sent.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(28, FSharpClasses.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, null, FSharpOption.Some(cancel));
        }

        /// <summary>
        /// <para>The FB_Main FC67 CROSSInfo notification delivers this client all necessary information in word 8</para>
        /// </summary>
        public byte[] getLicense_FTS()
        {
            // GetResult rethrows failures unwrapped, whereas the timeout overload below uses
            // .Result and wraps them.
            var @_result = ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(28, FSharpClasses.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, null, null).GetAwaiter();

            return _result.GetResult();
        }

        public System.Threading.Tasks.Task<byte[]> getLicense_FTSAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            Steuerungseinheit_MCU unit = this._mcu;

            return ((ZenroTra.ITelmeRixClientCommunicationCS)unit.cnn).ClientFunctionCallTaskAsync<byte[]>(28, FSharpClasses.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), FSharpOption.Some(cancel));
        }

        public byte[] getLicense_FTS(int timeout)
        {
            // .Result wraps failures in an AggregateException, unlike getLicense_FTS() without a
            // timeout.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)this._mcu.cnn).ClientFunctionCallTaskAsync<byte[]>(28, FSharpClasses.FSharpList<object>.Empty, this._clientIdSource, this._clientIdTarget, FSharpIOption.Some(timeout), null).Result;
        }

        #endregion

        #endregion
    }
}
