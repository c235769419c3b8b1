/*
 * Assigns fixed unsigned numbers to named tags and keeps a second, parallel table of name-number
 * pairs that turns a number back into its name. The public constants serve callers that need a
 * number at compile time. The private tuple array is exposed inside the assembly through a
 * read-only property and feeds MapToString. The two lists are written out separately, so a tag
 * added, renamed or renumbered in one must be changed in the other by hand, or MapToString will
 * return a stale name or throw. Nothing here changes after type initialisation, and MapToString
 * builds a fresh dictionary on every call.
 */
using System;
using System.Collections.Generic;

namespace TelmeRixTypes
{
    /// <summary>
    /// A static holder with no instances; every member is either a compile-time constant or reads
    /// the array initialised once with the type. C# copies const values into each calling assembly
    /// when that assembly is compiled, so a changed number here does not reach already-built
    /// callers until they are recompiled. MapToString reads the array at run time and sees a new
    /// value at once, so the two can disagree after a partial rebuild.
    /// </summary>
    public static class TagNumbers
    {
        /// <summary>
        /// Numbering starts at 1, and neither the constants nor the table use 0, so MapToString(0)
        /// throws KeyNotFoundException rather than returning a name. The constants are typed uint
        /// while the table stores int. A caller passing one of these constants to MapToString
        /// therefore needs an explicit cast such as (int)TagNumbers.fd_limiter, because C# has no
        /// implicit conversion from uint to int, even for constants.
        /// </summary>
        public const uint fd_limiter = 1u;
        public const uint cooler_filtertime = 2u;
        public const uint main_processphase = 3u;
        public const uint FdBackStart = 4u;
        public const uint TorchSwitch = 5u;
        public const uint rv_wire = 6u;
        public const uint gas1output = 7u;
        /// <summary>
        /// The first three groups each put a lower bound, then an upper bound, then a value on
        /// consecutive numbers: matMin, matMax and Material_commandvalue at 8, 9 and 10;
        /// IrecommMin, IrecommMax and Current_recommValue at 11, 12 and 13; and UrecommMin,
        /// UrecommMax and Voltage_recommValue at 14, 15 and 16.
        /// </summary>
        public const uint matMin = 8u;
        public const uint matMax = 9u;
        public const uint Material_commandvalue = 10u;
        public const uint IrecommMin = 11u;
        public const uint IrecommMax = 12u;
        public const uint Current_recommValue = 13u;
        public const uint UrecommMin = 14u;
        public const uint UrecommMax = 15u;
        public const uint Voltage_recommValue = 16u;
        public const uint Start_Arclength_correction = 17u;
        public const uint End_Arclength_correction = 18u;
        /// <summary>
        /// HostTest1 through HostTest6 run without gaps from 27 to 32, so within this run the
        /// trailing digit plus 26 gives the number: HostTest1 is 1 + 26 = 27. That arithmetic holds
        /// only inside this run. MapToString is the only place in this class that turns a number
        /// back into a name.
        /// </summary>
        public const uint enable_holdcollector = 19u;
        public const uint dsp_rv_current = 20u;
        public const uint dsp_rv_voltage = 21u;
        public const uint Currentflow = 22u;
        public const uint MainSwitch = 23u;
        public const uint WeldProcessRun = 24u;
        public const uint StatemachineActive = 25u;
        public const uint EasyJobmode = 26u;
        /// <summary>
        /// TorchSwitch2 is numbered 35, far from TorchSwitch at 5. Names that share a stem are not
        /// guaranteed to sit next to each other, so a number cannot be derived from a similar name.
        /// </summary>
        public const uint HostTest1 = 27u;
        public const uint HostTest2 = 28u;
        public const uint HostTest3 = 29u;
        public const uint HostTest4 = 30u;
        public const uint HostTest5 = 31u;
        public const uint HostTest6 = 32u;
        public const uint sc_arclength_control = 33u;
        public const uint torch_led = 34u;
        public const uint TorchSwitch2 = 35u;
        public const uint vDMaxProcessline = 36u;
        public const uint units = 37u;
        public const uint torchcollision = 38u;
        public const uint blowout = 39u;
        public const uint gastest = 40u;
        /// <summary>
        /// The dsp_rv_ tags are spread out: dsp_rv_current and dsp_rv_voltage are at 20 and 21,
        /// dsp_rv_wire and dsp_rv_power at 41 and 42, and dsp_rv_energy at 172. Code that treats a
        /// range of numbers as one family would miss members.
        /// </summary>
        public const uint dsp_rv_wire = 41u;
        public const uint dsp_rv_power = 42u;
        /// <summary>
        /// jobmode and jobnumber take 43 and 44, while the other job tags are far apart: jobgunmode
        /// 230, jobrevisionstamp 232, jobrevision 246, jobslope 310 and jobchangestamp 320. There
        /// is no single job range to scan.
        /// </summary>
        public const uint jobmode = 43u;
        public const uint jobnumber = 44u;
        public const uint sfi = 45u;
        public const uint sfi_hotstart = 46u;
        public const uint MainCurrentReached = 47u;
        /// <summary>
        /// The Synchropulse_ tags take 48 to 53 in one run, with DSP_Synchropulse_enable at 54
        /// directly after them. Synchropulse_frequency_Max is separate, at 70.
        /// </summary>
        public const uint Synchropulse_enable = 48u;
        public const uint Synchropulse_frequency = 49u;
        public const uint Synchropulse_delta_feeder = 50u;
        public const uint Synchropulse_dutycycle = 51u;
        public const uint Synchropulse_arclength_corr__high = 52u;
        public const uint Synchropulse_arclength_corr__low = 53u;
        public const uint DSP_Synchropulse_enable = 54u;
        public const uint Welding_voltage = 55u;
        public const uint yield_strength = 56u;
        public const uint Dynamic = 57u;
        public const uint ISysmax = 58u;
        public const uint manual_wire_retract = 59u;
        public const uint IMax = 60u;
        /// <summary>
        /// From 61 to 72 the numbers come in min/max pairs (61/62, 63/64, 65/66, 68/69, 71/72), and
        /// in each pair the lower bound is one below the upper. 67 and 70 sit between them as
        /// single entries, each with a Max in its name but no Min partner.
        /// </summary>
        public const uint IMMA_min = 61u;
        public const uint IMMA_max = 62u;
        public const uint ITIG_min = 63u;
        public const uint ITIG_max = 64u;
        public const uint ALCMin = 65u;
        public const uint ALCMax = 66u;
        public const uint vDSlopeMaxProcessline = 67u;
        public const uint vDProcessMin = 68u;
        public const uint vDProcessMax = 69u;
        public const uint Synchropulse_frequency_Max = 70u;
        public const uint TIG_I1_min = 71u;
        public const uint TIG_I1_max = 72u;
        /// <summary>
        /// Numbers 73 through 85 are not assigned, and the sequence resumes here at 86.
        /// MapToString(73) through MapToString(85) throw KeyNotFoundException. A new tag may take
        /// one of these free numbers only if the same number is also added to the tuple table.
        /// </summary>
        public const uint Start_current_time = 86u;
        public const uint End_current_time = 87u;
        public const uint TIG_I1 = 88u;
        public const uint TIG_Ucutoff = 89u;
        public const uint TIG_CSS = 90u;
        /// <summary>
        /// The MMA_ tags 91 to 97 and the later CEL_ tags 354 to 360 share several suffixes, but in
        /// a different order. MMA_maincurrent is the first of its run, while CEL_maincurrent is the
        /// last of its run. A fixed offset between the two blocks therefore does not map one suffix
        /// to the same suffix.
        /// </summary>
        public const uint MMA_maincurrent = 91u;
        public const uint MMA_dynamic = 92u;
        public const uint MMA_hotstartcurrent = 93u;
        public const uint MMA_hotstarttime = 94u;
        public const uint MMA_Ucutoff = 95u;
        public const uint MMA_Characteristic = 96u;
        public const uint MMA_Antistick = 97u;
        public const uint vDMin = 98u;
        public const uint vDMax = 99u;
        public const uint Gaspreflow = 100u;
        public const uint Gaspostflow = 101u;
        /// <summary>
        /// Feeder_commandvalue, Arclength_correction and Puls_dynamic_correction at 102, 103 and
        /// 104 reappear with a _sloped suffix at 311, 312 and 313 in the same order. For these
        /// three only, the sloped number is the plain number plus 209: 102 + 209 = 311.
        /// </summary>
        public const uint Feeder_commandvalue = 102u;
        public const uint Arclength_correction = 103u;
        public const uint Puls_dynamic_correction = 104u;
        /// <summary>
        /// Trigger_mode at 105, TIG_Trigger_mode at 275 and TIG_Resulting_Trigger_Mode at 333 are
        /// three separate numbers. The differing case in the names (mode versus Mode) is stored
        /// exactly as written, so MapToString returns that spelling.
        /// </summary>
        public const uint Trigger_mode = 105u;
        public const uint Starting_current = 106u;
        public const uint Slope_1 = 107u;
        public const uint Slope_2 = 108u;
        public const uint End_current = 109u;
        public const uint Welding_mode = 110u;
        public const uint Language = 111u;
        /// <summary>
        /// dspC0 to dspC25 run from 112 to 137, so for this stretch the number equals the index in
        /// the name plus 112: dspC25 gives 25 + 112 = 137.
        /// </summary>
        public const uint dspC0 = 112u;
        public const uint dspC1 = 113u;
        public const uint dspC2 = 114u;
        public const uint dspC3 = 115u;
        public const uint dspC4 = 116u;
        public const uint dspC5 = 117u;
        public const uint dspC6 = 118u;
        public const uint dspC7 = 119u;
        public const uint dspC8 = 120u;
        public const uint dspC9 = 121u;
        public const uint dspC10 = 122u;
        public const uint dspC11 = 123u;
        public const uint dspC12 = 124u;
        public const uint dspC13 = 125u;
        public const uint dspC14 = 126u;
        public const uint dspC15 = 127u;
        public const uint dspC16 = 128u;
        public const uint dspC17 = 129u;
        public const uint dspC18 = 130u;
        public const uint dspC19 = 131u;
        public const uint dspC20 = 132u;
        public const uint dspC21 = 133u;
        public const uint dspC22 = 134u;
        public const uint dspC23 = 135u;
        public const uint dspC24 = 136u;
        public const uint dspC25 = 137u;
        /// <summary>
        /// Number 138 is skipped, so from dspC26 onward the offset becomes 113: dspC26 is 139 and
        /// dspC32 is 145. Computing a dspC number from its index with the single offset 112 would
        /// be one too low for indices 26 and above, and MapToString(138) throws
        /// KeyNotFoundException.
        /// </summary>
        public const uint dspC26 = 139u;
        public const uint dspC27 = 140u;
        public const uint dspC28 = 141u;
        public const uint dspC29 = 142u;
        public const uint dspC30 = 143u;
        public const uint dspC31 = 144u;
        public const uint dspC32 = 145u;
        /// <summary>
        /// dspL0 follows directly after dspC32 at 146, and the numbers continue without a gap up to
        /// intvoltage at 150.
        /// </summary>
        public const uint dspL0 = 146u;
        public const uint dspstart = 147u;
        public const uint dsptestval = 148u;
        public const uint earthcurrent = 149u;
        public const uint intvoltage = 150u;
        /// <summary>
        /// 151 is unassigned, so error takes 152 directly after intvoltage at 150, and
        /// MapToString(151) throws KeyNotFoundException. The other error-named tags lie far apart:
        /// slave_error 373, resulting_error 374, errorstatus 427 and arcview2_error 6024, with
        /// warning at 401.
        /// </summary>
        public const uint error = 152u;
        public const uint wire_retract = 153u;
        /// <summary>
        /// display_current through display_status take 154 to 157. The later display_power and
        /// display_energy continue at 170 and 171, and display_processlimiter_active is at 198, so
        /// the display_ names are split across three places.
        /// </summary>
        public const uint display_current = 154u;
        public const uint display_voltage = 155u;
        public const uint display_feederspeed = 156u;
        public const uint display_status = 157u;
        public const uint cooler_mode = 158u;
        public const uint process_mainphase = 159u;
        public const uint wirediameter = 160u;
        public const uint gastesttoggle = 161u;
        public const uint inchingstart = 162u;
        public const uint inchingvalue = 163u;
        public const uint rladjuststart = 164u;
        public const uint blockwelding = 165u;
        public const uint hourmetercurrentflow = 166u;
        public const uint hourmeterpoweron = 167u;
        public const uint Wirefeed_speed = 168u;
        public const uint activeEasyjob = 169u;
        public const uint display_power = 170u;
        public const uint display_energy = 171u;
        public const uint dsp_rv_energy = 172u;
        public const uint Ignition_current = 173u;
        public const uint activetorchtag = 174u;
        public const uint MIG_S4T = 175u;
        public const uint tiggas1output = 176u;
        public const uint welding_standard = 177u;
        public const uint specialdisplay_Jobmaster = 178u;
        public const uint seam_tracking_actual_value = 179u;
        public const uint seam_tracking_evaluation_1 = 180u;
        public const uint seam_tracking_evaluation_2 = 181u;
        public const uint touchsensing_start = 182u;
        public const uint touchsensing_signal = 183u;
        /// <summary>
        /// m1motorcurrent, m2motorcurrent and m3motorcurrent take 184 to 186, and m1motorforce to
        /// m3motorforce later take 408 to 410. Within each triple, the digit in the name plus 183
        /// or plus 407 gives the number: m1motorcurrent is 1 + 183 = 184 and m1motorforce is 1 +
        /// 407 = 408.
        /// </summary>
        public const uint m1motorcurrent = 184u;
        public const uint m2motorcurrent = 185u;
        public const uint m3motorcurrent = 186u;
        public const uint coolertemp = 187u;
        public const uint coolerflow = 188u;
        public const uint touchsensitivity = 189u;
        public const uint process_active = 190u;
        public const uint ito = 191u;
        public const uint processlimiter_active = 192u;
        public const uint displayReplacedSynergiclines = 193u;
        public const uint feederRequired = 194u;
        public const uint powerModuleRequired = 195u;
        public const uint teachmode_start = 196u;
        public const uint ignitiondistance = 197u;
        public const uint display_processlimiter_active = 198u;
        public const uint act_ui_synergicid = 199u;
        /// <summary>
        /// tx_start_in/out and wb_start_in/out take 200 to 203 as in-out pairs. In each pair the
        /// _in name has the even number and the _out name the following odd one.
        /// </summary>
        public const uint tx_start_in = 200u;
        public const uint tx_start_out = 201u;
        public const uint wb_start_in = 202u;
        public const uint wb_start_out = 203u;
        public const uint torchneck_detected = 204u;
        public const uint active_profile = 205u;
        public const uint internal_light_setting = 206u;
        public const uint internal_light_state = 207u;
        public const uint wirefeeder_forcecorrection = 208u;
        /// <summary>
        /// The six mradjust_ tags fill 209 to 214 without a gap. highpowertimecorr and its
        /// neighbours continue at 215. lowpowertimecorr_cmt sits at 282, far from lowpowertimecorr
        /// at 216.
        /// </summary>
        public const uint mradjust_fd = 209u;
        public const uint mradjust_slope = 210u;
        public const uint mradjust_force = 211u;
        public const uint mradjust_runtime = 212u;
        public const uint mradjust_dtsync = 213u;
        public const uint mradjust_res = 214u;
        public const uint highpowertimecorr = 215u;
        public const uint lowpowertimecorr = 216u;
        public const uint lowpowercorr = 217u;
        public const uint InterfaceTest1 = 218u;
        public const uint InterfaceTest2 = 219u;
        public const uint RobotMotionRelease = 220u;
        public const uint ProcessBusVersion = 221u;
        public const uint DSPSynergicFreshness = 222u;
        /// <summary>
        /// These Job...Corr pairs put Upper before Lower: JobPowerCorrUpper 223 with Lower 224,
        /// JobALCCorrUpper 225 with Lower 226, and later JobI1CorrUpper 443 with Lower 444. This is
        /// the reverse of the Min/Max pairs near the start, where the lower bound comes first.
        /// </summary>
        public const uint JobPowerCorrUpper = 223u;
        public const uint JobPowerCorrLower = 224u;
        public const uint JobALCCorrUpper = 225u;
        public const uint JobALCCorrLower = 226u;
        public const uint sysadjuststart = 227u;
        public const uint motoradjustisrunning = 228u;
        public const uint requiredFeederSlope = 229u;
        public const uint jobgunmode = 230u;
        public const uint devdetailversion = 231u;
        public const uint jobrevisionstamp = 232u;
        public const uint seamnumber = 233u;
        public const uint wirelength = 234u;
        public const uint sectionnumber = 235u;
        public const uint weldingtime = 236u;
        public const uint sectiontime = 237u;
        public const uint arcbreaktime = 238u;
        public const uint arcbreakreaction = 239u;
        public const uint logdatachanged = 240u;
        /// <summary>
        /// SC_timeout_factor, SC_timeout_tau, SC_timeout and SC_timeout_reaction fill 241 to 244,
        /// with the bare SC_timeout third rather than first. sc_arclength_control at 33 and
        /// sc_dropout_time and sc_dropout_reaction at 291 and 292 use a lower-case prefix and are
        /// numbered elsewhere.
        /// </summary>
        public const uint SC_timeout_factor = 241u;
        public const uint SC_timeout_tau = 242u;
        public const uint SC_timeout = 243u;
        public const uint SC_timeout_reaction = 244u;
        public const uint docuintervall = 245u;
        public const uint jobrevision = 246u;
        /// <summary>
        /// From 247 to 275 most names start with TIG_ or tig, in mixed case. MMA_polarity 254,
        /// MMA_ac_frequency 267 and HF_ignition 268 are interleaved among them. Selecting tags by
        /// prefix therefore does not give a contiguous number range.
        /// </summary>
        public const uint TIG_start_current = 247u;
        public const uint TIG_up_slope = 248u;
        public const uint TIG_drop_current = 249u;
        public const uint TIG_down_slope = 250u;
        public const uint TIG_end_current = 251u;
        public const uint TIG_electrode_diameter = 252u;
        public const uint TIG_balance = 253u;
        public const uint MMA_polarity = 254u;
        public const uint TIG_TAC = 255u;
        public const uint TIG_start_current_time = 256u;
        public const uint TIG_end_current_time = 257u;
        public const uint TIG_pulse_frequency = 258u;
        public const uint TIG_pulse_background_current = 259u;
        public const uint TIG_pulse_duty_cycle = 260u;
        public const uint TIG_ac_frequency = 261u;
        public const uint TIG_ac_current_offset = 262u;
        public const uint TIG_calotte_mode = 263u;
        public const uint TIG_ac_waveform_positive = 264u;
        public const uint TIG_ac_waveform_negative = 265u;
        public const uint TIG_phase_sync = 266u;
        public const uint MMA_ac_frequency = 267u;
        public const uint HF_ignition = 268u;
        public const uint tig_ignition_timeout = 269u;
        public const uint TIG_Welding_Phase = 270u;
        public const uint tigtorch_start = 271u;
        public const uint tigtorch_craterfill = 272u;
        public const uint tigtorch_up = 273u;
        public const uint tigtorch_down = 274u;
        public const uint TIG_Trigger_mode = 275u;
        public const uint mig_gasvalue = 276u;
        public const uint mig_gasfactor = 277u;
        public const uint mig_gfout = 278u;
        public const uint mig_gasrv = 279u;
        public const uint selectedProcessline = 280u;
        public const uint mig_gfdb = 281u;
        public const uint lowpowertimecorr_cmt = 282u;
        public const uint TIG_polarity = 283u;
        public const uint sense_wire_position = 284u;
        public const uint tig_ext_i_target = 285u;
        public const uint tig_spot_time = 286u;
        public const uint external_valve = 287u;
        public const uint tig_pulse_enable = 288u;
        public const uint tig_tac_enable = 289u;
        public const uint TIG_rPI = 290u;
        public const uint sc_dropout_time = 291u;
        public const uint sc_dropout_reaction = 292u;
        public const uint wireend_reaction = 293u;
        public const uint gasRequired = 294u;
        public const uint TIG_imax_foot = 295u;
        /// <summary>
        /// The lm_ limit tags from 296 to 307 come in groups of four: a cv tag, a lower limit, an
        /// upper limit and a max duration. These cover voltage (296–299), current (300–303) and
        /// feeder (304–307). The lm_weldingtime and lm_energy groups at 411–418 end in an lm_use
        /// tag instead of a max duration, and the lm_vs group at 419–422 ends in lm_maxdurationvs
        /// again.
        /// </summary>
        public const uint lm_voltagecv = 296u;
        public const uint lm_lowervoltagelimit = 297u;
        public const uint lm_uppervoltagelimit = 298u;
        public const uint lm_maxdurationvoltage = 299u;
        public const uint lm_currentcv = 300u;
        public const uint lm_lowercurrentlimit = 301u;
        public const uint lm_uppercurrentlimit = 302u;
        public const uint lm_maxdurationcurrent = 303u;
        public const uint lm_feedercv = 304u;
        public const uint lm_lowerfeederlimit = 305u;
        public const uint lm_upperfeederlimit = 306u;
        public const uint lm_maxdurationfeeder = 307u;
        public const uint lm_limitreaction = 308u;
        public const uint lm_limitexceeded = 309u;
        public const uint jobslope = 310u;
        public const uint Feeder_commandvalue_sloped = 311u;
        public const uint Arclength_correction_sloped = 312u;
        public const uint Puls_dynamic_correction_sloped = 313u;
        /// <summary>
        /// wireend_reaction is at 293. Its _drum and _ringsensor variants and the three
        /// wireend_value tags fill 314 to 318 in the order reaction_drum, reaction_ringsensor,
        /// value, value_drum, value_ringsensor.
        /// </summary>
        public const uint wireend_reaction_drum = 314u;
        public const uint wireend_reaction_ringsensor = 315u;
        public const uint wireend_value = 316u;
        public const uint wireend_value_drum = 317u;
        public const uint wireend_value_ringsensor = 318u;
        /// <summary>
        /// lm_enable stands alone at 319, separate from the lm_ limit groups at 296–309, so turning
        /// the limit tags on or off does not share their number range.
        /// </summary>
        public const uint lm_enable = 319u;
        public const uint jobchangestamp = 320u;
        public const uint frontpaneltest = 321u;
        public const uint tig_calotte_status = 322u;
        public const uint twinmode = 323u;
        public const uint mig_spot_time = 324u;
        public const uint feeder_pot = 325u;
        public const uint welding_parameter_interface = 326u;
        public const uint mig_lower_gas_flow_limit = 327u;
        public const uint mig_maxdurationlowgas = 328u;
        public const uint mig_sensor_gasfactor = 329u;
        public const uint mig_sensor_gfout = 330u;
        public const uint penetration_stabilizer_status = 331u;
        public const uint arc_length_stabilizer_status = 332u;
        public const uint TIG_Resulting_Trigger_Mode = 333u;
        public const uint RC_Foot_Connected = 334u;
        public const uint heat_control_trigger = 335u;
        public const uint stop_request_counter = 336u;
        public const uint twin_sync_active = 337u;
        public const uint pm_imax = 338u;
        public const uint pm_stickimax = 339u;
        public const uint pushpull_system = 340u;
        public const uint ac_value_correction_enable = 341u;
        public const uint weldingspeed = 342u;
        public const uint synrevisionstamp = 343u;
        public const uint trig_startcurrenttime = 344u;
        public const uint cyclestep = 345u;
        public const uint cyclestep_cmt_cycles = 346u;
        public const uint cyclestep_interval_breaktime = 347u;
        public const uint cyclestep_interval_cycles = 348u;
        public const uint hosepackage_command = 349u;
        public const uint hosepackage_status = 350u;
        public const uint torch_hotkey = 351u;
        public const uint cmt_cyclestep_status = 352u;
        public const uint tig_electrode_overloaded = 353u;
        /// <summary>
        /// CEL_hotstartcurrent opens the CEL_ run at 354, while MMA_hotstartcurrent is third in its
        /// run at 93. The two blocks differ in both start number and order, as described at the
        /// MMA_ block.
        /// </summary>
        public const uint CEL_hotstartcurrent = 354u;
        public const uint CEL_dynamic = 355u;
        public const uint CEL_polarity = 356u;
        public const uint CEL_Ucutoff = 357u;
        public const uint CEL_Antistick = 358u;
        public const uint CEL_hotstarttime = 359u;
        public const uint CEL_maincurrent = 360u;
        /// <summary>
        /// TIG_Gaspreflow and TIG_Gaspostflow at 361 and 362 are separate numbers from Gaspreflow
        /// and Gaspostflow at 100 and 101. They keep the same pre-then-post order, so for this pair
        /// the TIG_ number is the plain one plus 261: 100 + 261 = 361.
        /// </summary>
        public const uint TIG_Gaspreflow = 361u;
        public const uint TIG_Gaspostflow = 362u;
        public const uint TFTP_Activity = 363u;
        /// <summary>
        /// The upper-case LM_U, LM_I and LM_vD at 364 to 366, and LM_Force, LM_Energy and
        /// LM_Weldingtime at 433 to 435, are different names from the lower-case lm_ tags. The
        /// table keeps names verbatim, so MapToString(364) returns exactly "LM_U" with that casing.
        /// </summary>
        public const uint LM_U = 364u;
        public const uint LM_I = 365u;
        public const uint LM_vD = 366u;
        public const uint Synergic_Control = 367u;
        public const uint MCU_temperature = 368u;
        public const uint TIG_waveform_pulse = 369u;
        public const uint TIG_waveform_background = 370u;
        public const uint coolerAllowed = 371u;
        public const uint start_Slave_Cooler = 372u;
        public const uint slave_error = 373u;
        public const uint resulting_error = 374u;
        public const uint gasconsumption_seam = 375u;
        public const uint gasconsumption_since_lastseam = 376u;
        public const uint shielding_gasmeter = 377u;
        public const uint TIG_drop_current_slope1 = 378u;
        public const uint TIG_drop_current_slope2 = 379u;
        public const uint torchneck_type = 380u;
        public const uint mig_spotmode = 381u;
        public const uint start_Slave_gas = 382u;
        public const uint twinline = 383u;
        /// <summary>
        /// set_r and set_l take 384 and 385 with r first, and actual_mig_r/l and actual_tig_r/l at
        /// 455 to 458 keep the same r-then-l order within each pair.
        /// </summary>
        public const uint set_r = 384u;
        public const uint set_l = 385u;
        public const uint l_calculation = 386u;
        public const uint safety_status = 387u;
        public const uint puls_sync_ratio = 388u;
        public const uint phase_shift_leadtrail = 389u;
        public const uint ignition_delay_trail = 390u;
        public const uint centrum_status = 391u;
        public const uint TIG_pedal_I1 = 392u;
        public const uint DSP_RL_Storage_enable = 393u;
        public const uint cutoff_request_counter = 394u;
        public const uint tig_touch_signal = 395u;
        public const uint hf_ignition_delay = 396u;
        public const uint TIG_EXT_Ucutoff = 397u;
        public const uint TIG_EXT_CSS = 398u;
        public const uint TIG_EXT_Torch_Trigger = 399u;
        public const uint coolerflow_warninglevel = 400u;
        public const uint warning = 401u;
        public const uint edge_detection_wiresense = 402u;
        public const uint wiresense_start = 403u;
        public const uint wiresense_break = 404u;
        public const uint permission_rc_active = 405u;
        public const uint trialtime = 406u;
        public const uint starttrialtime = 407u;
        public const uint m1motorforce = 408u;
        public const uint m2motorforce = 409u;
        public const uint m3motorforce = 410u;
        public const uint lm_weldingtimecv = 411u;
        public const uint lm_lowerweldingtimelimit = 412u;
        public const uint lm_upperweldingtimelimit = 413u;
        public const uint lm_useweldingtime = 414u;
        public const uint lm_energycv = 415u;
        public const uint lm_lowerenergylimit = 416u;
        public const uint lm_upperenergylimit = 417u;
        public const uint lm_useenergy = 418u;
        public const uint lm_vscv = 419u;
        public const uint lm_lowervslimit = 420u;
        public const uint lm_uppervslimit = 421u;
        public const uint lm_maxdurationvs = 422u;
        public const uint systemcpuload = 423u;
        public const uint appmemload = 424u;
        public const uint systemmemload = 425u;
        public const uint appopenfilescount = 426u;
        public const uint errorstatus = 427u;
        /// <summary>
        /// lm_feederforcereaction, lm_upperfeederforce and lm_maxdurationfeederforce at 428 to 430
        /// include an upper limit but no lower one, unlike the four-tag lm_ groups above.
        /// </summary>
        public const uint lm_feederforcereaction = 428u;
        public const uint lm_upperfeederforce = 429u;
        public const uint lm_maxdurationfeederforce = 430u;
        public const uint userdb_model = 431u;
        public const uint inching_length_limit = 432u;
        public const uint LM_Force = 433u;
        public const uint LM_Energy = 434u;
        public const uint LM_Weldingtime = 435u;
        /// <summary>
        /// twindrivemode and the four twindrive_ tags fill 436 to 440. The suffixes reuse the text
        /// of inchingstart 162, FdBackStart 4, gastest 40 and teachmode_start 196, but with
        /// different case or underscores. An exact string comparison will not pair a twindrive_
        /// name with its counterpart.
        /// </summary>
        public const uint twindrivemode = 436u;
        public const uint twindrive_inchingstart = 437u;
        public const uint twindrive_fdbackstart = 438u;
        public const uint twindrive_gastest = 439u;
        public const uint twindrive_teachmodestart = 440u;
        public const uint TIG_Ar_He_mode = 441u;
        public const uint tiggas2output = 442u;
        public const uint JobI1CorrUpper = 443u;
        public const uint JobI1CorrLower = 444u;
        /// <summary>
        /// The five CycleTig_ tags fill 445 to 449 without a gap, with CycleTig_Enabled last rather
        /// than first.
        /// </summary>
        public const uint CycleTig_Interval_Time = 445u;
        public const uint CycleTig_Interval_PauseTime = 446u;
        public const uint CycleTig_Interval_Cycles = 447u;
        public const uint CycleTig_Base_Current = 448u;
        public const uint CycleTig_Enabled = 449u;
        public const uint crossjet_pressure = 450u;
        public const uint mainsvoltage = 451u;
        public const uint powersource_type = 452u;
        public const uint TIG_I1_sloped = 453u;
        public const uint intermediate_arc_status = 454u;
        public const uint actual_mig_r = 455u;
        public const uint actual_mig_l = 456u;
        public const uint actual_tig_r = 457u;
        public const uint actual_tig_l = 458u;
        public const uint tig_gaspurge_time = 459u;
        public const uint tig_gaspurge_time_counter = 460u;
        public const uint torchtrigger_i2_capshaping = 461u;
        public const uint TwinShortCircuitDetected = 462u;
        public const uint AutomaticIdleMode = 463u;
        public const uint IdleStatus = 464u;
        public const uint CoolerIsRunning = 465u;
        public const uint wirebuffer_rv = 466u;
        public const uint cloud_status = 467u;
        public const uint userDb_revision = 468u;
        public const uint roleDb_revision = 469u;
        /// <summary>
        /// The asms_ tags 470 to 474 close the dense range that starts at 1. In both lists, no
        /// number above 474 and below 6000 is assigned.
        /// </summary>
        public const uint asms_minstep = 470u;
        public const uint asms_maxstep = 471u;
        public const uint asms_actualstep = 472u;
        public const uint asms_upCount = 473u;
        public const uint asms_downCount = 474u;
        /// <summary>
        /// The arcview2_ tags start a separate block at 6000 and run without a gap to
        /// arcview2_error at 6024. MapToString handles them the same way as the low numbers,
        /// because the dictionary is keyed by value rather than indexed by position, so the large
        /// jump in numbers adds no cost.
        /// </summary>
        public const uint arcview2_cameratemperature = 6000u;
        public const uint arcview2_iswelding = 6001u;
        public const uint arcview2_iswatercooling = 6002u;
        public const uint arcview2_isrecording = 6003u;
        public const uint arcview2_isfilter = 6004u;
        public const uint arcview2_isairgasflushing = 6005u;
        public const uint arcview2_airgasflushing = 6006u;
        public const uint arcview2_watercooling = 6007u;
        public const uint arcview2_systemready = 6008u;
        public const uint arcview2_cameraovertemperature = 6009u;
        public const uint arcview2_focus = 6010u;
        public const uint arcview2_iris = 6011u;
        public const uint arcview2_filter = 6012u;
        public const uint arcview2_cameralight = 6013u;
        public const uint arcview2_cameraTriggersourceExternal = 6014u;
        public const uint arcview2_processTriggerShortCircuit = 6015u;
        public const uint arcview2_processTriggerPulseBaseCurrent = 6016u;
        public const uint arcview2_processTriggerZeroCrossing = 6017u;
        /// <summary>
        /// The four framerate tags take 6018 to 6021 in the order overruling, minimum, limiting,
        /// maximum. Unlike the pairs near the start, the min and max are not adjacent here.
        /// </summary>
        public const uint arcview2_framerateoverruling = 6018u;
        public const uint arcview2_framerateminimum = 6019u;
        public const uint arcview2_frameratelimiting = 6020u;
        public const uint arcview2_frameratemaximum = 6021u;
        public const uint arcview2_flashboost = 6022u;
        public const uint arcview2_flashcurrent = 6023u;
        public const uint arcview2_error = 6024u;
        /// <summary>
        /// The cap_ block starts at 9001, not 9000, and runs without gaps to 9034. Numbers 6025 to
        /// 9000 are unused, so MapToString(9000) throws KeyNotFoundException.
        /// </summary>
        public const uint cap_current_actual = 9001u;
        public const uint cap_current_display = 9002u;
        /// <summary>
        /// Several cap_ quantities come as setpoint, actual and display in that order: primary gas
        /// flow at 9003–9005, secondary gas flow at 9006–9008, heater temperature at 9009–9011 and
        /// fluid pressure at 9014–9016. Current, heater power, fluid conductance and tank level
        /// have only an actual and a display number.
        /// </summary>
        public const uint cap_primary_gas_flow_setpoint = 9003u;
        public const uint cap_primary_gas_flow_actual = 9004u;
        public const uint cap_primary_gas_flow_display = 9005u;
        public const uint cap_secondary_gas_flow_setpoint = 9006u;
        public const uint cap_secondary_gas_flow_actual = 9007u;
        public const uint cap_secondary_gas_flow_display = 9008u;
        public const uint cap_heater_temperature_setpoint = 9009u;
        public const uint cap_heater_temperature_actual = 9010u;
        public const uint cap_heater_temperature_display = 9011u;
        public const uint cap_heater_power_actual = 9012u;
        public const uint cap_heater_power_display = 9013u;
        public const uint cap_fluid_pressure_setpoint = 9014u;
        public const uint cap_fluid_pressure_actual = 9015u;
        public const uint cap_fluid_pressure_display = 9016u;
        public const uint cap_fluid_conductance_actual = 9017u;
        public const uint cap_fluid_conductance_display = 9018u;
        public const uint cap_tank_level_actual = 9019u;
        public const uint cap_tank_level_display = 9020u;
        public const uint cap_dlimiter = 9021u;
        public const uint cap_refill_check = 9022u;
        public const uint cap_mode = 9023u;
        /// <summary>
        /// Each of these check tags is followed by a _toggle partner one number higher: 9024/9025,
        /// 9026/9027, 9028/9029 and 9030/9031. In the last pair the first name ends in _start
        /// rather than _check.
        /// </summary>
        public const uint cap_primary_gas_check = 9024u;
        public const uint cap_primary_gas_check_toggle = 9025u;
        public const uint cap_secondary_gas_check = 9026u;
        public const uint cap_secondary_gas_check_toggle = 9027u;
        public const uint cap_medium_check = 9028u;
        public const uint cap_medium_check_toggle = 9029u;
        public const uint cap_blowoutgas_check_start = 9030u;
        public const uint cap_blowoutgas_check_toggle = 9031u;
        /// <summary>
        /// The cap_ current setpoint uses the same min, max, value order as matMin, matMax and
        /// Material_commandvalue at 8 to 10, here on 9032, 9033 and 9034.
        /// </summary>
        public const uint cap_current_setpoint_min = 9032u;
        public const uint cap_current_setpoint_max = 9033u;
        /// <summary>
        /// 9034 is the highest number in both lists. All values fit well inside int, which is why
        /// the table can store them as int while the constants are declared uint.
        /// </summary>
        public const uint cap_current_setpoint = 9034u;

        /// <summary>
        /// Holds name-number pairs in the same order as the constants above, stored as int.
        /// MapToString searches this array, not the constants. A constant with no entry here
        /// therefore cannot be mapped back, while an entry here with no constant still can. Names
        /// are the exact identifier text, case included. The array is built once when the type is
        /// initialised, and nothing in this class writes to it afterwards.
        /// </summary>
        private static readonly Tuple<string, int>[] tagNameToTagNumberEntries =
        {
            Tuple.Create("fd_limiter", 1),
            Tuple.Create("cooler_filtertime", 2),
            Tuple.Create("main_processphase", 3),
            Tuple.Create("FdBackStart", 4),
            Tuple.Create("TorchSwitch", 5),
            Tuple.Create("rv_wire", 6),
            Tuple.Create("gas1output", 7),
            Tuple.Create("matMin", 8),
            Tuple.Create("matMax", 9),
            Tuple.Create("Material_commandvalue", 10),
            Tuple.Create("IrecommMin", 11),
            Tuple.Create("IrecommMax", 12),
            Tuple.Create("Current_recommValue", 13),
            Tuple.Create("UrecommMin", 14),
            Tuple.Create("UrecommMax", 15),
            Tuple.Create("Voltage_recommValue", 16),
            Tuple.Create("Start_Arclength_correction", 17),
            Tuple.Create("End_Arclength_correction", 18),
            Tuple.Create("enable_holdcollector", 19),
            Tuple.Create("dsp_rv_current", 20),
            Tuple.Create("dsp_rv_voltage", 21),
            Tuple.Create("Currentflow", 22),
            Tuple.Create("MainSwitch", 23),
            Tuple.Create("WeldProcessRun", 24),
            Tuple.Create("StatemachineActive", 25),
            Tuple.Create("EasyJobmode", 26),
            Tuple.Create("HostTest1", 27),
            Tuple.Create("HostTest2", 28),
            Tuple.Create("HostTest3", 29),
            Tuple.Create("HostTest4", 30),
            Tuple.Create("HostTest5", 31),
            Tuple.Create("HostTest6", 32),
            Tuple.Create("sc_arclength_control", 33),
            Tuple.Create("torch_led", 34),
            Tuple.Create("TorchSwitch2", 35),
            Tuple.Create("vDMaxProcessline", 36),
            Tuple.Create("units", 37),
            Tuple.Create("torchcollision", 38),
            Tuple.Create("blowout", 39),
            Tuple.Create("gastest", 40),
            Tuple.Create("dsp_rv_wire", 41),
            Tuple.Create("dsp_rv_power", 42),
            Tuple.Create("jobmode", 43),
            Tuple.Create("jobnumber", 44),
            Tuple.Create("sfi", 45),
            Tuple.Create("sfi_hotstart", 46),
            Tuple.Create("MainCurrentReached", 47),
            Tuple.Create("Synchropulse_enable", 48),
            Tuple.Create("Synchropulse_frequency", 49),
            Tuple.Create("Synchropulse_delta_feeder", 50),
            Tuple.Create("Synchropulse_dutycycle", 51),
            Tuple.Create("Synchropulse_arclength_corr__high", 52),
            Tuple.Create("Synchropulse_arclength_corr__low", 53),
            Tuple.Create("DSP_Synchropulse_enable", 54),
            Tuple.Create("Welding_voltage", 55),
            Tuple.Create("yield_strength", 56),
            Tuple.Create("Dynamic", 57),
            Tuple.Create("ISysmax", 58),
            Tuple.Create("manual_wire_retract", 59),
            Tuple.Create("IMax", 60),
            Tuple.Create("IMMA_min", 61),
            Tuple.Create("IMMA_max", 62),
            Tuple.Create("ITIG_min", 63),
            Tuple.Create("ITIG_max", 64),
            Tuple.Create("ALCMin", 65),
            Tuple.Create("ALCMax", 66),
            Tuple.Create("vDSlopeMaxProcessline", 67),
            Tuple.Create("vDProcessMin", 68),
            Tuple.Create("vDProcessMax", 69),
            Tuple.Create("Synchropulse_frequency_Max", 70),
            Tuple.Create("TIG_I1_min", 71),
            Tuple.Create("TIG_I1_max", 72),
            Tuple.Create("Start_current_time", 86),
            Tuple.Create("End_current_time", 87),
            Tuple.Create("TIG_I1", 88),
            Tuple.Create("TIG_Ucutoff", 89),
            Tuple.Create("TIG_CSS", 90),
            Tuple.Create("MMA_maincurrent", 91),
            Tuple.Create("MMA_dynamic", 92),
            Tuple.Create("MMA_hotstartcurrent", 93),
            Tuple.Create("MMA_hotstarttime", 94),
            Tuple.Create("MMA_Ucutoff", 95),
            Tuple.Create("MMA_Characteristic", 96),
            Tuple.Create("MMA_Antistick", 97),
            Tuple.Create("vDMin", 98),
            Tuple.Create("vDMax", 99),
            Tuple.Create("Gaspreflow", 100),
            Tuple.Create("Gaspostflow", 101),
            Tuple.Create("Feeder_commandvalue", 102),
            Tuple.Create("Arclength_correction", 103),
            Tuple.Create("Puls_dynamic_correction", 104),
            Tuple.Create("Trigger_mode", 105),
            Tuple.Create("Starting_current", 106),
            Tuple.Create("Slope_1", 107),
            Tuple.Create("Slope_2", 108),
            Tuple.Create("End_current", 109),
            Tuple.Create("Welding_mode", 110),
            Tuple.Create("Language", 111),
            Tuple.Create("dspC0", 112),
            Tuple.Create("dspC1", 113),
            Tuple.Create("dspC2", 114),
            Tuple.Create("dspC3", 115),
            Tuple.Create("dspC4", 116),
            Tuple.Create("dspC5", 117),
            Tuple.Create("dspC6", 118),
            Tuple.Create("dspC7", 119),
            Tuple.Create("dspC8", 120),
            Tuple.Create("dspC9", 121),
            Tuple.Create("dspC10", 122),
            Tuple.Create("dspC11", 123),
            Tuple.Create("dspC12", 124),
            Tuple.Create("dspC13", 125),
            Tuple.Create("dspC14", 126),
            Tuple.Create("dspC15", 127),
            Tuple.Create("dspC16", 128),
            Tuple.Create("dspC17", 129),
            Tuple.Create("dspC18", 130),
            Tuple.Create("dspC19", 131),
            Tuple.Create("dspC20", 132),
            Tuple.Create("dspC21", 133),
            Tuple.Create("dspC22", 134),
            Tuple.Create("dspC23", 135),
            Tuple.Create("dspC24", 136),
            Tuple.Create("dspC25", 137),
            Tuple.Create("dspC26", 139),
            Tuple.Create("dspC27", 140),
            Tuple.Create("dspC28", 141),
            Tuple.Create("dspC29", 142),
            Tuple.Create("dspC30", 143),
            Tuple.Create("dspC31", 144),
            Tuple.Create("dspC32", 145),
            Tuple.Create("dspL0", 146),
            Tuple.Create("dspstart", 147),
            Tuple.Create("dsptestval", 148),
            Tuple.Create("earthcurrent", 149),
            Tuple.Create("intvoltage", 150),
            Tuple.Create("error", 152),
            Tuple.Create("wire_retract", 153),
            Tuple.Create("display_current", 154),
            Tuple.Create("display_voltage", 155),
            Tuple.Create("display_feederspeed", 156),
            Tuple.Create("display_status", 157),
            Tuple.Create("cooler_mode", 158),
            Tuple.Create("process_mainphase", 159),
            Tuple.Create("wirediameter", 160),
            Tuple.Create("gastesttoggle", 161),
            Tuple.Create("inchingstart", 162),
            Tuple.Create("inchingvalue", 163),
            Tuple.Create("rladjuststart", 164),
            Tuple.Create("blockwelding", 165),
            Tuple.Create("hourmetercurrentflow", 166),
            Tuple.Create("hourmeterpoweron", 167),
            Tuple.Create("Wirefeed_speed", 168),
            Tuple.Create("activeEasyjob", 169),
            Tuple.Create("display_power", 170),
            Tuple.Create("display_energy", 171),
            Tuple.Create("dsp_rv_energy", 172),
            Tuple.Create("Ignition_current", 173),
            Tuple.Create("activetorchtag", 174),
            Tuple.Create("MIG_S4T", 175),
            Tuple.Create("tiggas1output", 176),
            Tuple.Create("welding_standard", 177),
            Tuple.Create("specialdisplay_Jobmaster", 178),
            Tuple.Create("seam_tracking_actual_value", 179),
            Tuple.Create("seam_tracking_evaluation_1", 180),
            Tuple.Create("seam_tracking_evaluation_2", 181),
            Tuple.Create("touchsensing_start", 182),
            Tuple.Create("touchsensing_signal", 183),
            Tuple.Create("m1motorcurrent", 184),
            Tuple.Create("m2motorcurrent", 185),
            Tuple.Create("m3motorcurrent", 186),
            Tuple.Create("coolertemp", 187),
            Tuple.Create("coolerflow", 188),
            Tuple.Create("touchsensitivity", 189),
            Tuple.Create("process_active", 190),
            Tuple.Create("ito", 191),
            Tuple.Create("processlimiter_active", 192),
            Tuple.Create("displayReplacedSynergiclines", 193),
            Tuple.Create("feederRequired", 194),
            Tuple.Create("powerModuleRequired", 195),
            Tuple.Create("teachmode_start", 196),
            Tuple.Create("ignitiondistance", 197),
            Tuple.Create("display_processlimiter_active", 198),
            Tuple.Create("act_ui_synergicid", 199),
            Tuple.Create("tx_start_in", 200),
            Tuple.Create("tx_start_out", 201),
            Tuple.Create("wb_start_in", 202),
            Tuple.Create("wb_start_out", 203),
            Tuple.Create("torchneck_detected", 204),
            Tuple.Create("active_profile", 205),
            Tuple.Create("internal_light_setting", 206),
            Tuple.Create("internal_light_state", 207),
            Tuple.Create("wirefeeder_forcecorrection", 208),
            Tuple.Create("mradjust_fd", 209),
            Tuple.Create("mradjust_slope", 210),
            Tuple.Create("mradjust_force", 211),
            Tuple.Create("mradjust_runtime", 212),
            Tuple.Create("mradjust_dtsync", 213),
            Tuple.Create("mradjust_res", 214),
            Tuple.Create("highpowertimecorr", 215),
            Tuple.Create("lowpowertimecorr", 216),
            Tuple.Create("lowpowercorr", 217),
            Tuple.Create("InterfaceTest1", 218),
            Tuple.Create("InterfaceTest2", 219),
            Tuple.Create("RobotMotionRelease", 220),
            Tuple.Create("ProcessBusVersion", 221),
            Tuple.Create("DSPSynergicFreshness", 222),
            Tuple.Create("JobPowerCorrUpper", 223),
            Tuple.Create("JobPowerCorrLower", 224),
            Tuple.Create("JobALCCorrUpper", 225),
            Tuple.Create("JobALCCorrLower", 226),
            Tuple.Create("sysadjuststart", 227),
            Tuple.Create("motoradjustisrunning", 228),
            Tuple.Create("requiredFeederSlope", 229),
            Tuple.Create("jobgunmode", 230),
            Tuple.Create("devdetailversion", 231),
            Tuple.Create("jobrevisionstamp", 232),
            Tuple.Create("seamnumber", 233),
            Tuple.Create("wirelength", 234),
            Tuple.Create("sectionnumber", 235),
            Tuple.Create("weldingtime", 236),
            Tuple.Create("sectiontime", 237),
            Tuple.Create("arcbreaktime", 238),
            Tuple.Create("arcbreakreaction", 239),
            Tuple.Create("logdatachanged", 240),
            Tuple.Create("SC_timeout_factor", 241),
            Tuple.Create("SC_timeout_tau", 242),
            Tuple.Create("SC_timeout", 243),
            Tuple.Create("SC_timeout_reaction", 244),
            Tuple.Create("docuintervall", 245),
            Tuple.Create("jobrevision", 246),
            Tuple.Create("TIG_start_current", 247),
            Tuple.Create("TIG_up_slope", 248),
            Tuple.Create("TIG_drop_current", 249),
            Tuple.Create("TIG_down_slope", 250),
            Tuple.Create("TIG_end_current", 251),
            Tuple.Create("TIG_electrode_diameter", 252),
            Tuple.Create("TIG_balance", 253),
            Tuple.Create("MMA_polarity", 254),
            Tuple.Create("TIG_TAC", 255),
            Tuple.Create("TIG_start_current_time", 256),
            Tuple.Create("TIG_end_current_time", 257),
            Tuple.Create("TIG_pulse_frequency", 258),
            Tuple.Create("TIG_pulse_background_current", 259),
            Tuple.Create("TIG_pulse_duty_cycle", 260),
            Tuple.Create("TIG_ac_frequency", 261),
            Tuple.Create("TIG_ac_current_offset", 262),
            Tuple.Create("TIG_calotte_mode", 263),
            Tuple.Create("TIG_ac_waveform_positive", 264),
            Tuple.Create("TIG_ac_waveform_negative", 265),
            Tuple.Create("TIG_phase_sync", 266),
            Tuple.Create("MMA_ac_frequency", 267),
            Tuple.Create("HF_ignition", 268),
            Tuple.Create("tig_ignition_timeout", 269),
            Tuple.Create("TIG_Welding_Phase", 270),
            Tuple.Create("tigtorch_start", 271),
            Tuple.Create("tigtorch_craterfill", 272),
            Tuple.Create("tigtorch_up", 273),
            Tuple.Create("tigtorch_down", 274),
            Tuple.Create("TIG_Trigger_mode", 275),
            Tuple.Create("mig_gasvalue", 276),
            Tuple.Create("mig_gasfactor", 277),
            Tuple.Create("mig_gfout", 278),
            Tuple.Create("mig_gasrv", 279),
            Tuple.Create("selectedProcessline", 280),
            Tuple.Create("mig_gfdb", 281),
            Tuple.Create("lowpowertimecorr_cmt", 282),
            Tuple.Create("TIG_polarity", 283),
            Tuple.Create("sense_wire_position", 284),
            Tuple.Create("tig_ext_i_target", 285),
            Tuple.Create("tig_spot_time", 286),
            Tuple.Create("external_valve", 287),
            Tuple.Create("tig_pulse_enable", 288),
            Tuple.Create("tig_tac_enable", 289),
            Tuple.Create("TIG_rPI", 290),
            Tuple.Create("sc_dropout_time", 291),
            Tuple.Create("sc_dropout_reaction", 292),
            Tuple.Create("wireend_reaction", 293),
            Tuple.Create("gasRequired", 294),
            Tuple.Create("TIG_imax_foot", 295),
            Tuple.Create("lm_voltagecv", 296),
            Tuple.Create("lm_lowervoltagelimit", 297),
            Tuple.Create("lm_uppervoltagelimit", 298),
            Tuple.Create("lm_maxdurationvoltage", 299),
            Tuple.Create("lm_currentcv", 300),
            Tuple.Create("lm_lowercurrentlimit", 301),
            Tuple.Create("lm_uppercurrentlimit", 302),
            Tuple.Create("lm_maxdurationcurrent", 303),
            Tuple.Create("lm_feedercv", 304),
            Tuple.Create("lm_lowerfeederlimit", 305),
            Tuple.Create("lm_upperfeederlimit", 306),
            Tuple.Create("lm_maxdurationfeeder", 307),
            Tuple.Create("lm_limitreaction", 308),
            Tuple.Create("lm_limitexceeded", 309),
            Tuple.Create("jobslope", 310),
            Tuple.Create("Feeder_commandvalue_sloped", 311),
            Tuple.Create("Arclength_correction_sloped", 312),
            Tuple.Create("Puls_dynamic_correction_sloped", 313),
            Tuple.Create("wireend_reaction_drum", 314),
            Tuple.Create("wireend_reaction_ringsensor", 315),
            Tuple.Create("wireend_value", 316),
            Tuple.Create("wireend_value_drum", 317),
            Tuple.Create("wireend_value_ringsensor", 318),
            Tuple.Create("lm_enable", 319),
            Tuple.Create("jobchangestamp", 320),
            Tuple.Create("frontpaneltest", 321),
            Tuple.Create("tig_calotte_status", 322),
            Tuple.Create("twinmode", 323),
            Tuple.Create("mig_spot_time", 324),
            Tuple.Create("feeder_pot", 325),
            Tuple.Create("welding_parameter_interface", 326),
            Tuple.Create("mig_lower_gas_flow_limit", 327),
            Tuple.Create("mig_maxdurationlowgas", 328),
            Tuple.Create("mig_sensor_gasfactor", 329),
            Tuple.Create("mig_sensor_gfout", 330),
            Tuple.Create("penetration_stabilizer_status", 331),
            Tuple.Create("arc_length_stabilizer_status", 332),
            Tuple.Create("TIG_Resulting_Trigger_Mode", 333),
            Tuple.Create("RC_Foot_Connected", 334),
            Tuple.Create("heat_control_trigger", 335),
            Tuple.Create("stop_request_counter", 336),
            Tuple.Create("twin_sync_active", 337),
            Tuple.Create("pm_imax", 338),
            Tuple.Create("pm_stickimax", 339),
            Tuple.Create("pushpull_system", 340),
            Tuple.Create("ac_value_correction_enable", 341),
            Tuple.Create("weldingspeed", 342),
            Tuple.Create("synrevisionstamp", 343),
            Tuple.Create("trig_startcurrenttime", 344),
            Tuple.Create("cyclestep", 345),
            Tuple.Create("cyclestep_cmt_cycles", 346),
            Tuple.Create("cyclestep_interval_breaktime", 347),
            Tuple.Create("cyclestep_interval_cycles", 348),
            Tuple.Create("hosepackage_command", 349),
            Tuple.Create("hosepackage_status", 350),
            Tuple.Create("torch_hotkey", 351),
            Tuple.Create("cmt_cyclestep_status", 352),
            Tuple.Create("tig_electrode_overloaded", 353),
            Tuple.Create("CEL_hotstartcurrent", 354),
            Tuple.Create("CEL_dynamic", 355),
            Tuple.Create("CEL_polarity", 356),
            Tuple.Create("CEL_Ucutoff", 357),
            Tuple.Create("CEL_Antistick", 358),
            Tuple.Create("CEL_hotstarttime", 359),
            Tuple.Create("CEL_maincurrent", 360),
            Tuple.Create("TIG_Gaspreflow", 361),
            Tuple.Create("TIG_Gaspostflow", 362),
            Tuple.Create("TFTP_Activity", 363),
            Tuple.Create("LM_U", 364),
            Tuple.Create("LM_I", 365),
            Tuple.Create("LM_vD", 366),
            Tuple.Create("Synergic_Control", 367),
            Tuple.Create("MCU_temperature", 368),
            Tuple.Create("TIG_waveform_pulse", 369),
            Tuple.Create("TIG_waveform_background", 370),
            Tuple.Create("coolerAllowed", 371),
            Tuple.Create("start_Slave_Cooler", 372),
            Tuple.Create("slave_error", 373),
            Tuple.Create("resulting_error", 374),
            Tuple.Create("gasconsumption_seam", 375),
            Tuple.Create("gasconsumption_since_lastseam", 376),
            Tuple.Create("shielding_gasmeter", 377),
            Tuple.Create("TIG_drop_current_slope1", 378),
            Tuple.Create("TIG_drop_current_slope2", 379),
            Tuple.Create("torchneck_type", 380),
            Tuple.Create("mig_spotmode", 381),
            Tuple.Create("start_Slave_gas", 382),
            Tuple.Create("twinline", 383),
            Tuple.Create("set_r", 384),
            Tuple.Create("set_l", 385),
            Tuple.Create("l_calculation", 386),
            Tuple.Create("safety_status", 387),
            Tuple.Create("puls_sync_ratio", 388),
            Tuple.Create("phase_shift_leadtrail", 389),
            Tuple.Create("ignition_delay_trail", 390),
            Tuple.Create("centrum_status", 391),
            Tuple.Create("TIG_pedal_I1", 392),
            Tuple.Create("DSP_RL_Storage_enable", 393),
            Tuple.Create("cutoff_request_counter", 394),
            Tuple.Create("tig_touch_signal", 395),
            Tuple.Create("hf_ignition_delay", 396),
            Tuple.Create("TIG_EXT_Ucutoff", 397),
            Tuple.Create("TIG_EXT_CSS", 398),
            Tuple.Create("TIG_EXT_Torch_Trigger", 399),
            Tuple.Create("coolerflow_warninglevel", 400),
            Tuple.Create("warning", 401),
            Tuple.Create("edge_detection_wiresense", 402),
            Tuple.Create("wiresense_start", 403),
            Tuple.Create("wiresense_break", 404),
            Tuple.Create("permission_rc_active", 405),
            Tuple.Create("trialtime", 406),
            Tuple.Create("starttrialtime", 407),
            Tuple.Create("m1motorforce", 408),
            Tuple.Create("m2motorforce", 409),
            Tuple.Create("m3motorforce", 410),
            Tuple.Create("lm_weldingtimecv", 411),
            Tuple.Create("lm_lowerweldingtimelimit", 412),
            Tuple.Create("lm_upperweldingtimelimit", 413),
            Tuple.Create("lm_useweldingtime", 414),
            Tuple.Create("lm_energycv", 415),
            Tuple.Create("lm_lowerenergylimit", 416),
            Tuple.Create("lm_upperenergylimit", 417),
            Tuple.Create("lm_useenergy", 418),
            Tuple.Create("lm_vscv", 419),
            Tuple.Create("lm_lowervslimit", 420),
            Tuple.Create("lm_uppervslimit", 421),
            Tuple.Create("lm_maxdurationvs", 422),
            Tuple.Create("systemcpuload", 423),
            Tuple.Create("appmemload", 424),
            Tuple.Create("systemmemload", 425),
            Tuple.Create("appopenfilescount", 426),
            Tuple.Create("errorstatus", 427),
            Tuple.Create("lm_feederforcereaction", 428),
            Tuple.Create("lm_upperfeederforce", 429),
            Tuple.Create("lm_maxdurationfeederforce", 430),
            Tuple.Create("userdb_model", 431),
            Tuple.Create("inching_length_limit", 432),
            Tuple.Create("LM_Force", 433),
            Tuple.Create("LM_Energy", 434),
            Tuple.Create("LM_Weldingtime", 435),
            Tuple.Create("twindrivemode", 436),
            Tuple.Create("twindrive_inchingstart", 437),
            Tuple.Create("twindrive_fdbackstart", 438),
            Tuple.Create("twindrive_gastest", 439),
            Tuple.Create("twindrive_teachmodestart", 440),
            Tuple.Create("TIG_Ar_He_mode", 441),
            Tuple.Create("tiggas2output", 442),
            Tuple.Create("JobI1CorrUpper", 443),
            Tuple.Create("JobI1CorrLower", 444),
            Tuple.Create("CycleTig_Interval_Time", 445),
            Tuple.Create("CycleTig_Interval_PauseTime", 446),
            Tuple.Create("CycleTig_Interval_Cycles", 447),
            Tuple.Create("CycleTig_Base_Current", 448),
            Tuple.Create("CycleTig_Enabled", 449),
            Tuple.Create("crossjet_pressure", 450),
            Tuple.Create("mainsvoltage", 451),
            Tuple.Create("powersource_type", 452),
            Tuple.Create("TIG_I1_sloped", 453),
            Tuple.Create("intermediate_arc_status", 454),
            Tuple.Create("actual_mig_r", 455),
            Tuple.Create("actual_mig_l", 456),
            Tuple.Create("actual_tig_r", 457),
            Tuple.Create("actual_tig_l", 458),
            Tuple.Create("tig_gaspurge_time", 459),
            Tuple.Create("tig_gaspurge_time_counter", 460),
            Tuple.Create("torchtrigger_i2_capshaping", 461),
            Tuple.Create("TwinShortCircuitDetected", 462),
            Tuple.Create("AutomaticIdleMode", 463),
            Tuple.Create("IdleStatus", 464),
            Tuple.Create("CoolerIsRunning", 465),
            Tuple.Create("wirebuffer_rv", 466),
            Tuple.Create("cloud_status", 467),
            Tuple.Create("userDb_revision", 468),
            Tuple.Create("roleDb_revision", 469),
            Tuple.Create("asms_minstep", 470),
            Tuple.Create("asms_maxstep", 471),
            Tuple.Create("asms_actualstep", 472),
            Tuple.Create("asms_upCount", 473),
            Tuple.Create("asms_downCount", 474),
            Tuple.Create("arcview2_cameratemperature", 6000),
            Tuple.Create("arcview2_iswelding", 6001),
            Tuple.Create("arcview2_iswatercooling", 6002),
            Tuple.Create("arcview2_isrecording", 6003),
            Tuple.Create("arcview2_isfilter", 6004),
            Tuple.Create("arcview2_isairgasflushing", 6005),
            Tuple.Create("arcview2_airgasflushing", 6006),
            Tuple.Create("arcview2_watercooling", 6007),
            Tuple.Create("arcview2_systemready", 6008),
            Tuple.Create("arcview2_cameraovertemperature", 6009),
            Tuple.Create("arcview2_focus", 6010),
            Tuple.Create("arcview2_iris", 6011),
            Tuple.Create("arcview2_filter", 6012),
            Tuple.Create("arcview2_cameralight", 6013),
            Tuple.Create("arcview2_cameraTriggersourceExternal", 6014),
            Tuple.Create("arcview2_processTriggerShortCircuit", 6015),
            Tuple.Create("arcview2_processTriggerPulseBaseCurrent", 6016),
            Tuple.Create("arcview2_processTriggerZeroCrossing", 6017),
            Tuple.Create("arcview2_framerateoverruling", 6018),
            Tuple.Create("arcview2_framerateminimum", 6019),
            Tuple.Create("arcview2_frameratelimiting", 6020),
            Tuple.Create("arcview2_frameratemaximum", 6021),
            Tuple.Create("arcview2_flashboost", 6022),
            Tuple.Create("arcview2_flashcurrent", 6023),
            Tuple.Create("arcview2_error", 6024),
            Tuple.Create("cap_current_actual", 9001),
            Tuple.Create("cap_current_display", 9002),
            Tuple.Create("cap_primary_gas_flow_setpoint", 9003),
            Tuple.Create("cap_primary_gas_flow_actual", 9004),
            Tuple.Create("cap_primary_gas_flow_display", 9005),
            Tuple.Create("cap_secondary_gas_flow_setpoint", 9006),
            Tuple.Create("cap_secondary_gas_flow_actual", 9007),
            Tuple.Create("cap_secondary_gas_flow_display", 9008),
            Tuple.Create("cap_heater_temperature_setpoint", 9009),
            Tuple.Create("cap_heater_temperature_actual", 9010),
            Tuple.Create("cap_heater_temperature_display", 9011),
            Tuple.Create("cap_heater_power_actual", 9012),
            Tuple.Create("cap_heater_power_display", 9013),
            Tuple.Create("cap_fluid_pressure_setpoint", 9014),
            Tuple.Create("cap_fluid_pressure_actual", 9015),
            Tuple.Create("cap_fluid_pressure_display", 9016),
            Tuple.Create("cap_fluid_conductance_actual", 9017),
            Tuple.Create("cap_fluid_conductance_display", 9018),
            Tuple.Create("cap_tank_level_actual", 9019),
            Tuple.Create("cap_tank_level_display", 9020),
            Tuple.Create("cap_dlimiter", 9021),
            Tuple.Create("cap_refill_check", 9022),
            Tuple.Create("cap_mode", 9023),
            Tuple.Create("cap_primary_gas_check", 9024),
            Tuple.Create("cap_primary_gas_check_toggle", 9025),
            Tuple.Create("cap_secondary_gas_check", 9026),
            Tuple.Create("cap_secondary_gas_check_toggle", 9027),
            Tuple.Create("cap_medium_check", 9028),
            Tuple.Create("cap_medium_check_toggle", 9029),
            Tuple.Create("cap_blowoutgas_check_start", 9030),
            Tuple.Create("cap_blowoutgas_check_toggle", 9031),
            Tuple.Create("cap_current_setpoint_min", 9032),
            Tuple.Create("cap_current_setpoint_max", 9033),
            Tuple.Create("cap_current_setpoint", 9034),
        };

        /// <summary>
        /// Returns the array itself, not a copy, so all code in the same assembly shares the one
        /// instance built at type initialisation. Marking it internal keeps it out of the public
        /// surface that the constants and MapToString form.
        /// </summary>
        internal static Tuple<string, int>[] tagNameToTagNumberMapping
        {
            // Any element a caller replaces in the returned array is seen by later MapToString
            // calls, because both read the same instance.
            get { return tagNameToTagNumberEntries; }
        }

        /// <summary>
        /// Turns a tag number back into its name. For example, MapToString(44) returns "jobnumber"
        /// and MapToString(9034) returns "cap_current_setpoint". The parameter is int rather than
        /// uint, so passing a constant from above needs a cast. A number missing from the table,
        /// such as 0, 73, 138, 151, 475 or 9000, makes the final lookup throw, and there is no
        /// fallback name.
        /// </summary>
        public static string MapToString(int value)
        {
            // Builds a new dictionary from the whole table on every call and caches nothing
            // between calls, so each lookup costs time proportional to the table length.
            // Presetting the capacity to that length means filling the dictionary never has to
            // grow it.
            var numberToName = new Dictionary<int, string>(tagNameToTagNumberMapping.Length);
            // Walks the entries in array order. That order affects the result only when two
            // entries share a number, because the later one is written last.
            foreach (var entry in tagNameToTagNumberMapping)
            {
                // Assigning through the indexer instead of calling Add means a repeated number
                // silently replaces the earlier name rather than throwing ArgumentException, so
                // the later array entry wins.
                numberToName[entry.Item2] = entry.Item1;
            }
            // The indexer throws KeyNotFoundException for a missing number rather than returning
            // null, so a caller that wants a soft miss must catch it. For example, 137 maps to
            // "dspC25", but 138 falls in the gap before dspC26 and throws.
            return numberToName[value];
        }
    }
}
