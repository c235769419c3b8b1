using System;
using System.Threading;
using Microsoft.FSharp.Core;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : IDisposable
    {
        #region Member
        public float hourmeterpoweron 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(167, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_hourmeterpoweron(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(167,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_Wirefeed_speed(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(168,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_Wirefeed_speed(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(168,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float Wirefeed_speed 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(168, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_Wirefeed_speed(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(168,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_activeEasyjob(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(169,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_activeEasyjob(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(169,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float activeEasyjob 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(169, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_activeEasyjob(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(169,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_display_power(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(170,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_display_power(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(170,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float display_power 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(170, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_display_power(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(170,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_display_energy(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(171,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_display_energy(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(171,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float display_energy 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(171, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_display_energy(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(171,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_dsp_rv_energy(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(172,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_dsp_rv_energy(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(172,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float dsp_rv_energy 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(172, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_dsp_rv_energy(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(172,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_Ignition_current(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(173,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_Ignition_current(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(173,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float Ignition_current 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(173, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_Ignition_current(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(173,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_activetorchtag(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(174,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_activetorchtag(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(174,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float activetorchtag 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(174, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_activetorchtag(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(174,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_MIG_S4T(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(175,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_MIG_S4T(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(175,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float MIG_S4T 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(175, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_MIG_S4T(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(175,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_tiggas1output(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(176,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_tiggas1output(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(176,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float tiggas1output 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(176, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_tiggas1output(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(176,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_welding_standard(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(177,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_welding_standard(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(177,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float welding_standard 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(177, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_welding_standard(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(177,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_specialdisplay_Jobmaster(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(178,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_specialdisplay_Jobmaster(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(178,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float specialdisplay_Jobmaster 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(178, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_specialdisplay_Jobmaster(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(178,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_seam_tracking_actual_value(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(179,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_seam_tracking_actual_value(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(179,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float seam_tracking_actual_value 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(179, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_seam_tracking_actual_value(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(179,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_seam_tracking_evaluation_1(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(180,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_seam_tracking_evaluation_1(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(180,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float seam_tracking_evaluation_1 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(180, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_seam_tracking_evaluation_1(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(180,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_seam_tracking_evaluation_2(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(181,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }

        public void set_seam_tracking_evaluation_2(float value, int timeout, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(181,value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }
        public float seam_tracking_evaluation_2 
        { 
            get 
            { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(181, null, null).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
            }
        }
        public float get_seam_tracking_evaluation_2(int timeout, CancellationToken cancel) 
        { 
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(181,FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                return (float)cmd.GetResult().Value;
        }

        public void set_touchsensing_start(float value, CancellationToken cancel) 
        {
                var cmd = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(182,value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
                cmd.GetResult();
                var _ = cmd.GetResult().Value;
        }


#endregion
    }
}
