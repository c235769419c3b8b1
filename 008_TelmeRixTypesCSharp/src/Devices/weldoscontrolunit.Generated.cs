using System;
using System.Threading;
using System.Threading.Tasks;
using ZenroTra;
using Microsoft.FSharp.Core;
namespace TelmeRixTypesCSharp.Devices {

  /// <summary>
  /// Type definition for weldOs, control unit.
  /// Version: 5.1-MC2
  /// </summary>
  public interface IWeldOsControlUnit {
    /// <summary>Base connection interface</summary>
    ITelmeRixCommunicationCS connection { get; }

    /// <summary>Routing connection interface</summary>
    ITelmeRixClientCommunicationCS routingConnection { get; }

    /// <summary>no description available</summary>
    void set_dsp_rv_current(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_dsp_rv_currentAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_dsp_rv_current(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_dsp_rv_currentAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_dsp_rv_current();

    /// <summary>no description available</summary>
    Task<Result<float>> get_dsp_rv_currentAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_dsp_rv_current(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_dsp_rv_currentAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_dsp_rv_current();

    /// <summary>no description available</summary>
    void set_dsp_rv_voltage(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_dsp_rv_voltageAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_dsp_rv_voltage(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_dsp_rv_voltageAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_dsp_rv_voltage();

    /// <summary>no description available</summary>
    Task<Result<float>> get_dsp_rv_voltageAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_dsp_rv_voltage(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_dsp_rv_voltageAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_dsp_rv_voltage();

    /// <summary>no description available</summary>
    void set_Currentflow(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_CurrentflowAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_Currentflow(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_CurrentflowAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_Currentflow();

    /// <summary>no description available</summary>
    Task<Result<float>> get_CurrentflowAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_Currentflow(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_CurrentflowAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_Currentflow();

    /// <summary>no description available</summary>
    void set_MainSwitch(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_MainSwitchAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_MainSwitch(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_MainSwitchAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_MainSwitch();

    /// <summary>no description available</summary>
    Task<Result<float>> get_MainSwitchAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_MainSwitch(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_MainSwitchAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_MainSwitch();

    /// <summary>no description available</summary>
    void set_WeldProcessRun(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_WeldProcessRunAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_WeldProcessRun(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_WeldProcessRunAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_WeldProcessRun();

    /// <summary>no description available</summary>
    Task<Result<float>> get_WeldProcessRunAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_WeldProcessRun(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_WeldProcessRunAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_WeldProcessRun();

    /// <summary>no description available</summary>
    void set_dsp_rv_wire(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_dsp_rv_wireAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_dsp_rv_wire(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_dsp_rv_wireAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_dsp_rv_wire();

    /// <summary>no description available</summary>
    Task<Result<float>> get_dsp_rv_wireAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_dsp_rv_wire(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_dsp_rv_wireAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_dsp_rv_wire();

    /// <summary>no description available</summary>
    void set_dsp_rv_power(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_dsp_rv_powerAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_dsp_rv_power(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_dsp_rv_powerAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_dsp_rv_power();

    /// <summary>no description available</summary>
    Task<Result<float>> get_dsp_rv_powerAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_dsp_rv_power(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_dsp_rv_powerAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_dsp_rv_power();

    /// <summary>no description available</summary>
    void set_dspstart(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_dspstartAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_dspstart(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_dspstartAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_dspstart();

    /// <summary>no description available</summary>
    Task<Result<float>> get_dspstartAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_dspstart(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_dspstartAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_dspstart();

    /// <summary>no description available</summary>
    void set_error(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_errorAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_error(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_errorAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_error();

    /// <summary>no description available</summary>
    Task<Result<float>> get_errorAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_error(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_errorAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_error();

    /// <summary>no description available</summary>
    void set_wirediameter(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_wirediameterAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_wirediameter(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_wirediameterAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_wirediameter();

    /// <summary>no description available</summary>
    Task<Result<float>> get_wirediameterAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_wirediameter(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_wirediameterAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_wirediameter();

    /// <summary>no description available</summary>
    void set_hourmetercurrentflow(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_hourmetercurrentflowAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_hourmetercurrentflow(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_hourmetercurrentflowAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_hourmetercurrentflow();

    /// <summary>no description available</summary>
    Task<Result<float>> get_hourmetercurrentflowAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_hourmetercurrentflow(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_hourmetercurrentflowAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_hourmetercurrentflow();

    /// <summary>no description available</summary>
    void set_hourmeterpoweron(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_hourmeterpoweronAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_hourmeterpoweron(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_hourmeterpoweronAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_hourmeterpoweron();

    /// <summary>no description available</summary>
    Task<Result<float>> get_hourmeterpoweronAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_hourmeterpoweron(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_hourmeterpoweronAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_hourmeterpoweron();

    /// <summary>no description available</summary>
    void set_dsp_rv_energy(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_dsp_rv_energyAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_dsp_rv_energy(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_dsp_rv_energyAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_dsp_rv_energy();

    /// <summary>no description available</summary>
    Task<Result<float>> get_dsp_rv_energyAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_dsp_rv_energy(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_dsp_rv_energyAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_dsp_rv_energy();

    /// <summary>no description available</summary>
    void set_process_active(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_process_activeAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_process_active(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_process_activeAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_process_active();

    /// <summary>no description available</summary>
    Task<Result<float>> get_process_activeAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_process_active(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_process_activeAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_process_active();

    /// <summary>no description available</summary>
    void set_devdetailversion(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_devdetailversionAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_devdetailversion(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_devdetailversionAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_devdetailversion();

    /// <summary>no description available</summary>
    Task<Result<float>> get_devdetailversionAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_devdetailversion(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_devdetailversionAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_devdetailversion();

    /// <summary>no description available</summary>
    void set_seamnumber(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_seamnumberAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_seamnumber(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_seamnumberAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_seamnumber();

    /// <summary>no description available</summary>
    Task<Result<float>> get_seamnumberAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_seamnumber(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_seamnumberAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_seamnumber();

    /// <summary>no description available</summary>
    void set_logdatachanged(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_logdatachangedAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_logdatachanged(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_logdatachangedAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_logdatachanged();

    /// <summary>no description available</summary>
    Task<Result<float>> get_logdatachangedAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_logdatachanged(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_logdatachangedAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_logdatachanged();

    /// <summary>no description available</summary>
    void set_docuintervall(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_docuintervallAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_docuintervall(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_docuintervallAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_docuintervall();

    /// <summary>no description available</summary>
    Task<Result<float>> get_docuintervallAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_docuintervall(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_docuintervallAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_docuintervall();

    /// <summary>no description available</summary>
    void set_mig_gasfactor(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_mig_gasfactorAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_mig_gasfactor(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_mig_gasfactorAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_mig_gasfactor();

    /// <summary>no description available</summary>
    Task<Result<float>> get_mig_gasfactorAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_mig_gasfactor(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_mig_gasfactorAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_mig_gasfactor();

    /// <summary>no description available</summary>
    void set_mig_gasrv(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_mig_gasrvAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_mig_gasrv(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_mig_gasrvAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_mig_gasrv();

    /// <summary>no description available</summary>
    Task<Result<float>> get_mig_gasrvAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_mig_gasrv(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_mig_gasrvAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_mig_gasrv();

    /// <summary>no description available</summary>
    void set_MCU_temperature(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_MCU_temperatureAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_MCU_temperature(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_MCU_temperatureAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_MCU_temperature();

    /// <summary>no description available</summary>
    Task<Result<float>> get_MCU_temperatureAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_MCU_temperature(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_MCU_temperatureAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_MCU_temperature();

    /// <summary>no description available</summary>
    void set_shielding_gasmeter(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_shielding_gasmeterAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_shielding_gasmeter(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_shielding_gasmeterAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_shielding_gasmeter();

    /// <summary>no description available</summary>
    Task<Result<float>> get_shielding_gasmeterAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_shielding_gasmeter(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_shielding_gasmeterAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_shielding_gasmeter();

    /// <summary>no description available</summary>
    void set_set_r(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_set_rAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_set_r(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_set_rAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_set_r();

    /// <summary>no description available</summary>
    Task<Result<float>> get_set_rAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_set_r(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_set_rAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_set_r();

    /// <summary>no description available</summary>
    void set_warning(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_warningAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_warning(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_warningAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_warning();

    /// <summary>no description available</summary>
    Task<Result<float>> get_warningAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_warning(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_warningAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_warning();

    /// <summary>no description available</summary>
    void set_errorstatus(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_errorstatusAsync(float control, CancellationToken cancel);

    /// <summary>no description available</summary>
    void set_errorstatus(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<Unit>> set_errorstatusAsync(float control, int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_errorstatus();

    /// <summary>no description available</summary>
    Task<Result<float>> get_errorstatusAsync(CancellationToken cancel);

    /// <summary>no description available</summary>
    float get_errorstatus(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    Task<Result<float>> get_errorstatusAsync(int timeout, CancellationToken cancel);

    /// <summary>no description available</summary>
    System.IObservable<float> notify_errorstatus();

    /// <summary>
    /// Get all configured networks
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getConfiguredWifiNetworks();

    /// <summary>
    /// Get all configured networks
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getConfiguredWifiNetworks(int timeout);

    /// <summary>
    /// Get all configured networks
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getConfiguredWifiNetworksAsync(CancellationToken cancel);

    /// <summary>
    /// Get all configured networks
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getConfiguredWifiNetworksAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get all configured networks
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getConfiguredWifiNetworks_AsText() ;

    /// <summary>
    /// Get all configured networks
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getConfiguredWifiNetworks_AsText(int timeout) ;

    /// <summary>
    /// Get all configured networks
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getConfiguredWifiNetworks_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// Get all configured networks
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getConfiguredWifiNetworks_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get status of an NTP server test
    /// variants: fts, wm
    /// </summary>
    byte[] getNTPServerTestStatus(int handle);

    /// <summary>
    /// Get status of an NTP server test
    /// variants: fts, wm
    /// </summary>
    byte[] getNTPServerTestStatus(int handle, int timeout);

    /// <summary>
    /// Get status of an NTP server test
    /// variants: fts, wm
    /// </summary>
    Task<byte[]> getNTPServerTestStatusAsync(int handle, CancellationToken cancel);

    /// <summary>
    /// Get status of an NTP server test
    /// variants: fts, wm
    /// </summary>
    Task<byte[]> getNTPServerTestStatusAsync(int handle, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get status of an NTP server test
    /// variants: fts, wm
    /// </summary>
    string getNTPServerTestStatus_AsText(int handle) ;

    /// <summary>
    /// Get status of an NTP server test
    /// variants: fts, wm
    /// </summary>
    string getNTPServerTestStatus_AsText(int handle, int timeout) ;

    /// <summary>
    /// Get status of an NTP server test
    /// variants: fts, wm
    /// </summary>
    Task<string> getNTPServerTestStatus_AsTextAsync(int handle, CancellationToken cancel);

    /// <summary>
    /// Get status of an NTP server test
    /// variants: fts, wm
    /// </summary>
    Task<string> getNTPServerTestStatus_AsTextAsync(int handle, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get image version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] imageVersion();

    /// <summary>
    /// Get image version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] imageVersion(int timeout);

    /// <summary>
    /// Get image version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> imageVersionAsync(CancellationToken cancel);

    /// <summary>
    /// Get image version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> imageVersionAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get image version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string imageVersion_AsText() ;

    /// <summary>
    /// Get image version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string imageVersion_AsText(int timeout) ;

    /// <summary>
    /// Get image version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> imageVersion_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// Get image version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> imageVersion_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Quit active welding error
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    void quitError();

    /// <summary>
    /// Quit active welding error
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    void quitError(int timeout);

    /// <summary>
    /// Quit active welding error
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> quitErrorAsync(CancellationToken cancel);

    /// <summary>
    /// Quit active welding error
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> quitErrorAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Query if it is allowed to use WiFi
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    int isWiFiEnabled();

    /// <summary>
    /// Query if it is allowed to use WiFi
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    int isWiFiEnabled(int timeout);

    /// <summary>
    /// Query if it is allowed to use WiFi
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> isWiFiEnabledAsync(CancellationToken cancel);

    /// <summary>
    /// Query if it is allowed to use WiFi
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> isWiFiEnabledAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Start watchdog
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    void keepAlive();

    /// <summary>
    /// Start watchdog
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    void keepAlive(int timeout);

    /// <summary>
    /// Start watchdog
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> keepAliveAsync(CancellationToken cancel);

    /// <summary>
    /// Start watchdog
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel);

    /// <summary>Set WiFi contry code</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    void setWiFiCountryCode(byte[] countryCode);

    /// <summary>Set WiFi contry code</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    void setWiFiCountryCode(byte[] countryCode, int timeout);

    /// <summary>Set WiFi contry code</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<Unit> setWiFiCountryCodeAsync(byte[] countryCode, CancellationToken cancel);

    /// <summary>Set WiFi contry code</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<Unit> setWiFiCountryCodeAsync(byte[] countryCode, int timeout, CancellationToken cancel);

    /// <summary>
    /// Query readiness of WiFi service
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    int isWiFiReady();

    /// <summary>
    /// Query readiness of WiFi service
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    int isWiFiReady(int timeout);

    /// <summary>
    /// Query readiness of WiFi service
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> isWiFiReadyAsync(CancellationToken cancel);

    /// <summary>
    /// Query readiness of WiFi service
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> isWiFiReadyAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Set article number for this unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    int setArticlenumber(byte[] articleNumber);

    /// <summary>
    /// Set article number for this unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    int setArticlenumber(byte[] articleNumber, int timeout);

    /// <summary>
    /// Set article number for this unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> setArticlenumberAsync(byte[] articleNumber, CancellationToken cancel);

    /// <summary>
    /// Set article number for this unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> setArticlenumberAsync(byte[] articleNumber, int timeout, CancellationToken cancel);

    /// <summary>
    /// Set parameters for WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    uint setWiFiSettings(byte[] ssid, byte[] settings);

    /// <summary>
    /// Set parameters for WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    uint setWiFiSettings(byte[] ssid, byte[] settings, int timeout);

    /// <summary>
    /// Set parameters for WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<uint> setWiFiSettingsAsync(byte[] ssid, byte[] settings, CancellationToken cancel);

    /// <summary>
    /// Set parameters for WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<uint> setWiFiSettingsAsync(byte[] ssid, byte[] settings, int timeout, CancellationToken cancel);

    /// <summary>
    /// Allow usage of WiFi
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    void setWiFiEnabled(int enable);

    /// <summary>
    /// Allow usage of WiFi
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    void setWiFiEnabled(int enable, int timeout);

    /// <summary>
    /// Allow usage of WiFi
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> setWiFiEnabledAsync(int enable, CancellationToken cancel);

    /// <summary>
    /// Allow usage of WiFi
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> setWiFiEnabledAsync(int enable, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get port level configuration
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getIPSettings(uint portNumber);

    /// <summary>
    /// Get port level configuration
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getIPSettings(uint portNumber, int timeout);

    /// <summary>
    /// Get port level configuration
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getIPSettingsAsync(uint portNumber, CancellationToken cancel);

    /// <summary>
    /// Get port level configuration
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getIPSettingsAsync(uint portNumber, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get port level configuration
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getIPSettings_AsText(uint portNumber) ;

    /// <summary>
    /// Get port level configuration
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getIPSettings_AsText(uint portNumber, int timeout) ;

    /// <summary>
    /// Get port level configuration
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getIPSettings_AsTextAsync(uint portNumber, CancellationToken cancel);

    /// <summary>
    /// Get port level configuration
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getIPSettings_AsTextAsync(uint portNumber, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get current system time settings
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getTimeSettings();

    /// <summary>
    /// Get current system time settings
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getTimeSettings(int timeout);

    /// <summary>
    /// Get current system time settings
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getTimeSettingsAsync(CancellationToken cancel);

    /// <summary>
    /// Get current system time settings
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getTimeSettingsAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get current system time settings
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getTimeSettings_AsText() ;

    /// <summary>
    /// Get current system time settings
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getTimeSettings_AsText(int timeout) ;

    /// <summary>
    /// Get current system time settings
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getTimeSettings_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// Get current system time settings
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getTimeSettings_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get picture check sum
    /// variants: fts, wm
    /// </summary>
    byte[] getClientPic(byte[] type, byte[] pic);

    /// <summary>
    /// Get picture check sum
    /// variants: fts, wm
    /// </summary>
    byte[] getClientPic(byte[] type, byte[] pic, int timeout);

    /// <summary>
    /// Get picture check sum
    /// variants: fts, wm
    /// </summary>
    Task<byte[]> getClientPicAsync(byte[] type, byte[] pic, CancellationToken cancel);

    /// <summary>
    /// Get picture check sum
    /// variants: fts, wm
    /// </summary>
    Task<byte[]> getClientPicAsync(byte[] type, byte[] pic, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get picture check sum
    /// variants: fts, wm
    /// </summary>
    string getClientPic_AsText(byte[] type, byte[] pic) ;

    /// <summary>
    /// Get picture check sum
    /// variants: fts, wm
    /// </summary>
    string getClientPic_AsText(byte[] type, byte[] pic, int timeout) ;

    /// <summary>
    /// Get picture check sum
    /// variants: fts, wm
    /// </summary>
    Task<string> getClientPic_AsTextAsync(byte[] type, byte[] pic, CancellationToken cancel);

    /// <summary>
    /// Get picture check sum
    /// variants: fts, wm
    /// </summary>
    Task<string> getClientPic_AsTextAsync(byte[] type, byte[] pic, int timeout, CancellationToken cancel);

    /// <summary>
    /// Set system date
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    uint setDate(byte[] date);

    /// <summary>
    /// Set system date
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    uint setDate(byte[] date, int timeout);

    /// <summary>
    /// Set system date
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<uint> setDateAsync(byte[] date, CancellationToken cancel);

    /// <summary>
    /// Set system date
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<uint> setDateAsync(byte[] date, int timeout, CancellationToken cancel);

    /// <summary>Get my user and role id</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts,wm</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    byte[] getMyUserAndRoleData();

    /// <summary>Get my user and role id</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts,wm</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    byte[] getMyUserAndRoleData(int timeout);

    /// <summary>Get my user and role id</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts,wm</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    Task<byte[]> getMyUserAndRoleDataAsync(CancellationToken cancel);

    /// <summary>Get my user and role id</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts,wm</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    Task<byte[]> getMyUserAndRoleDataAsync(int timeout, CancellationToken cancel);

    /// <summary>Get my user and role id</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts,wm</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    string getMyUserAndRoleData_AsText() ;

    /// <summary>Get my user and role id</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts,wm</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    string getMyUserAndRoleData_AsText(int timeout) ;

    /// <summary>Get my user and role id</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts,wm</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    Task<string> getMyUserAndRoleData_AsTextAsync(CancellationToken cancel);

    /// <summary>Get my user and role id</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts,wm</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    Task<string> getMyUserAndRoleData_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// gets the part number of unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    byte[] partnumber();

    /// <summary>
    /// gets the part number of unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    byte[] partnumber(int timeout);

    /// <summary>
    /// gets the part number of unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> partnumberAsync(CancellationToken cancel);

    /// <summary>
    /// gets the part number of unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> partnumberAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// gets the part number of unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    string partnumber_AsText() ;

    /// <summary>
    /// gets the part number of unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    string partnumber_AsText(int timeout) ;

    /// <summary>
    /// gets the part number of unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> partnumber_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// gets the part number of unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> partnumber_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Device detail set
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    void setDeviceDetails(byte[] deviceDetails);

    /// <summary>
    /// Device detail set
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    void setDeviceDetails(byte[] deviceDetails, int timeout);

    /// <summary>
    /// Device detail set
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel);

    /// <summary>
    /// Device detail set
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel);

    /// <summary>Logout ui user</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts,wm</variants> <fwtags>fts=1.38.4,gui=0.10</fwtags>
    int logoutUiUser(byte[] userId);

    /// <summary>Logout ui user</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts,wm</variants> <fwtags>fts=1.38.4,gui=0.10</fwtags>
    int logoutUiUser(byte[] userId, int timeout);

    /// <summary>Logout ui user</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts,wm</variants> <fwtags>fts=1.38.4,gui=0.10</fwtags>
    Task<int> logoutUiUserAsync(byte[] userId, CancellationToken cancel);

    /// <summary>Logout ui user</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts,wm</variants> <fwtags>fts=1.38.4,gui=0.10</fwtags>
    Task<int> logoutUiUserAsync(byte[] userId, int timeout, CancellationToken cancel);

    /// <summary>
    /// Start NTP server test
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    int startNTPServerTest(byte[] ntpAddress, uint timeoutMs);

    /// <summary>
    /// Start NTP server test
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    int startNTPServerTest(byte[] ntpAddress, uint timeoutMs, int timeout);

    /// <summary>
    /// Start NTP server test
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> startNTPServerTestAsync(byte[] ntpAddress, uint timeoutMs, CancellationToken cancel);

    /// <summary>
    /// Start NTP server test
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> startNTPServerTestAsync(byte[] ntpAddress, uint timeoutMs, int timeout, CancellationToken cancel);

    /// <summary>Set/update VPN certificate</summary>
    ///<category>VPN</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    int setVPNCert_FTS(byte[] cert, byte[] key);

    /// <summary>Set/update VPN certificate</summary>
    ///<category>VPN</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    int setVPNCert_FTS(byte[] cert, byte[] key, int timeout);

    /// <summary>Set/update VPN certificate</summary>
    ///<category>VPN</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<int> setVPNCert_FTSAsync(byte[] cert, byte[] key, CancellationToken cancel);

    /// <summary>Set/update VPN certificate</summary>
    ///<category>VPN</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<int> setVPNCert_FTSAsync(byte[] cert, byte[] key, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get identifier
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] identifier(byte[] id);

    /// <summary>
    /// Get identifier
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] identifier(byte[] id, int timeout);

    /// <summary>
    /// Get identifier
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel);

    /// <summary>
    /// Get identifier
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get identifier
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string identifier_AsText(byte[] id) ;

    /// <summary>
    /// Get identifier
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string identifier_AsText(byte[] id, int timeout) ;

    /// <summary>
    /// Get identifier
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel);

    /// <summary>
    /// Get identifier
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel);

    /// <summary>Get my user permissions.</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    byte[] getMyPermissions();

    /// <summary>Get my user permissions.</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    byte[] getMyPermissions(int timeout);

    /// <summary>Get my user permissions.</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    Task<byte[]> getMyPermissionsAsync(CancellationToken cancel);

    /// <summary>Get my user permissions.</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    Task<byte[]> getMyPermissionsAsync(int timeout, CancellationToken cancel);

    /// <summary>Get my user permissions.</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    string getMyPermissions_AsText() ;

    /// <summary>Get my user permissions.</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    string getMyPermissions_AsText(int timeout) ;

    /// <summary>Get my user permissions.</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    Task<string> getMyPermissions_AsTextAsync(CancellationToken cancel);

    /// <summary>Get my user permissions.</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.38.0,gui=0.10</fwtags>
    Task<string> getMyPermissions_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Notify device function
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    void notifyFunction(uint notifyNumber, byte[] arg2);

    /// <summary>
    /// Notify device function
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    void notifyFunction(uint notifyNumber, byte[] arg2, int timeout);

    /// <summary>
    /// Notify device function
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel);

    /// <summary>
    /// Notify device function
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel);

    /// <summary>Set user and role db file ids</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.35.0,gui=0.10</fwtags>
    int setUserDbData(byte[] userDbFileId, byte[] roleDbFileId);

    /// <summary>Set user and role db file ids</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.35.0,gui=0.10</fwtags>
    int setUserDbData(byte[] userDbFileId, byte[] roleDbFileId, int timeout);

    /// <summary>Set user and role db file ids</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.35.0,gui=0.10</fwtags>
    Task<int> setUserDbDataAsync(byte[] userDbFileId, byte[] roleDbFileId, CancellationToken cancel);

    /// <summary>Set user and role db file ids</summary>
    ///<category>UserDB</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.35.0,gui=0.10</fwtags>
    Task<int> setUserDbDataAsync(byte[] userDbFileId, byte[] roleDbFileId, int timeout, CancellationToken cancel);

    /// <summary>
    /// Write chunk to temp file
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    uint tempFileWriteChunk(byte[] fileId, byte[] data, int encrypt);

    /// <summary>
    /// Write chunk to temp file
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    uint tempFileWriteChunk(byte[] fileId, byte[] data, int encrypt, int timeout);

    /// <summary>
    /// Write chunk to temp file
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<uint> tempFileWriteChunkAsync(byte[] fileId, byte[] data, int encrypt, CancellationToken cancel);

    /// <summary>
    /// Write chunk to temp file
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<uint> tempFileWriteChunkAsync(byte[] fileId, byte[] data, int encrypt, int timeout, CancellationToken cancel);

    /// <summary>
    /// Terminate device
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    void setupTermination(byte[] terminationXML);

    /// <summary>
    /// Terminate device
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    void setupTermination(byte[] terminationXML, int timeout);

    /// <summary>
    /// Terminate device
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> setupTerminationAsync(byte[] terminationXML, CancellationToken cancel);

    /// <summary>
    /// Terminate device
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> setupTerminationAsync(byte[] terminationXML, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get found acccess points from last scan
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getScanResults();

    /// <summary>
    /// Get found acccess points from last scan
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getScanResults(int timeout);

    /// <summary>
    /// Get found acccess points from last scan
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getScanResultsAsync(CancellationToken cancel);

    /// <summary>
    /// Get found acccess points from last scan
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getScanResultsAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get found acccess points from last scan
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getScanResults_AsText() ;

    /// <summary>
    /// Get found acccess points from last scan
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getScanResults_AsText(int timeout) ;

    /// <summary>
    /// Get found acccess points from last scan
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getScanResults_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// Get found acccess points from last scan
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getScanResults_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>Get current WiFi connection status</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    byte[] getCurrentWiFiStatus();

    /// <summary>Get current WiFi connection status</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    byte[] getCurrentWiFiStatus(int timeout);

    /// <summary>Get current WiFi connection status</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<byte[]> getCurrentWiFiStatusAsync(CancellationToken cancel);

    /// <summary>Get current WiFi connection status</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<byte[]> getCurrentWiFiStatusAsync(int timeout, CancellationToken cancel);

    /// <summary>Get current WiFi connection status</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    string getCurrentWiFiStatus_AsText() ;

    /// <summary>Get current WiFi connection status</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    string getCurrentWiFiStatus_AsText(int timeout) ;

    /// <summary>Get current WiFi connection status</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<string> getCurrentWiFiStatus_AsTextAsync(CancellationToken cancel);

    /// <summary>Get current WiFi connection status</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<string> getCurrentWiFiStatus_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>Get license information</summary>
    ///<category>License</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.45.0</fwtags>
    byte[] getLicense_FTS();

    /// <summary>Get license information</summary>
    ///<category>License</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.45.0</fwtags>
    byte[] getLicense_FTS(int timeout);

    /// <summary>Get license information</summary>
    ///<category>License</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.45.0</fwtags>
    Task<byte[]> getLicense_FTSAsync(CancellationToken cancel);

    /// <summary>Get license information</summary>
    ///<category>License</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.45.0</fwtags>
    Task<byte[]> getLicense_FTSAsync(int timeout, CancellationToken cancel);

    /// <summary>Get license information</summary>
    ///<category>License</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.45.0</fwtags>
    string getLicense_FTS_AsText() ;

    /// <summary>Get license information</summary>
    ///<category>License</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.45.0</fwtags>
    string getLicense_FTS_AsText(int timeout) ;

    /// <summary>Get license information</summary>
    ///<category>License</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.45.0</fwtags>
    Task<string> getLicense_FTS_AsTextAsync(CancellationToken cancel);

    /// <summary>Get license information</summary>
    ///<category>License</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.45.0</fwtags>
    Task<string> getLicense_FTS_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Set system time settings
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    uint setTimeSettings(byte[] settings);

    /// <summary>
    /// Set system time settings
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    uint setTimeSettings(byte[] settings, int timeout);

    /// <summary>
    /// Set system time settings
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<uint> setTimeSettingsAsync(byte[] settings, CancellationToken cancel);

    /// <summary>
    /// Set system time settings
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<uint> setTimeSettingsAsync(byte[] settings, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get list of available time zones
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] timezones();

    /// <summary>
    /// Get list of available time zones
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] timezones(int timeout);

    /// <summary>
    /// Get list of available time zones
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> timezonesAsync(CancellationToken cancel);

    /// <summary>
    /// Get list of available time zones
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> timezonesAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get list of available time zones
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string timezones_AsText() ;

    /// <summary>
    /// Get list of available time zones
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string timezones_AsText(int timeout) ;

    /// <summary>
    /// Get list of available time zones
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> timezones_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// Get list of available time zones
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> timezones_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get range of available log files
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getLogFileRange();

    /// <summary>
    /// Get range of available log files
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getLogFileRange(int timeout);

    /// <summary>
    /// Get range of available log files
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getLogFileRangeAsync(CancellationToken cancel);

    /// <summary>
    /// Get range of available log files
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getLogFileRangeAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get range of available log files
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getLogFileRange_AsText() ;

    /// <summary>
    /// Get range of available log files
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getLogFileRange_AsText(int timeout) ;

    /// <summary>
    /// Get range of available log files
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getLogFileRange_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// Get range of available log files
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getLogFileRange_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Start WiFi scan
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    int startWiFiScan();

    /// <summary>
    /// Start WiFi scan
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    int startWiFiScan(int timeout);

    /// <summary>
    /// Start WiFi scan
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> startWiFiScanAsync(CancellationToken cancel);

    /// <summary>
    /// Start WiFi scan
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> startWiFiScanAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Register to receive notifications
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    int registerObserver(byte[] registerXml);

    /// <summary>
    /// Register to receive notifications
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    int registerObserver(byte[] registerXml, int timeout);

    /// <summary>
    /// Register to receive notifications
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> registerObserverAsync(byte[] registerXml, CancellationToken cancel);

    /// <summary>
    /// Register to receive notifications
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> registerObserverAsync(byte[] registerXml, int timeout, CancellationToken cancel);

    /// <summary>
    /// Notification configuration
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    void setNotificationSetup(byte[] deviceDetails);

    /// <summary>
    /// Notification configuration
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    void setNotificationSetup(byte[] deviceDetails, int timeout);

    /// <summary>
    /// Notification configuration
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> setNotificationSetupAsync(byte[] deviceDetails, CancellationToken cancel);

    /// <summary>
    /// Notification configuration
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> setNotificationSetupAsync(byte[] deviceDetails, int timeout, CancellationToken cancel);

    /// <summary>
    /// Set port level configuration
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    uint setIPSettings(uint portNumber, byte[] settings);

    /// <summary>
    /// Set port level configuration
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    uint setIPSettings(uint portNumber, byte[] settings, int timeout);

    /// <summary>
    /// Set port level configuration
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<uint> setIPSettingsAsync(uint portNumber, byte[] settings, CancellationToken cancel);

    /// <summary>
    /// Set port level configuration
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<uint> setIPSettingsAsync(uint portNumber, byte[] settings, int timeout, CancellationToken cancel);

    /// <summary>
    /// Delete temp file
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    uint tempFileDelete(byte[] fileId);

    /// <summary>
    /// Delete temp file
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    uint tempFileDelete(byte[] fileId, int timeout);

    /// <summary>
    /// Delete temp file
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<uint> tempFileDeleteAsync(byte[] fileId, CancellationToken cancel);

    /// <summary>
    /// Delete temp file
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<uint> tempFileDeleteAsync(byte[] fileId, int timeout, CancellationToken cancel);

    /// <summary>Handling of license data.</summary>
    ///<category>License</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.47.0</fwtags>
    uint handleLicense_FTS(byte[] licenseData);

    /// <summary>Handling of license data.</summary>
    ///<category>License</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.47.0</fwtags>
    uint handleLicense_FTS(byte[] licenseData, int timeout);

    /// <summary>Handling of license data.</summary>
    ///<category>License</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.47.0</fwtags>
    Task<uint> handleLicense_FTSAsync(byte[] licenseData, CancellationToken cancel);

    /// <summary>Handling of license data.</summary>
    ///<category>License</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.47.0</fwtags>
    Task<uint> handleLicense_FTSAsync(byte[] licenseData, int timeout, CancellationToken cancel);

    /// <summary>
    /// get all needed data in one transaction after resync
    /// variants: fts
    /// fwtags: gui=0.10_7
    /// </summary>
    byte[] getAllDeviceDetails();

    /// <summary>
    /// get all needed data in one transaction after resync
    /// variants: fts
    /// fwtags: gui=0.10_7
    /// </summary>
    byte[] getAllDeviceDetails(int timeout);

    /// <summary>
    /// get all needed data in one transaction after resync
    /// variants: fts
    /// fwtags: gui=0.10_7
    /// </summary>
    Task<byte[]> getAllDeviceDetailsAsync(CancellationToken cancel);

    /// <summary>
    /// get all needed data in one transaction after resync
    /// variants: fts
    /// fwtags: gui=0.10_7
    /// </summary>
    Task<byte[]> getAllDeviceDetailsAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// get all needed data in one transaction after resync
    /// variants: fts
    /// fwtags: gui=0.10_7
    /// </summary>
    string getAllDeviceDetails_AsText() ;

    /// <summary>
    /// get all needed data in one transaction after resync
    /// variants: fts
    /// fwtags: gui=0.10_7
    /// </summary>
    string getAllDeviceDetails_AsText(int timeout) ;

    /// <summary>
    /// get all needed data in one transaction after resync
    /// variants: fts
    /// fwtags: gui=0.10_7
    /// </summary>
    Task<string> getAllDeviceDetails_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// get all needed data in one transaction after resync
    /// variants: fts
    /// fwtags: gui=0.10_7
    /// </summary>
    Task<string> getAllDeviceDetails_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// gets the time of unit without authentification
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    byte[] time();

    /// <summary>
    /// gets the time of unit without authentification
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    byte[] time(int timeout);

    /// <summary>
    /// gets the time of unit without authentification
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> timeAsync(CancellationToken cancel);

    /// <summary>
    /// gets the time of unit without authentification
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> timeAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// gets the time of unit without authentification
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    string time_AsText() ;

    /// <summary>
    /// gets the time of unit without authentification
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    string time_AsText(int timeout) ;

    /// <summary>
    /// gets the time of unit without authentification
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> time_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// gets the time of unit without authentification
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> time_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// gets the article number of this unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    byte[] articlenumber();

    /// <summary>
    /// gets the article number of this unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    byte[] articlenumber(int timeout);

    /// <summary>
    /// gets the article number of this unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> articlenumberAsync(CancellationToken cancel);

    /// <summary>
    /// gets the article number of this unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> articlenumberAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// gets the article number of this unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    string articlenumber_AsText() ;

    /// <summary>
    /// gets the article number of this unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    string articlenumber_AsText(int timeout) ;

    /// <summary>
    /// gets the article number of this unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> articlenumber_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// gets the article number of this unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> articlenumber_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get current location information
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getLocationData();

    /// <summary>
    /// Get current location information
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getLocationData(int timeout);

    /// <summary>
    /// Get current location information
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getLocationDataAsync(CancellationToken cancel);

    /// <summary>
    /// Get current location information
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getLocationDataAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get current location information
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getLocationData_AsText() ;

    /// <summary>
    /// Get current location information
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getLocationData_AsText(int timeout) ;

    /// <summary>
    /// Get current location information
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getLocationData_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// Get current location information
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getLocationData_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get system date
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] date();

    /// <summary>
    /// Get system date
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] date(int timeout);

    /// <summary>
    /// Get system date
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> dateAsync(CancellationToken cancel);

    /// <summary>
    /// Get system date
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> dateAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get system date
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string date_AsText() ;

    /// <summary>
    /// Get system date
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string date_AsText(int timeout) ;

    /// <summary>
    /// Get system date
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> date_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// Get system date
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> date_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>Get available WiFi country codes</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    byte[] getWiFiCountryCodes();

    /// <summary>Get available WiFi country codes</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    byte[] getWiFiCountryCodes(int timeout);

    /// <summary>Get available WiFi country codes</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<byte[]> getWiFiCountryCodesAsync(CancellationToken cancel);

    /// <summary>Get available WiFi country codes</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<byte[]> getWiFiCountryCodesAsync(int timeout, CancellationToken cancel);

    /// <summary>Get available WiFi country codes</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    string getWiFiCountryCodes_AsText() ;

    /// <summary>Get available WiFi country codes</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    string getWiFiCountryCodes_AsText(int timeout) ;

    /// <summary>Get available WiFi country codes</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<string> getWiFiCountryCodes_AsTextAsync(CancellationToken cancel);

    /// <summary>Get available WiFi country codes</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<string> getWiFiCountryCodes_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// setup part number of unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    int setPartnumber(byte[] partNumber);

    /// <summary>
    /// setup part number of unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    int setPartnumber(byte[] partNumber, int timeout);

    /// <summary>
    /// setup part number of unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> setPartnumberAsync(byte[] partNumber, CancellationToken cancel);

    /// <summary>
    /// setup part number of unit
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> setPartnumberAsync(byte[] partNumber, int timeout, CancellationToken cancel);

    /// <summary>
    /// route log in, set and get calls
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] route(byte[] routeInfo);

    /// <summary>
    /// route log in, set and get calls
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] route(byte[] routeInfo, int timeout);

    /// <summary>
    /// route log in, set and get calls
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel);

    /// <summary>
    /// route log in, set and get calls
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel);

    /// <summary>
    /// route log in, set and get calls
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string route_AsText(byte[] routeInfo) ;

    /// <summary>
    /// route log in, set and get calls
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string route_AsText(byte[] routeInfo, int timeout) ;

    /// <summary>
    /// route log in, set and get calls
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel);

    /// <summary>
    /// route log in, set and get calls
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get configured network interfaces
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getIPInterfaces();

    /// <summary>
    /// Get configured network interfaces
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getIPInterfaces(int timeout);

    /// <summary>
    /// Get configured network interfaces
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getIPInterfacesAsync(CancellationToken cancel);

    /// <summary>
    /// Get configured network interfaces
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getIPInterfacesAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get configured network interfaces
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getIPInterfaces_AsText() ;

    /// <summary>
    /// Get configured network interfaces
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getIPInterfaces_AsText(int timeout) ;

    /// <summary>
    /// Get configured network interfaces
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getIPInterfaces_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// Get configured network interfaces
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getIPInterfaces_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>Get WiFi contry code</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    byte[] getWiFiCountryCode();

    /// <summary>Get WiFi contry code</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    byte[] getWiFiCountryCode(int timeout);

    /// <summary>Get WiFi contry code</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<byte[]> getWiFiCountryCodeAsync(CancellationToken cancel);

    /// <summary>Get WiFi contry code</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<byte[]> getWiFiCountryCodeAsync(int timeout, CancellationToken cancel);

    /// <summary>Get WiFi contry code</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    string getWiFiCountryCode_AsText() ;

    /// <summary>Get WiFi contry code</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    string getWiFiCountryCode_AsText(int timeout) ;

    /// <summary>Get WiFi contry code</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<string> getWiFiCountryCode_AsTextAsync(CancellationToken cancel);

    /// <summary>Get WiFi contry code</summary>
    ///<category>WiFi</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<string> getWiFiCountryCode_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Quit active warning
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    void quitWarning();

    /// <summary>
    /// Quit active warning
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    void quitWarning(int timeout);

    /// <summary>
    /// Quit active warning
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> quitWarningAsync(CancellationToken cancel);

    /// <summary>
    /// Quit active warning
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<Unit> quitWarningAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get system capabilities
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] systemCapabilities();

    /// <summary>
    /// Get system capabilities
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] systemCapabilities(int timeout);

    /// <summary>
    /// Get system capabilities
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> systemCapabilitiesAsync(CancellationToken cancel);

    /// <summary>
    /// Get system capabilities
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> systemCapabilitiesAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get system capabilities
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string systemCapabilities_AsText() ;

    /// <summary>
    /// Get system capabilities
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string systemCapabilities_AsText(int timeout) ;

    /// <summary>
    /// Get system capabilities
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> systemCapabilities_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// Get system capabilities
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> systemCapabilities_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Set current location information
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    int setLocationData(byte[] locationData);

    /// <summary>
    /// Set current location information
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    int setLocationData(byte[] locationData, int timeout);

    /// <summary>
    /// Set current location information
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> setLocationDataAsync(byte[] locationData, CancellationToken cancel);

    /// <summary>
    /// Set current location information
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> setLocationDataAsync(byte[] locationData, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get data file from device.
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getDataFile(uint offset, uint type);

    /// <summary>
    /// Get data file from device.
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getDataFile(uint offset, uint type, int timeout);

    /// <summary>
    /// Get data file from device.
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getDataFileAsync(uint offset, uint type, CancellationToken cancel);

    /// <summary>
    /// Get data file from device.
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getDataFileAsync(uint offset, uint type, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get data file from device.
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    string getDataFile_AsText(uint offset, uint type) ;

    /// <summary>
    /// Get data file from device.
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    string getDataFile_AsText(uint offset, uint type, int timeout) ;

    /// <summary>
    /// Get data file from device.
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getDataFile_AsTextAsync(uint offset, uint type, CancellationToken cancel);

    /// <summary>
    /// Get data file from device.
    /// variants: fts
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getDataFile_AsTextAsync(uint offset, uint type, int timeout, CancellationToken cancel);

    /// <summary>
    /// Translate error data to text in device language
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] errorText(byte[] errorData);

    /// <summary>
    /// Translate error data to text in device language
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] errorText(byte[] errorData, int timeout);

    /// <summary>
    /// Translate error data to text in device language
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> errorTextAsync(byte[] errorData, CancellationToken cancel);

    /// <summary>
    /// Translate error data to text in device language
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> errorTextAsync(byte[] errorData, int timeout, CancellationToken cancel);

    /// <summary>
    /// Translate error data to text in device language
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string errorText_AsText(byte[] errorData) ;

    /// <summary>
    /// Translate error data to text in device language
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string errorText_AsText(byte[] errorData, int timeout) ;

    /// <summary>
    /// Translate error data to text in device language
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> errorText_AsTextAsync(byte[] errorData, CancellationToken cancel);

    /// <summary>
    /// Translate error data to text in device language
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> errorText_AsTextAsync(byte[] errorData, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get log file data
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getLogFileData(ulong fileIndex, uint offset);

    /// <summary>
    /// Get log file data
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getLogFileData(ulong fileIndex, uint offset, int timeout);

    /// <summary>
    /// Get log file data
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getLogFileDataAsync(ulong fileIndex, uint offset, CancellationToken cancel);

    /// <summary>
    /// Get log file data
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getLogFileDataAsync(ulong fileIndex, uint offset, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get log file data
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getLogFileData_AsText(ulong fileIndex, uint offset) ;

    /// <summary>
    /// Get log file data
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getLogFileData_AsText(ulong fileIndex, uint offset, int timeout) ;

    /// <summary>
    /// Get log file data
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getLogFileData_AsTextAsync(ulong fileIndex, uint offset, CancellationToken cancel);

    /// <summary>
    /// Get log file data
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getLogFileData_AsTextAsync(ulong fileIndex, uint offset, int timeout, CancellationToken cancel);

    /// <summary>
    /// Test call
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] echo(byte[] echoString);

    /// <summary>
    /// Test call
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] echo(byte[] echoString, int timeout);

    /// <summary>
    /// Test call
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel);

    /// <summary>
    /// Test call
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel);

    /// <summary>
    /// Test call
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string echo_AsText(byte[] echoString) ;

    /// <summary>
    /// Test call
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string echo_AsText(byte[] echoString, int timeout) ;

    /// <summary>
    /// Test call
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel);

    /// <summary>
    /// Test call
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get platform version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] platformVersion();

    /// <summary>
    /// Get platform version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] platformVersion(int timeout);

    /// <summary>
    /// Get platform version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> platformVersionAsync(CancellationToken cancel);

    /// <summary>
    /// Get platform version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> platformVersionAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get platform version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string platformVersion_AsText() ;

    /// <summary>
    /// Get platform version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string platformVersion_AsText(int timeout) ;

    /// <summary>
    /// Get platform version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> platformVersion_AsTextAsync(CancellationToken cancel);

    /// <summary>
    /// Get platform version
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> platformVersion_AsTextAsync(int timeout, CancellationToken cancel);

    /// <summary>
    /// Get network settings for WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getWiFiSettings(byte[] ssid);

    /// <summary>
    /// Get network settings for WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    byte[] getWiFiSettings(byte[] ssid, int timeout);

    /// <summary>
    /// Get network settings for WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getWiFiSettingsAsync(byte[] ssid, CancellationToken cancel);

    /// <summary>
    /// Get network settings for WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<byte[]> getWiFiSettingsAsync(byte[] ssid, int timeout, CancellationToken cancel);

    /// <summary>
    /// Get network settings for WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getWiFiSettings_AsText(byte[] ssid) ;

    /// <summary>
    /// Get network settings for WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    string getWiFiSettings_AsText(byte[] ssid, int timeout) ;

    /// <summary>
    /// Get network settings for WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getWiFiSettings_AsTextAsync(byte[] ssid, CancellationToken cancel);

    /// <summary>
    /// Get network settings for WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<string> getWiFiSettings_AsTextAsync(byte[] ssid, int timeout, CancellationToken cancel);

    /// <summary>
    /// Delete WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    int deleteSSID(byte[] ssid);

    /// <summary>
    /// Delete WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    int deleteSSID(byte[] ssid, int timeout);

    /// <summary>
    /// Delete WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> deleteSSIDAsync(byte[] ssid, CancellationToken cancel);

    /// <summary>
    /// Delete WiFi network
    /// variants: fts, wm
    /// fwtags: gui=0.10
    /// </summary>
    Task<int> deleteSSIDAsync(byte[] ssid, int timeout, CancellationToken cancel);

    /// <summary>Get server certificate and key information</summary>
    ///<category>VPN</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    byte[] getServerCert_FTS();

    /// <summary>Get server certificate and key information</summary>
    ///<category>VPN</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    byte[] getServerCert_FTS(int timeout);

    /// <summary>Get server certificate and key information</summary>
    ///<category>VPN</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<byte[]> getServerCert_FTSAsync(CancellationToken cancel);

    /// <summary>Get server certificate and key information</summary>
    ///<category>VPN</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<byte[]> getServerCert_FTSAsync(int timeout, CancellationToken cancel);

    /// <summary>Get server certificate and key information</summary>
    ///<category>VPN</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    string getServerCert_FTS_AsText() ;

    /// <summary>Get server certificate and key information</summary>
    ///<category>VPN</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    string getServerCert_FTS_AsText(int timeout) ;

    /// <summary>Get server certificate and key information</summary>
    ///<category>VPN</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<string> getServerCert_FTS_AsTextAsync(CancellationToken cancel);

    /// <summary>Get server certificate and key information</summary>
    ///<category>VPN</category>
    ///<categoryfwtags>fts</categoryfwtags> <variants>fts</variants> <fwtags>fts=1.48.0</fwtags>
    Task<string> getServerCert_FTS_AsTextAsync(int timeout, CancellationToken cancel);

  }
}
