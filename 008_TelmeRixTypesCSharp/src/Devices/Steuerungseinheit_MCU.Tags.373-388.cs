namespace TelmeRixTypesCSharp.Devices
{
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;

    /// <summary>
    /// Steuerungseinheit MCU
    /// </summary>
    public partial class Steuerungseinheit_MCU : IDisposable
    {
        /// <summary>
        /// Slave Error (internal calculations value)   
        /// </summary>
           public float get_slave_error() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(373, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Slave Error (internal calculations value)   
        /// </summary>
        public float get_slave_error(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(373, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Resulting Error (correction term)    
        /// </summary>
        public void set_resulting_error(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(374, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Resulting Error (correction term)    
        /// </summary>
        public void set_resulting_error(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(374, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Resulting Error (correction term)    
        /// </summary>
           public float get_resulting_error() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(374, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Resulting Error (correction term)    
        /// </summary>
        public float get_resulting_error(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(374, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Gas-Consumption per seam    
        /// </summary>
        public void set_gasconsumption_seam(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(375, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Gas-Consumption per seam    
        /// </summary>
        public void set_gasconsumption_seam(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(375, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Gas-Consumption per seam    
        /// </summary>
           public float get_gasconsumption_seam() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(375, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Gas-Consumption per seam    
        /// </summary>
        public float get_gasconsumption_seam(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(375, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Gas-consumption since last seam    
        /// </summary>
        public void set_gasconsumption_since_lastseam(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(376, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Gas-consumption since last seam    
        /// </summary>
        public void set_gasconsumption_since_lastseam(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(376, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Gas-consumption since last seam    
        /// </summary>
           public float get_gasconsumption_since_lastseam() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(376, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Gas-consumption since last seam    
        /// </summary>
        public float get_gasconsumption_since_lastseam(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(376, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// measured Gas-Parameter of gas-measure  
        /// </summary>
        public void set_shielding_gasmeter(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(377, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// measured Gas-Parameter of gas-measure  
        /// </summary>
        public void set_shielding_gasmeter(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(377, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// measured Gas-Parameter of gas-measure  
        /// </summary>
           public float get_shielding_gasmeter() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(377, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// measured Gas-Parameter of gas-measure  
        /// </summary>
        public float get_shielding_gasmeter(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(377, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// TIG-Drop slope 1 parameter  
        /// </summary>
        public void set_TIG_drop_current_slope1(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(378, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// TIG-Drop slope 1 parameter  
        /// </summary>
        public void set_TIG_drop_current_slope1(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(378, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// TIG-Drop slope 1 parameter  
        /// </summary>
           public float get_TIG_drop_current_slope1() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(378, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// TIG-Drop slope 1 parameter  
        /// </summary>
        public float get_TIG_drop_current_slope1(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(378, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// TIG-Drop slope 2 parameter  
        /// </summary>
        public void set_TIG_drop_current_slope2(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(379, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// TIG-Drop slope 2 parameter  
        /// </summary>
        public void set_TIG_drop_current_slope2(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(379, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// TIG-Drop slope 2 parameter  
        /// </summary>
           public float get_TIG_drop_current_slope2() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(379, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// TIG-Drop slope 2 parameter  
        /// </summary>
        public float get_TIG_drop_current_slope2(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(379, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Torchneck-Type    
        /// </summary>
        public void set_torchneck_type(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(380, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Torchneck-Type    
        /// </summary>
        public void set_torchneck_type(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(380, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Torchneck-Type    
        /// </summary>
           public float get_torchneck_type() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(380, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Torchneck-Type    
        /// </summary>
        public float get_torchneck_type(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(380, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// MIG-Spot Mode    
        /// </summary>
        public void set_mig_spotmode(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(381, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// MIG-Spot Mode    
        /// </summary>
        public void set_mig_spotmode(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(381, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// MIG-Spot Mode    
        /// </summary>
           public float get_mig_spotmode() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(381, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// MIG-Spot Mode    
        /// </summary>
        public float get_mig_spotmode(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(381, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// measured start Slave-Gas    
        /// </summary>
        public void set_start_Slave_gas(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(382, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// measured start Slave-Gas    
        /// </summary>
        public void set_start_Slave_gas(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(382, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// measured start Slave-Gas    
        /// </summary>
           public float get_start_Slave_gas() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(382, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// measured start Slave-Gas    
        /// </summary>
        public float get_start_Slave_gas(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(382, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Twin-line    
        /// </summary>
        public void set_twinline(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(383, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// Twin-line    
        /// </summary>
        public void set_twinline(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(383, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Twin-line    
        /// </summary>
           public float get_twinline() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(383, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// Twin-line    
        /// </summary>
        public float get_twinline(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(383, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// set  R-Factor by PLC  
        /// </summary>
        public void set_set_r(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(384, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// set  R-Factor by PLC  
        /// </summary>
        public void set_set_r(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(384, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// set  R-Factor by PLC  
        /// </summary>
           public float get_set_r() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(384, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// set  R-Factor by PLC  
        /// </summary>
        public float get_set_r(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(384, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// set L-Factor by PLC  
        /// </summary>
        public void set_set_l(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(385, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// set L-Factor by PLC  
        /// </summary>
        public void set_set_l(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(385, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// set L-Factor by PLC  
        /// </summary>
           public float get_set_l() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(385, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// set L-Factor by PLC  
        /// </summary>
        public float get_set_l(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(385, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// L-Calculation permission    
        /// </summary>
        public void set_l_calculation(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(386, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// L-Calculation permission    
        /// </summary>
        public void set_l_calculation(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(386, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// L-Calculation permission    
        /// </summary>
           public float get_l_calculation() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(386, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// L-Calculation permission    
        /// </summary>
        public float get_l_calculation(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(386, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// gerätetyp-sichere Kommunikation 0=Init False, 1 = Init OK    
        /// </summary>
        public void set_safety_status(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(387, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;

        /// <summary>
        /// gerätetyp-sichere Kommunikation 0=Init False, 1 = Init OK    
        /// </summary>
        public void set_safety_status(float value, int timeout, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(387, value, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// gerätetyp-sichere Kommunikation 0=Init False, 1 = Init OK    
        /// </summary>
           public float get_safety_status() =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(387, null, null).GetAwaiter().GetResult().Value;


        /// <summary>
        /// gerätetyp-sichere Kommunikation 0=Init False, 1 = Init OK    
        /// </summary>
        public float get_safety_status(int timeout, CancellationToken cancel) =>
            ((ZenroTra.ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(387, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;


        /// <summary>
        /// puls sync ratio (read only)    
        /// </summary>
        public void set_puls_sync_ratio(float value, CancellationToken cancel)
                =>
            _ = ((ZenroTra.ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(388, value, null, FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter().GetResult().Value;
    }
}
