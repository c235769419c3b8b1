using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Linq;
using Microsoft.FSharp.Linq.RuntimeHelpers;
using ZenroTra;
using ThreadingTasks = System.Threading.Tasks;


namespace TelmeRixTypesCSharp.Devices
{
    public partial class Motorregler_SR63 : IDisposable
    {
        /////////////////////////////////////////////////////////////////////////////////
        // setDeviceIDData
        
        /// <summary>
        /// Send protocol id-number (uint) and data in byte[] format. If the first bits of the data (up to 6 bits) are: "RFPOW5000" this device switches to the second Pow5000-mode
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), nj, ni, null, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Send protocol id-number (uint) and data in byte[] format. If the first bits of the data (up to 6 bits) are: "RFPOW5000" this device switches to the second Pow5000-mode
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData) => _ = ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), nj, ni, null, null). GetAwaiter(). GetResult();

        /// <summary>
        /// Send protocol id-number (uint) and data in byte[] format. If the first bits of the data (up to 6 bits) are: "RFPOW5000" this device switches to the second Pow5000-mode. Use Timeout
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setDeviceIDDataAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), nj, ni, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Send protocol id-number (uint) and data in byte[] format. If the first bits of the data (up to 6 bits) are: "RFPOW5000" this device switches to the second Pow5000-mode. Use Timeout
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        public void setDeviceIDData(uint cfmNr, byte[] deviceData, int timeout) => ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(118, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), nj, ni, FSharpOption<int>.Some(timeout), null). Wait();

        
        /////////////////////////////////////////////////////////////////////////////////
        // setDeviceIDData_withWriteProtection
        
        /// <summary>
        /// Identical to "setDeviceIDData"
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), nj, ni, null, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Identical to "setDeviceIDData"
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData) => _ = ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), nj, ni, null, null). GetAwaiter(). GetResult();

        /// <summary>
        /// Identical to "setDeviceIDData" Use Timeout
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setDeviceIDData_withWriteProtectionAsync(uint cfmNr, byte[] deviceData, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), nj, ni, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Identical to "setDeviceIDData" Use Timeout
        /// </summary>
        /// <param name="cfmNr"></param>
        /// <param name="deviceData"></param>
        public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData, int timeout) => ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(122, FSharpList<object>.Cons(cfmNr, FSharpList<object>.Cons(deviceData, ListModule.Empty<object>())), nj, ni, FSharpOption<int>.Some(timeout), null). Wait();

        
        /////////////////////////////////////////////////////////////////////////////////
        // setFan
        
        // fans1-settings
        /// <param name="fansettings"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setFanAsync(byte[] fansettings, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(6, FSharpList<object>.Cons(fansettings, ListModule.Empty<object>()), nj, ni, null, FSharpOption<CancellationToken>.Some(cancel));
        /// <param name="fansettings"></param>
        public void setFan(byte[] fansettings) => _ = ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(6, FSharpList<object>.Cons(fansettings, ListModule.Empty<object>()), nj, ni, null, null). GetAwaiter(). GetResult();

        /// <summary>
        /// Use Timeout
        /// </summary>
        /// <param name="fansettings"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setFanAsync(byte[] fansettings, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(6, FSharpList<object>.Cons(fansettings, ListModule.Empty<object>()), nj, ni, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Use Timeout
        /// </summary>
        /// <param name="fansettings"></param>
        public void setFan(byte[] fansettings, int timeout) => ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(6, FSharpList<object>.Cons(fansettings, ListModule.Empty<object>()), nj, ni, FSharpOption<int>.Some(timeout), null). Wait();

        
        /////////////////////////////////////////////////////////////////////////////////
        // setTorvavelNumber
        
        ///  <summary>
        /// Enter the Torvavel ID of the application here.
        ///   </summary>
        /// <param name="torvavelnumber"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setTorvavelNumberAsync(byte[] torvavelnumber, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(1114, FSharpList<object>.Cons(torvavelnumber, ListModule.Empty<object>()), nj, ni, null, FSharpOption<CancellationToken>.Some(cancel));
        ///  <summary>
        /// Enter the Torvavel ID of the application here.
        ///   </summary>
        /// <param name="torvavelnumber"></param>
        public void setTorvavelNumber(byte[] torvavelnumber) => _ = ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(1114, FSharpList<object>.Cons(torvavelnumber, ListModule.Empty<object>()), nj, ni, null, null). GetAwaiter(). GetResult();

        ///  <summary>
        /// Enter the Torvavel ID of the application here.
        ///   Use Timeout
        /// </summary>
        /// <param name="torvavelnumber"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setTorvavelNumberAsync(byte[] torvavelnumber, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(1114, FSharpList<object>.Cons(torvavelnumber, ListModule.Empty<object>()), nj, ni, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        ///  <summary>
        /// Enter the Torvavel ID of the application here.
        ///   Use Timeout
        /// </summary>
        /// <param name="torvavelnumber"></param>
        public void setTorvavelNumber(byte[] torvavelnumber, int timeout) => ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(1114, FSharpList<object>.Cons(torvavelnumber, ListModule.Empty<object>()), nj, ni, FSharpOption<int>.Some(timeout), null). Wait();

        
        /////////////////////////////////////////////////////////////////////////////////
        // setMotionProfiler
        
        /// <summary>
        /// Use the motion profiler
        /// </summary>
        /// <param name="data"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setMotionProfilerAsync(byte[] data, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(1110, FSharpList<object>.Cons(data, ListModule.Empty<object>()), nj, ni, null, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Use the motion profiler
        /// </summary>
        /// <param name="data"></param>
        public void setMotionProfiler(byte[] data) => _ = ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(1110, FSharpList<object>.Cons(data, ListModule.Empty<object>()), nj, ni, null, null). GetAwaiter(). GetResult();

        /// <summary>
        /// Use the motion profiler use Timeout
        /// </summary>
        /// <param name="data"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setMotionProfilerAsync(byte[] data, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(1110, FSharpList<object>.Cons(data, ListModule.Empty<object>()), nj, ni, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Use the motion profiler use Timeout
        /// </summary>
        /// <param name="data"></param>
        public void setMotionProfiler(byte[] data, int timeout) => ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(1110, FSharpList<object>.Cons(data, ListModule.Empty<object>()), nj, ni, FSharpOption<int>.Some(timeout), null). Wait();

        
        /////////////////////////////////////////////////////////////////////////////////
        // setMotionProfilerStart
        
        /// <summary>
        /// If Start/Stop = 1, then the motion profiler starts. If Start/Stop=0, then the motion profiler stops.
        /// </summary>
        /// <param name="start_stop"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setMotionProfilerStartAsync(int start_stop, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(1111, FSharpList<object>.Cons(start_stop, ListModule.Empty<object>()), nj, ni, null, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// If Start/Stop = 1, then the motion profiler starts. If Start/Stop=0, then the motion profiler stops.
        /// </summary>
        /// <param name="start_stop"></param>
        public void setMotionProfilerStart(int start_stop) => _ = ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(1111, FSharpList<object>.Cons(start_stop, ListModule.Empty<object>()), nj, ni, null, null). GetAwaiter(). GetResult();

        /// <summary>
        /// If Start/Stop = 1, then the motion profiler starts. If Start/Stop=0, then the motion profiler stops. Use Timeout
        /// </summary>
        /// <param name="start_stop"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setMotionProfilerStartAsync(int start_stop, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(1111, FSharpList<object>.Cons(start_stop, ListModule.Empty<object>()), nj, ni, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// If Start/Stop = 1, then the motion profiler starts. If Start/Stop=0, then the motion profiler stops. Use Timeout
        /// </summary>
        /// <param name="start_stop"></param>
        public void setMotionProfilerStart(int start_stop, int timeout) => ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(1111, FSharpList<object>.Cons(start_stop, ListModule.Empty<object>()), nj, ni, FSharpOption<int>.Some(timeout), null). Wait();

        
        /////////////////////////////////////////////////////////////////////////////////
        // setMotorAdjustControl
        
        // [ Command_option: uint ]
        // [ data: any ascii-string ]
        /// <summary>
        /// select drive control mode (Speed,Power) and select CL/OPL/VF-mode. Controls subsequently chosen drive control mode and OPL/VF/CL-mode.
        ///118: Controlled mode (Controller parameters must be correct)
        ///119: Uncontrolled mode
        ///120: OPL / VF mode
        ///121: Cap. Current detection and Start rotor position detection
        ///122: Wire motor
        ///123: Frequency mode belt unit
        ///124 - 127: Defrost mode, step 1 - 4
        ///128: Drive speed mode
        ///129: Drive power mode
        ///130: Drive angle mode
        ///131: Drive power mode asynchronous
        ///133: Drying mode structural test down
        ///134: Drying mode compliance step 1 60%
        ///135: Drying mode compliance step 2 70%
        ///136: Drying mode compliance step 3 80%
        ///137: Drying mode compliance step 4 90%
        ///138: Drying mode compliance step 5 100%
        ///139: Open circuit Ua / Ub
        ///     Drive outputs are off and adjustable voltage vector U1
        ///     The frequency value, amount of the voltage vector and Fs / Fn mode define the procedure voltage
        ///150: LUE-Mode “Controlled” Mode to test etc
        ///151: LUE-Mode “Uncontrolled” Mode to test etc
        ///152: Belt unit mode «V / f». The unit is in CL mode. The drive adjusts its full voltage based on outlet speed and setpoint speed.
        ///     No active braking in the case of poorly damped drives.
        ///3x: Tacho limit function for the limitation of active braking. Possible increasing power adjustment
        /// </summary>
        /// <param name="command"></param>
        /// <param name="data"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<byte[]> setMotorAdjustControlAsync(uint command, byte[] data, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<byte[]>(84, FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, ListModule.Empty<object>())), nj, ni, null, FSharpOption<CancellationToken>.Some(cancel));
        // [ Command_option: uint ]
        // [ data: any ascii-string ]
        /// <summary>
        /// select drive control mode (Speed,Power) and select CL/OPL/VF-mode. Controls subsequently chosen drive control mode and OPL/VF/CL-mode.
        ///118: Controlled mode (Controller parameters must be correct)
        ///119: Uncontrolled mode
        ///120: OPL / VF mode
        ///121: Cap. Current detection and Start rotor position detection
        ///122: Wire motor
        ///123: Frequency mode belt unit
        ///124 - 127: Defrost mode, step 1 - 4
        ///128: Drive speed mode
        ///129: Drive power mode
        ///130: Drive angle mode
        ///131: Drive power mode asynchronous
        ///133: Drying mode structural test down
        ///134: Drying mode compliance step 1 60%
        ///135: Drying mode compliance step 2 70%
        ///136: Drying mode compliance step 3 80%
        ///137: Drying mode compliance step 4 90%
        ///138: Drying mode compliance step 5 100%
        ///139: Open circuit Ua / Ub
        ///     Drive outputs are off and adjustable voltage vector U1
        ///     The frequency value, amount of the voltage vector and Fs / Fn mode define the procedure voltage
        ///150: LUE-Mode “Controlled” Mode to test etc
        ///151: LUE-Mode “Uncontrolled” Mode to test etc
        ///152: Belt unit mode «V / f». The unit is in CL mode. The drive adjusts its full voltage based on outlet speed and setpoint speed.
        ///     No active braking in the case of poorly damped drives.
        ///3x: Tacho limit function for the limitation of active braking. Possible increasing power adjustment
        /// </summary>
        /// <param name="command"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] setMotorAdjustControl(uint command, byte[] data) => ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<byte[]>(84, FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, ListModule.Empty<object>())), nj, ni, null, null). GetAwaiter(). GetResult();

        /// <summary>
        /// Use Timeout
        /// select drive control mode (Speed,Power) and select CL/OPL/VF-mode. Controls subsequently chosen drive control mode and OPL/VF/CL-mode.
        ///118: Controlled mode (Controller parameters must be correct)
        ///119: Uncontrolled mode
        ///120: OPL / VF mode
        ///121: Cap. Current detection and Start rotor position detection
        ///122: Wire motor
        ///123: Frequency mode belt unit
        ///124 - 127: Defrost mode, step 1 - 4
        ///128: Drive speed mode
        ///129: Drive power mode
        ///130: Drive angle mode
        ///131: Drive power mode asynchronous
        ///133: Drying mode structural test down
        ///134: Drying mode compliance step 1 60%
        ///135: Drying mode compliance step 2 70%
        ///136: Drying mode compliance step 3 80%
        ///137: Drying mode compliance step 4 90%
        ///138: Drying mode compliance step 5 100%
        ///139: Open circuit Ua / Ub
        ///     Drive outputs are off and adjustable voltage vector U1
        ///     The frequency value, amount of the voltage vector and Fs / Fn mode define the procedure voltage
        ///150: LUE-Mode “Controlled” Mode to test etc
        ///151: LUE-Mode “Uncontrolled” Mode to test etc
        ///152: Belt unit mode «V / f». The unit is in CL mode. The drive adjusts its full voltage based on outlet speed and setpoint speed.
        ///     No active braking in the case of poorly damped drives.
        ///3x: Tacho limit function for the limitation of active braking. Possible increasing power adjustment
        /// </summary>
        /// <param name="command"></param>
        /// <param name="data"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<byte[]> setMotorAdjustControlAsync(uint command, byte[] data, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<byte[]>(84, FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, ListModule.Empty<object>())), nj, ni, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Use Timeout
        /// select drive control mode (Speed,Power) and select CL/OPL/VF-mode. Controls subsequently chosen drive control mode and OPL/VF/CL-mode.
        ///118: Controlled mode (Controller parameters must be correct)
        ///119: Uncontrolled mode
        ///120: OPL / VF mode
        ///121: Cap. Current detection and Start rotor position detection
        ///122: Wire motor
        ///123: Frequency mode belt unit
        ///124 - 127: Defrost mode, step 1 - 4
        ///128: Drive speed mode
        ///129: Drive power mode
        ///130: Drive angle mode
        ///131: Drive power mode asynchronous
        ///133: Drying mode structural test down
        ///134: Drying mode compliance step 1 60%
        ///135: Drying mode compliance step 2 70%
        ///136: Drying mode compliance step 3 80%
        ///137: Drying mode compliance step 4 90%
        ///138: Drying mode compliance step 5 100%
        ///139: Open circuit Ua / Ub
        ///     Drive outputs are off and adjustable voltage vector U1
        ///     The frequency value, amount of the voltage vector and Fs / Fn mode define the procedure voltage
        ///150: LUE-Mode “Controlled” Mode to test etc
        ///151: LUE-Mode “Uncontrolled” Mode to test etc
        ///152: Belt unit mode «V / f». The unit is in CL mode. The drive adjusts its full voltage based on outlet speed and setpoint speed.
        ///     No active braking in the case of poorly damped drives.
        ///3x: Tacho limit function for the limitation of active braking. Possible increasing power adjustment
        /// </summary>
        /// <param name="command"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] setMotorAdjustControl(uint command, byte[] data, int timeout) => ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<byte[]>(84, FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, ListModule.Empty<object>())), nj, ni, FSharpOption<int>.Some(timeout), null). Result;

        // [ Command_option: uint ]
        // [ data: any ascii-string ]
        /// <summary>
        /// select drive control mode (Speed,Power) and select CL/OPL/VF-mode. Controls subsequently chosen drive control mode and OPL/VF/CL-mode.
        ///118: Controlled mode (Controller parameters must be correct)
        ///119: Uncontrolled mode
        ///120: OPL / VF mode
        ///121: Cap. Current detection and Start rotor position detection
        ///122: Wire motor
        ///123: Frequency mode belt unit
        ///124 - 127: Defrost mode, step 1 - 4
        ///128: Drive speed mode
        ///129: Drive power mode
        ///130: Drive angle mode
        ///131: Drive power mode asynchronous
        ///133: Drying mode structural test down
        ///134: Drying mode compliance step 1 60%
        ///135: Drying mode compliance step 2 70%
        ///136: Drying mode compliance step 3 80%
        ///137: Drying mode compliance step 4 90%
        ///138: Drying mode compliance step 5 100%
        ///139: Open circuit Ua / Ub
        ///     Drive outputs are off and adjustable voltage vector U1
        ///     The frequency value, amount of the voltage vector and Fs / Fn mode define the procedure voltage
        ///150: LUE-Mode “Controlled” Mode to test etc
        ///151: LUE-Mode “Uncontrolled” Mode to test etc
        ///152: Belt unit mode «V / f». The unit is in CL mode. The drive adjusts its full voltage based on outlet speed and setpoint speed.
        ///     No active braking in the case of poorly damped drives.
        ///3x: Tacho limit function for the limitation of active braking. Possible increasing power adjustment
        /// </summary>
        /// <param name="command"></param>
        /// <param name="data"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<string> setMotorAdjustControl_AsTextAsync(uint command, byte[] data, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<string>(84, FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, ListModule.Empty<object>())), nj, ni, null, FSharpOption<CancellationToken>.Some(cancel));
        // [ Command_option: uint ]
        // [ data: any ascii-string ]
        /// <summary>
        /// select drive control mode (Speed,Power) and select CL/OPL/VF-mode. Controls subsequently chosen drive control mode and OPL/VF/CL-mode.
        ///118: Controlled mode (Controller parameters must be correct)
        ///119: Uncontrolled mode
        ///120: OPL / VF mode
        ///121: Cap. Current detection and Start rotor position detection
        ///122: Wire motor
        ///123: Frequency mode belt unit
        ///124 - 127: Defrost mode, step 1 - 4
        ///128: Drive speed mode
        ///129: Drive power mode
        ///130: Drive angle mode
        ///131: Drive power mode asynchronous
        ///133: Drying mode structural test down
        ///134: Drying mode compliance step 1 60%
        ///135: Drying mode compliance step 2 70%
        ///136: Drying mode compliance step 3 80%
        ///137: Drying mode compliance step 4 90%
        ///138: Drying mode compliance step 5 100%
        ///139: Open circuit Ua / Ub
        ///     Drive outputs are off and adjustable voltage vector U1
        ///     The frequency value, amount of the voltage vector and Fs / Fn mode define the procedure voltage
        ///150: LUE-Mode “Controlled” Mode to test etc
        ///151: LUE-Mode “Uncontrolled” Mode to test etc
        ///152: Belt unit mode «V / f». The unit is in CL mode. The drive adjusts its full voltage based on outlet speed and setpoint speed.
        ///     No active braking in the case of poorly damped drives.
        ///3x: Tacho limit function for the limitation of active braking. Possible increasing power adjustment
        /// </summary>
        /// <param name="command"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public string setMotorAdjustControl_AsText(uint command, byte[] data) => ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<string>(84, FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, ListModule.Empty<object>())), nj, ni, null, null). Result;

        /// <summary>
        /// Use Timeout
        /// select drive control mode (Speed,Power) and select CL/OPL/VF-mode. Controls subsequently chosen drive control mode and OPL/VF/CL-mode.
        ///118: Controlled mode (Controller parameters must be correct)
        ///119: Uncontrolled mode
        ///120: OPL / VF mode
        ///121: Cap. Current detection and Start rotor position detection
        ///122: Wire motor
        ///123: Frequency mode belt unit
        ///124 - 127: Defrost mode, step 1 - 4
        ///128: Drive speed mode
        ///129: Drive power mode
        ///130: Drive angle mode
        ///131: Drive power mode asynchronous
        ///133: Drying mode structural test down
        ///134: Drying mode compliance step 1 60%
        ///135: Drying mode compliance step 2 70%
        ///136: Drying mode compliance step 3 80%
        ///137: Drying mode compliance step 4 90%
        ///138: Drying mode compliance step 5 100%
        ///139: Open circuit Ua / Ub
        ///     Drive outputs are off and adjustable voltage vector U1
        ///     The frequency value, amount of the voltage vector and Fs / Fn mode define the procedure voltage
        ///150: LUE-Mode “Controlled” Mode to test etc
        ///151: LUE-Mode “Uncontrolled” Mode to test etc
        ///152: Belt unit mode «V / f». The unit is in CL mode. The drive adjusts its full voltage based on outlet speed and setpoint speed.
        ///     No active braking in the case of poorly damped drives.
        ///3x: Tacho limit function for the limitation of active braking. Possible increasing power adjustment
        /// </summary>
        /// <param name="command"></param>
        /// <param name="data"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<string> setMotorAdjustControl_AsTextAsync(uint command, byte[] data, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<string>(84, FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, ListModule.Empty<object>())), nj, ni, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Use Timeout
        /// select drive control mode (Speed,Power) and select CL/OPL/VF-mode. Controls subsequently chosen drive control mode and OPL/VF/CL-mode.
        ///118: Controlled mode (Controller parameters must be correct)
        ///119: Uncontrolled mode
        ///120: OPL / VF mode
        ///121: Cap. Current detection and Start rotor position detection
        ///122: Wire motor
        ///123: Frequency mode belt unit
        ///124 - 127: Defrost mode, step 1 - 4
        ///128: Drive speed mode
        ///129: Drive power mode
        ///130: Drive angle mode
        ///131: Drive power mode asynchronous
        ///133: Drying mode structural test down
        ///134: Drying mode compliance step 1 60%
        ///135: Drying mode compliance step 2 70%
        ///136: Drying mode compliance step 3 80%
        ///137: Drying mode compliance step 4 90%
        ///138: Drying mode compliance step 5 100%
        ///139: Open circuit Ua / Ub
        ///     Drive outputs are off and adjustable voltage vector U1
        ///     The frequency value, amount of the voltage vector and Fs / Fn mode define the procedure voltage
        ///150: LUE-Mode “Controlled” Mode to test etc
        ///151: LUE-Mode “Uncontrolled” Mode to test etc
        ///152: Belt unit mode «V / f». The unit is in CL mode. The drive adjusts its full voltage based on outlet speed and setpoint speed.
        ///     No active braking in the case of poorly damped drives.
        ///3x: Tacho limit function for the limitation of active braking. Possible increasing power adjustment
        /// </summary>
        /// <param name="command"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public string setMotorAdjustControl_AsText(uint command, byte[] data, int timeout) => ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<string>(84, FSharpList<object>.Cons(command, FSharpList<object>.Cons(data, ListModule.Empty<object>())), nj, ni, FSharpOption<int>.Some(timeout), null). Result;

        
        /////////////////////////////////////////////////////////////////////////////////
        // setMotorControlSource
        
        ///  <summary>
        /// Use this value to set the source of the control. Use the regulator function.
        ///  
        /// 0: No control (no enable needed)
        /// 1: Nominal value given by external source return values
        /// 2: Nominal value given by external source, but only a demand for return values, no setting up.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setMotorControlSourceAsync(int id, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(1119, FSharpList<object>.Cons(id, ListModule.Empty<object>()), nj, ni, null, FSharpOption<CancellationToken>.Some(cancel));
        ///  <summary>
        /// Use this value to set the source of the control. Use the regulator function.
        ///  
        /// 0: No control (no enable needed)
        /// 1: Nominal value given by external source return values
        /// 2: Nominal value given by external source, but only a demand for return values, no setting up.
        /// </summary>
        /// <param name="id"></param>
        public void setMotorControlSource(int id) => _ = ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(1119, FSharpList<object>.Cons(id, ListModule.Empty<object>()), nj, ni, null, null). GetAwaiter(). GetResult();

        /// <summary>
        /// Use this value to set the source of the control. Use the regulator function. Use Timeout
        /// 
        /// 0: No control (no enable needed)
        /// 1: Nominal value given by external source return values
        /// 2: Nominal value given by external source, but only a demand for return values, no setting up.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setMotorControlSourceAsync(int id, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(1119, FSharpList<object>.Cons(id, ListModule.Empty<object>()), nj, ni, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));

        /// <summary>
        /// Use this value to set the source of the control. Use the regulator function. Use Timeout
        /// 
        /// 0: No control (no enable needed)
        /// 1: Nominal value given by external source return values
        /// 2: Nominal value given by external source, but only a demand for return values, no setting up.
        /// </summary>
        /// <param name="id"></param>
        public void setMotorControlSource(int id, int timeout) => ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(1119, FSharpList<object>.Cons(id, ListModule.Empty<object>()), nj, ni, FSharpOption<int>.Some(timeout), null). Wait();

        
        /////////////////////////////////////////////////////////////////////////////////
        // setMotorSpeed
        
        /// <summary>
        /// Use this value to set motor speed. It is linear and only function if the motor is actually in constant speed mode.
        /// NOTE: Write speed value to output. Use RPM.
        /// </summary>
        /// <param name="speed"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setMotorSpeedAsync(float speed, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(1101, FSharpList<object>.Cons(speed, ListModule.Empty<object>()), nj, ni, null, FSharpOption<CancellationToken>.Some(cancel));
        /// <summary>
        /// Use this value to set motor speed. It is linear and only function if the motor is actually in constant speed mode.
        /// NOTE: Write speed value to output. Use RPM.
        /// </summary>
        /// <param name="speed"></param>
        public void setMotorSpeed(float speed) => _ = ((ITelmeRixClientCommunicationCS)nh.cnn). ClientFunctionCallTaskAsync<Unit>(1101, FSharpList<object>.Cons(speed, ListModule.Empty<object>()), nj, ni, null, null). GetAwaiter(). GetResult();

        /// <summary>
        /// Use this value to set motor speed. It is linear and only function if the motor is actually in constant speed mode.
        /// NOTE: Write speed value to output. Use RPM. Use Timeout
        /// </summary>
        /// <param name="speed"></param>
        /// <param name="cancel"></param>
        /// <returns></returns>
        public ThreadingTasks.Task<Unit> setMotorSpeedAsync(float speed, int timeout, CancellationToken cancel) =>
            ((ITelmeRixClientCommunicationCS)nh.cnn).ClientFunctionCallTaskAsync<Unit>(1101, FSharpList<object>.Cons(speed, ListModule.Empty<object>()), nj, ni, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
    }
}
