namespace Torvavel.Tpsi {
    /// <summary>
    ///  A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TagTranslations {
        
        /// <summary>
        /// Filled on the first read of ResourceManager and then reused for every lookup, so the
        /// manifest is only located once per process. It stays null until then, and code in this
        /// class must read it through ResourceManager rather than the field.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null until a caller sets Culture. A null culture makes each GetString call below use the
        /// calling thread's CurrentUICulture. That means two threads with different UI cultures can
        /// get different labels for the same property.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is internal and the class has only static members, so code outside this
        /// assembly cannot create an instance. The attribute only silences the analyzer's warning
        /// that nothing calls this constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TagTranslations() {
        }
        
        /// <summary>
        ///  Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            // Lazy creation, so loading the assembly does not touch the embedded resources until
            // the first label is requested.
            get {
                // This check is not synchronized. Two threads arriving together may each build a
                // ResourceManager, and the later assignment replaces the earlier one. Both point
                // at the same base name and assembly, so lookups give the same strings either way.
                if ((resourceMan == null)) {
                    // The base name must match the manifest name of the embedded .resources file
                    // exactly, including its namespace. It is not derived from this class's
                    // namespace, so if the .resx file is moved or renamed, this string must change
                    // too. Otherwise the first GetString call throws
                    // MissingManifestResourceException instead of returning null. Satellite
                    // assemblies for other cultures are resolved relative to the assembly given
                    // here.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torvavel.Tpsi.Protos.Translations.TagTranslations", typeof(TagTranslations).Assembly);
                    // The instance is built in a local first, so the field only ever holds a fully
                    // constructed manager.
                    resourceMan = temp;
                }
                // Every property below goes through this getter, so the first label read anywhere
                // pays the cost of creating the manager.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///  Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///  Ressourcenzugriffe, die von dieser stark typierten Ressourcenklasse ausgeführt werden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            // Returns only what a caller stored. It does not report the thread's current UI
            // culture when nothing was set.
            get {
                return resourceCulture;
            }
            // This is a static setting, so a new value applies at once to every later lookup on
            // every thread in the process, not just the caller's. Setting it back to null returns
            // to the per-thread CurrentUICulture. For a specific culture such as de-AT, lookups
            // fall back from de-AT to de and then to the neutral resources. A key that is missing
            // at every level yields null.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die 2-step ähnelt.
        /// </summary>
        public static string _2_step {
            get {
                // The resource key is the exact string passed here. The property name is the key
                // with characters that are not valid in identifiers replaced by underscores, and a
                // leading underscore added because an identifier cannot start with a digit:
                // "2-step" becomes _2_step. Lookups are case-sensitive unless IgnoreCase is set on
                // the manager.
                return ResourceManager.GetString("2-step", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die 4-step ähnelt.
        /// </summary>
        public static string _4_step {
            get {
                // Key "4-step" maps to _4_step by the same digit and hyphen rule. It stays
                // separate from "S4-step" (S4_step), which is its own entry.
                return ResourceManager.GetString("4-step", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die A ähnelt.
        /// </summary>
        public static string A {
            get {
                // Single-letter unit keys such as "A" and "V" are looked up like any other key.
                // The returned text is whatever the resource for the active culture holds.
                return ResourceManager.GetString("A", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die arcbreakreaction ähnelt.
        /// </summary>
        public static string arcbreakreaction {
            get {
                return ResourceManager.GetString("arcbreakreaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die arcbreaktime ähnelt.
        /// </summary>
        public static string arcbreaktime {
            get {
                return ResourceManager.GetString("arcbreaktime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Arclength correction ähnelt.
        /// </summary>
        public static string Arclength_correction {
            get {
                // Keys may contain spaces. "Arclength correction" is the key and
                // Arclength_correction the property, so renaming the entry in the .resx file
                // changes both.
                return ResourceManager.GetString("Arclength correction", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die AWS ähnelt.
        /// </summary>
        public static string AWS {
            get {
                return ResourceManager.GetString("AWS", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CEL Antistick ähnelt.
        /// </summary>
        public static string CEL_Antistick {
            get {
                // Keys with the "CEL" and "MMA" prefixes come in parallel sets (Antistick,
                // dynamic, hotstartcurrent, hotstarttime, maincurrent, polarity, Ucutoff). Each
                // key is a separate resource entry and must be kept in the .resx file on its own.
                return ResourceManager.GetString("CEL Antistick", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CEL dynamic ähnelt.
        /// </summary>
        public static string CEL_dynamic {
            get {
                return ResourceManager.GetString("CEL dynamic", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CEL hotstartcurrent ähnelt.
        /// </summary>
        public static string CEL_hotstartcurrent {
            get {
                return ResourceManager.GetString("CEL hotstartcurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CEL hotstarttime ähnelt.
        /// </summary>
        public static string CEL_hotstarttime {
            get {
                return ResourceManager.GetString("CEL hotstarttime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CEL maincurrent ähnelt.
        /// </summary>
        public static string CEL_maincurrent {
            get {
                return ResourceManager.GetString("CEL maincurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CEL polarity ähnelt.
        /// </summary>
        public static string CEL_polarity {
            get {
                return ResourceManager.GetString("CEL polarity", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CEL Ucutoff ähnelt.
        /// </summary>
        public static string CEL_Ucutoff {
            get {
                return ResourceManager.GetString("CEL Ucutoff", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die centrum status ähnelt.
        /// </summary>
        public static string centrum_status {
            get {
                return ResourceManager.GetString("centrum status", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die characteristic-ID ähnelt.
        /// </summary>
        public static string characteristic_ID {
            get {
                return ResourceManager.GetString("characteristic-ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die cooler_filtertime ähnelt.
        /// </summary>
        public static string cooler_filtertime {
            get {
                // Here the key itself contains an underscore, so the property name is identical to
                // the key. Compare cooler_mode with "lm enable", whose space also becomes an
                // underscore.
                return ResourceManager.GetString("cooler_filtertime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die cooler_mode ähnelt.
        /// </summary>
        public static string cooler_mode {
            get {
                return ResourceManager.GetString("cooler_mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die coolerflow ähnelt.
        /// </summary>
        public static string coolerflow {
            get {
                return ResourceManager.GetString("coolerflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die coolerflow warninglevel ähnelt.
        /// </summary>
        public static string coolerflow_warninglevel {
            get {
                return ResourceManager.GetString("coolerflow warninglevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die coolertemp ähnelt.
        /// </summary>
        public static string coolertemp {
            get {
                return ResourceManager.GetString("coolertemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die crossjet pressure ähnelt.
        /// </summary>
        public static string crossjet_pressure {
            get {
                return ResourceManager.GetString("crossjet pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Current recommValue ähnelt.
        /// </summary>
        public static string Current_recommValue {
            get {
                return ResourceManager.GetString("Current recommValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die cyclestep ähnelt.
        /// </summary>
        public static string cyclestep {
            get {
                return ResourceManager.GetString("cyclestep", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die cyclestep_cmt_cycles ähnelt.
        /// </summary>
        public static string cyclestep_cmt_cycles {
            get {
                return ResourceManager.GetString("cyclestep_cmt_cycles", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die cyclestep_interval_breaktime ähnelt.
        /// </summary>
        public static string cyclestep_interval_breaktime {
            get {
                return ResourceManager.GetString("cyclestep_interval_breaktime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die cyclestep_interval_cycles ähnelt.
        /// </summary>
        public static string cyclestep_interval_cycles {
            get {
                return ResourceManager.GetString("cyclestep_interval_cycles", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CycleTig Base Current ähnelt.
        /// </summary>
        public static string CycleTig_Base_Current {
            get {
                return ResourceManager.GetString("CycleTig Base Current", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CycleTig Enabled ähnelt.
        /// </summary>
        public static string CycleTig_Enabled {
            get {
                return ResourceManager.GetString("CycleTig Enabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CycleTig Interval Cycles ähnelt.
        /// </summary>
        public static string CycleTig_Interval_Cycles {
            get {
                return ResourceManager.GetString("CycleTig Interval Cycles", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CycleTig Interval PauseTime ähnelt.
        /// </summary>
        public static string CycleTig_Interval_PauseTime {
            get {
                return ResourceManager.GetString("CycleTig Interval PauseTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CycleTig Interval Time ähnelt.
        /// </summary>
        public static string CycleTig_Interval_Time {
            get {
                return ResourceManager.GetString("CycleTig Interval Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die CycleTig Rpi Mode ähnelt.
        /// </summary>
        public static string CycleTig_Rpi_Mode {
            get {
                return ResourceManager.GetString("CycleTig Rpi Mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die diameter ähnelt.
        /// </summary>
        public static string diameter {
            get {
                return ResourceManager.GetString("diameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die display_current ähnelt.
        /// </summary>
        public static string display_current {
            get {
                return ResourceManager.GetString("display_current", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die display_energy ähnelt.
        /// </summary>
        public static string display_energy {
            get {
                return ResourceManager.GetString("display_energy", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die display_feederspeed ähnelt.
        /// </summary>
        public static string display_feederspeed {
            get {
                return ResourceManager.GetString("display_feederspeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die display_power ähnelt.
        /// </summary>
        public static string display_power {
            get {
                return ResourceManager.GetString("display_power", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die display_voltage ähnelt.
        /// </summary>
        public static string display_voltage {
            get {
                return ResourceManager.GetString("display_voltage", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die docuintervall ähnelt.
        /// </summary>
        public static string docuintervall {
            get {
                return ResourceManager.GetString("docuintervall", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die dsp_rv_current ähnelt.
        /// </summary>
        public static string dsp_rv_current {
            get {
                return ResourceManager.GetString("dsp_rv_current", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die dsp_rv_energy ähnelt.
        /// </summary>
        public static string dsp_rv_energy {
            get {
                return ResourceManager.GetString("dsp_rv_energy", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die dsp_rv_power ähnelt.
        /// </summary>
        public static string dsp_rv_power {
            get {
                return ResourceManager.GetString("dsp_rv_power", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die dsp_rv_voltage ähnelt.
        /// </summary>
        public static string dsp_rv_voltage {
            get {
                return ResourceManager.GetString("dsp_rv_voltage", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die dsp_rv_wire ähnelt.
        /// </summary>
        public static string dsp_rv_wire {
            get {
                return ResourceManager.GetString("dsp_rv_wire", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Dynamic ähnelt.
        /// </summary>
        public static string Dynamic {
            get {
                return ResourceManager.GetString("Dynamic", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die edge detection wiresense ähnelt.
        /// </summary>
        public static string edge_detection_wiresense {
            get {
                return ResourceManager.GetString("edge detection wiresense", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die EN ähnelt.
        /// </summary>
        public static string EN {
            get {
                // Key "EN" is a resource entry like the others. It does not select a culture. The
                // culture still comes only from Culture or the thread's UI culture.
                return ResourceManager.GetString("EN", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die End Arclength correction ähnelt.
        /// </summary>
        public static string End_Arclength_correction {
            get {
                return ResourceManager.GetString("End Arclength correction", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die End current ähnelt.
        /// </summary>
        public static string End_current {
            get {
                return ResourceManager.GetString("End current", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die End current time ähnelt.
        /// </summary>
        public static string End_current_time {
            get {
                return ResourceManager.GetString("End current time", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die fd_limiter ähnelt.
        /// </summary>
        public static string fd_limiter {
            get {
                return ResourceManager.GetString("fd_limiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Feeder commandvalue ähnelt.
        /// </summary>
        public static string Feeder_commandvalue {
            get {
                return ResourceManager.GetString("Feeder commandvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die feeder pot ähnelt.
        /// </summary>
        public static string feeder_pot {
            get {
                return ResourceManager.GetString("feeder pot", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die gas ähnelt.
        /// </summary>
        public static string gas {
            get {
                return ResourceManager.GetString("gas", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die gasconsumption_seam ähnelt.
        /// </summary>
        public static string gasconsumption_seam {
            get {
                return ResourceManager.GetString("gasconsumption_seam", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Gaspostflow ähnelt.
        /// </summary>
        public static string Gaspostflow {
            get {
                return ResourceManager.GetString("Gaspostflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Gaspreflow ähnelt.
        /// </summary>
        public static string Gaspreflow {
            get {
                return ResourceManager.GetString("Gaspreflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Guntrigger ähnelt.
        /// </summary>
        public static string Guntrigger {
            get {
                return ResourceManager.GetString("Guntrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die HF ignition ähnelt.
        /// </summary>
        public static string HF_ignition {
            get {
                return ResourceManager.GetString("HF ignition", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die hf ignition delay ähnelt.
        /// </summary>
        public static string hf_ignition_delay {
            get {
                return ResourceManager.GetString("hf ignition delay", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die highpowertimecorr ähnelt.
        /// </summary>
        public static string highpowertimecorr {
            get {
                return ResourceManager.GetString("highpowertimecorr", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die hourmetercurrentflow ähnelt.
        /// </summary>
        public static string hourmetercurrentflow {
            get {
                return ResourceManager.GetString("hourmetercurrentflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die hourmeterpoweron ähnelt.
        /// </summary>
        public static string hourmeterpoweron {
            get {
                return ResourceManager.GetString("hourmeterpoweron", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die ID ähnelt.
        /// </summary>
        public static string ID {
            get {
                // Key "ID" is distinct from "characteristic-ID", which maps to characteristic_ID.
                return ResourceManager.GetString("ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Ignition current ähnelt.
        /// </summary>
        public static string Ignition_current {
            get {
                return ResourceManager.GetString("Ignition current", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die ignition delay trail ähnelt.
        /// </summary>
        public static string ignition_delay_trail {
            get {
                return ResourceManager.GetString("ignition delay trail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die imperial ähnelt.
        /// </summary>
        public static string imperial {
            get {
                return ResourceManager.GetString("imperial", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die inchingvalue ähnelt.
        /// </summary>
        public static string inchingvalue {
            get {
                return ResourceManager.GetString("inchingvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die ito ähnelt.
        /// </summary>
        public static string ito {
            get {
                return ResourceManager.GetString("ito", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die JobALCCorrLower ähnelt.
        /// </summary>
        public static string JobALCCorrLower {
            get {
                return ResourceManager.GetString("JobALCCorrLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die JobALCCorrUpper ähnelt.
        /// </summary>
        public static string JobALCCorrUpper {
            get {
                return ResourceManager.GetString("JobALCCorrUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die jobgunmode ähnelt.
        /// </summary>
        public static string jobgunmode {
            get {
                return ResourceManager.GetString("jobgunmode", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die JobI1CorrLower ähnelt.
        /// </summary>
        public static string JobI1CorrLower {
            get {
                return ResourceManager.GetString("JobI1CorrLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die JobI1CorrUpper ähnelt.
        /// </summary>
        public static string JobI1CorrUpper {
            get {
                return ResourceManager.GetString("JobI1CorrUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die jobname ähnelt.
        /// </summary>
        public static string jobname {
            get {
                return ResourceManager.GetString("jobname", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die jobnumber ähnelt.
        /// </summary>
        public static string jobnumber {
            get {
                return ResourceManager.GetString("jobnumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die JobPowerCorrLower ähnelt.
        /// </summary>
        public static string JobPowerCorrLower {
            get {
                return ResourceManager.GetString("JobPowerCorrLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die JobPowerCorrUpper ähnelt.
        /// </summary>
        public static string JobPowerCorrUpper {
            get {
                return ResourceManager.GetString("JobPowerCorrUpper", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die jobslope ähnelt.
        /// </summary>
        public static string jobslope {
            get {
                return ResourceManager.GetString("jobslope", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die kJ ähnelt.
        /// </summary>
        public static string kJ {
            get {
                return ResourceManager.GetString("kJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_currentcv ähnelt.
        /// </summary>
        public static string lm_currentcv {
            get {
                return ResourceManager.GetString("lm_currentcv", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm enable ähnelt.
        /// </summary>
        public static string lm_enable {
            get {
                // "lm enable" contains a space while the other lm_ keys use underscores. Both
                // forms end up as an underscore in the property name, so the key text has to be
                // taken from the GetString argument, not guessed from the property name.
                return ResourceManager.GetString("lm enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_energycv ähnelt.
        /// </summary>
        public static string lm_energycv {
            get {
                return ResourceManager.GetString("lm_energycv", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_feedercv ähnelt.
        /// </summary>
        public static string lm_feedercv {
            get {
                return ResourceManager.GetString("lm_feedercv", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_feederforcereaction ähnelt.
        /// </summary>
        public static string lm_feederforcereaction {
            get {
                return ResourceManager.GetString("lm_feederforcereaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_limitreaction ähnelt.
        /// </summary>
        public static string lm_limitreaction {
            get {
                return ResourceManager.GetString("lm_limitreaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_lowercurrentlimit ähnelt.
        /// </summary>
        public static string lm_lowercurrentlimit {
            get {
                return ResourceManager.GetString("lm_lowercurrentlimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_lowerenergylimit ähnelt.
        /// </summary>
        public static string lm_lowerenergylimit {
            get {
                return ResourceManager.GetString("lm_lowerenergylimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_lowerfeederlimit ähnelt.
        /// </summary>
        public static string lm_lowerfeederlimit {
            get {
                return ResourceManager.GetString("lm_lowerfeederlimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_lowervoltagelimit ähnelt.
        /// </summary>
        public static string lm_lowervoltagelimit {
            get {
                return ResourceManager.GetString("lm_lowervoltagelimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_lowerweldingtimelimit ähnelt.
        /// </summary>
        public static string lm_lowerweldingtimelimit {
            get {
                return ResourceManager.GetString("lm_lowerweldingtimelimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_maxdurationcurrent ähnelt.
        /// </summary>
        public static string lm_maxdurationcurrent {
            get {
                return ResourceManager.GetString("lm_maxdurationcurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_maxdurationfeeder ähnelt.
        /// </summary>
        public static string lm_maxdurationfeeder {
            get {
                return ResourceManager.GetString("lm_maxdurationfeeder", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_maxdurationfeederforce ähnelt.
        /// </summary>
        public static string lm_maxdurationfeederforce {
            get {
                return ResourceManager.GetString("lm_maxdurationfeederforce", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_maxdurationvoltage ähnelt.
        /// </summary>
        public static string lm_maxdurationvoltage {
            get {
                return ResourceManager.GetString("lm_maxdurationvoltage", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_uppercurrentlimit ähnelt.
        /// </summary>
        public static string lm_uppercurrentlimit {
            get {
                return ResourceManager.GetString("lm_uppercurrentlimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_upperenergylimit ähnelt.
        /// </summary>
        public static string lm_upperenergylimit {
            get {
                return ResourceManager.GetString("lm_upperenergylimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_upperfeederforce ähnelt.
        /// </summary>
        public static string lm_upperfeederforce {
            get {
                return ResourceManager.GetString("lm_upperfeederforce", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_upperfeederlimit ähnelt.
        /// </summary>
        public static string lm_upperfeederlimit {
            get {
                return ResourceManager.GetString("lm_upperfeederlimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_uppervoltagelimit ähnelt.
        /// </summary>
        public static string lm_uppervoltagelimit {
            get {
                return ResourceManager.GetString("lm_uppervoltagelimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_upperweldingtimelimit ähnelt.
        /// </summary>
        public static string lm_upperweldingtimelimit {
            get {
                return ResourceManager.GetString("lm_upperweldingtimelimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_useenergy ähnelt.
        /// </summary>
        public static string lm_useenergy {
            get {
                return ResourceManager.GetString("lm_useenergy", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_useweldingtime ähnelt.
        /// </summary>
        public static string lm_useweldingtime {
            get {
                return ResourceManager.GetString("lm_useweldingtime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_voltagecv ähnelt.
        /// </summary>
        public static string lm_voltagecv {
            get {
                return ResourceManager.GetString("lm_voltagecv", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lm_weldingtimecv ähnelt.
        /// </summary>
        public static string lm_weldingtimecv {
            get {
                return ResourceManager.GetString("lm_weldingtimecv", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lowpowercorr ähnelt.
        /// </summary>
        public static string lowpowercorr {
            get {
                return ResourceManager.GetString("lowpowercorr", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lowpowertimecorr ähnelt.
        /// </summary>
        public static string lowpowertimecorr {
            get {
                return ResourceManager.GetString("lowpowertimecorr", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die lowpowertimecorr_cmt ähnelt.
        /// </summary>
        public static string lowpowertimecorr_cmt {
            get {
                return ResourceManager.GetString("lowpowertimecorr_cmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die m1motorcurrent ähnelt.
        /// </summary>
        public static string m1motorcurrent {
            get {
                return ResourceManager.GetString("m1motorcurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die m1motorforce ähnelt.
        /// </summary>
        public static string m1motorforce {
            get {
                return ResourceManager.GetString("m1motorforce", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die m2motorcurrent ähnelt.
        /// </summary>
        public static string m2motorcurrent {
            get {
                return ResourceManager.GetString("m2motorcurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die m2motorforce ähnelt.
        /// </summary>
        public static string m2motorforce {
            get {
                return ResourceManager.GetString("m2motorforce", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die m3motorcurrent ähnelt.
        /// </summary>
        public static string m3motorcurrent {
            get {
                return ResourceManager.GetString("m3motorcurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die m3motorforce ähnelt.
        /// </summary>
        public static string m3motorforce {
            get {
                return ResourceManager.GetString("m3motorforce", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die manual wire retract ähnelt.
        /// </summary>
        public static string manual_wire_retract {
            get {
                return ResourceManager.GetString("manual wire retract", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die material ähnelt.
        /// </summary>
        public static string material {
            get {
                return ResourceManager.GetString("material", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Material commandvalue ähnelt.
        /// </summary>
        public static string Material_commandvalue {
            get {
                return ResourceManager.GetString("Material commandvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die metric ähnelt.
        /// </summary>
        public static string metric {
            get {
                return ResourceManager.GetString("metric", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MIG CMT ähnelt.
        /// </summary>
        public static string MIG_CMT {
            get {
                return ResourceManager.GetString("MIG CMT", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die mig gasfactor ähnelt.
        /// </summary>
        public static string mig_gasfactor {
            get {
                return ResourceManager.GetString("mig gasfactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die mig gasrv ähnelt.
        /// </summary>
        public static string mig_gasrv {
            get {
                return ResourceManager.GetString("mig gasrv", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die mig gasvalue ähnelt.
        /// </summary>
        public static string mig_gasvalue {
            get {
                return ResourceManager.GetString("mig gasvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die mig lower gas flow limit ähnelt.
        /// </summary>
        public static string mig_lower_gas_flow_limit {
            get {
                return ResourceManager.GetString("mig lower gas flow limit", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MIG LSC ähnelt.
        /// </summary>
        public static string MIG_LSC {
            get {
                return ResourceManager.GetString("MIG LSC", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die mig maxdurationlowgas ähnelt.
        /// </summary>
        public static string mig_maxdurationlowgas {
            get {
                return ResourceManager.GetString("mig maxdurationlowgas", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MIG PMC ähnelt.
        /// </summary>
        public static string MIG_PMC {
            get {
                return ResourceManager.GetString("MIG PMC", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MIG Puls ähnelt.
        /// </summary>
        public static string MIG_Puls {
            get {
                return ResourceManager.GetString("MIG Puls", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MIG_S4T ähnelt.
        /// </summary>
        public static string MIG_S4T {
            get {
                return ResourceManager.GetString("MIG_S4T", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die mig sensor gasfactor ähnelt.
        /// </summary>
        public static string mig_sensor_gasfactor {
            get {
                return ResourceManager.GetString("mig sensor gasfactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die mig spot time ähnelt.
        /// </summary>
        public static string mig_spot_time {
            get {
                return ResourceManager.GetString("mig spot time", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die mig_spotmode ähnelt.
        /// </summary>
        public static string mig_spotmode {
            get {
                return ResourceManager.GetString("mig_spotmode", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MIG Standard ähnelt.
        /// </summary>
        public static string MIG_Standard {
            get {
                return ResourceManager.GetString("MIG Standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die mm ähnelt.
        /// </summary>
        public static string mm {
            get {
                return ResourceManager.GetString("mm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MMA ac frequency ähnelt.
        /// </summary>
        public static string MMA_ac_frequency {
            get {
                return ResourceManager.GetString("MMA ac frequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MMA Antistick ähnelt.
        /// </summary>
        public static string MMA_Antistick {
            get {
                return ResourceManager.GetString("MMA Antistick", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MMA Characteristic ähnelt.
        /// </summary>
        public static string MMA_Characteristic {
            get {
                return ResourceManager.GetString("MMA Characteristic", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MMA dynamic ähnelt.
        /// </summary>
        public static string MMA_dynamic {
            get {
                return ResourceManager.GetString("MMA dynamic", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MMA hotstartcurrent ähnelt.
        /// </summary>
        public static string MMA_hotstartcurrent {
            get {
                return ResourceManager.GetString("MMA hotstartcurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MMA hotstarttime ähnelt.
        /// </summary>
        public static string MMA_hotstarttime {
            get {
                return ResourceManager.GetString("MMA hotstarttime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MMA maincurrent ähnelt.
        /// </summary>
        public static string MMA_maincurrent {
            get {
                return ResourceManager.GetString("MMA maincurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MMA polarity ähnelt.
        /// </summary>
        public static string MMA_polarity {
            get {
                return ResourceManager.GetString("MMA polarity", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die MMA Ucutoff ähnelt.
        /// </summary>
        public static string MMA_Ucutoff {
            get {
                return ResourceManager.GetString("MMA Ucutoff", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die off ähnelt.
        /// </summary>
        public static string off {
            get {
                // The short keys "off" and "on" are looked up with the same culture rules. A null
                // result for a missing key reaches the caller unchanged.
                return ResourceManager.GetString("off", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die on ähnelt.
        /// </summary>
        public static string on {
            get {
                return ResourceManager.GetString("on", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die phase shift lead/trail ähnelt.
        /// </summary>
        public static string phase_shift_lead_trail {
            get {
                // The slash in "phase shift lead/trail" is part of the key. In the property name
                // it becomes an underscore: phase_shift_lead_trail.
                return ResourceManager.GetString("phase shift lead/trail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die property ähnelt.
        /// </summary>
        public static string property {
            get {
                return ResourceManager.GetString("property", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Puls-/dynamic correction ähnelt.
        /// </summary>
        public static string Puls__dynamic_correction {
            get {
                // "Puls-/dynamic correction" has a hyphen and a slash next to each other. Each
                // becomes an underscore, which gives the double underscore in
                // Puls__dynamic_correction.
                return ResourceManager.GetString("Puls-/dynamic correction", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die puls sync ratio ähnelt.
        /// </summary>
        public static string puls_sync_ratio {
            get {
                return ResourceManager.GetString("puls sync ratio", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die replaced by ähnelt.
        /// </summary>
        public static string replaced_by {
            get {
                return ResourceManager.GetString("replaced by", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die requirement ähnelt.
        /// </summary>
        public static string requirement {
            get {
                return ResourceManager.GetString("requirement", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die S2-step ähnelt.
        /// </summary>
        public static string S2_step {
            get {
                // "S2-step" and "S4-step" start with a letter, so no leading underscore is added,
                // unlike _2_step and _4_step.
                return ResourceManager.GetString("S2-step", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die S4-step ähnelt.
        /// </summary>
        public static string S4_step {
            get {
                return ResourceManager.GetString("S4-step", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die sc_arclength_control ähnelt.
        /// </summary>
        public static string sc_arclength_control {
            get {
                return ResourceManager.GetString("sc_arclength_control", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die sc dropout reaction ähnelt.
        /// </summary>
        public static string sc_dropout_reaction {
            get {
                return ResourceManager.GetString("sc dropout reaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die sc dropout time ähnelt.
        /// </summary>
        public static string sc_dropout_time {
            get {
                return ResourceManager.GetString("sc dropout time", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die SC_timeout_reaction ähnelt.
        /// </summary>
        public static string SC_timeout_reaction {
            get {
                // The key's casing is kept: "SC_timeout_reaction" is upper-case while "sc dropout
                // reaction" and "sc dropout time" are lower-case. Lookups are case-sensitive by
                // default, so the casing must match the .resx entry.
                return ResourceManager.GetString("SC_timeout_reaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die seamnumber ähnelt.
        /// </summary>
        public static string seamnumber {
            get {
                return ResourceManager.GetString("seamnumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die sectionnumber ähnelt.
        /// </summary>
        public static string sectionnumber {
            get {
                return ResourceManager.GetString("sectionnumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die sectiontime ähnelt.
        /// </summary>
        public static string sectiontime {
            get {
                return ResourceManager.GetString("sectiontime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die sfi ähnelt.
        /// </summary>
        public static string sfi {
            get {
                return ResourceManager.GetString("sfi", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die sfi_hotstart ähnelt.
        /// </summary>
        public static string sfi_hotstart {
            get {
                return ResourceManager.GetString("sfi_hotstart", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die shielding_gasmeter ähnelt.
        /// </summary>
        public static string shielding_gasmeter {
            get {
                return ResourceManager.GetString("shielding_gasmeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Slope 1 ähnelt.
        /// </summary>
        public static string Slope_1 {
            get {
                return ResourceManager.GetString("Slope 1", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Slope 2 ähnelt.
        /// </summary>
        public static string Slope_2 {
            get {
                return ResourceManager.GetString("Slope 2", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die special ähnelt.
        /// </summary>
        public static string special {
            get {
                return ResourceManager.GetString("special", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die specialdisplay_Jobmaster ähnelt.
        /// </summary>
        public static string specialdisplay_Jobmaster {
            get {
                return ResourceManager.GetString("specialdisplay_Jobmaster", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Spot ähnelt.
        /// </summary>
        public static string Spot {
            get {
                return ResourceManager.GetString("Spot", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Standard ähnelt.
        /// </summary>
        public static string Standard {
            get {
                return ResourceManager.GetString("Standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Start Arclength correction ähnelt.
        /// </summary>
        public static string Start_Arclength_correction {
            get {
                return ResourceManager.GetString("Start Arclength correction", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Start current time ähnelt.
        /// </summary>
        public static string Start_current_time {
            get {
                return ResourceManager.GetString("Start current time", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Starting current ähnelt.
        /// </summary>
        public static string Starting_current {
            get {
                return ResourceManager.GetString("Starting current", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die starttrialtime ähnelt.
        /// </summary>
        public static string starttrialtime {
            get {
                return ResourceManager.GetString("starttrialtime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die status ähnelt.
        /// </summary>
        public static string status {
            get {
                return ResourceManager.GetString("status", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Synchropulse arclength corr. high ähnelt.
        /// </summary>
        public static string Synchropulse_arclength_corr__high {
            get {
                // The period and the space in "corr. high" each become an underscore, which gives
                // Synchropulse_arclength_corr__high. The "low" entry follows the same pattern.
                return ResourceManager.GetString("Synchropulse arclength corr. high", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Synchropulse arclength corr. low ähnelt.
        /// </summary>
        public static string Synchropulse_arclength_corr__low {
            get {
                return ResourceManager.GetString("Synchropulse arclength corr. low", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Synchropulse delta feeder ähnelt.
        /// </summary>
        public static string Synchropulse_delta_feeder {
            get {
                return ResourceManager.GetString("Synchropulse delta feeder", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Synchropulse dutycycle ähnelt.
        /// </summary>
        public static string Synchropulse_dutycycle {
            get {
                return ResourceManager.GetString("Synchropulse dutycycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Synchropulse enable ähnelt.
        /// </summary>
        public static string Synchropulse_enable {
            get {
                return ResourceManager.GetString("Synchropulse enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Synchropulse frequency ähnelt.
        /// </summary>
        public static string Synchropulse_frequency {
            get {
                return ResourceManager.GetString("Synchropulse frequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG ac current offset ähnelt.
        /// </summary>
        public static string TIG_ac_current_offset {
            get {
                return ResourceManager.GetString("TIG ac current offset", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG ac frequency ähnelt.
        /// </summary>
        public static string TIG_ac_frequency {
            get {
                return ResourceManager.GetString("TIG ac frequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG ac waveform negative ähnelt.
        /// </summary>
        public static string TIG_ac_waveform_negative {
            get {
                return ResourceManager.GetString("TIG ac waveform negative", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG ac waveform positive ähnelt.
        /// </summary>
        public static string TIG_ac_waveform_positive {
            get {
                return ResourceManager.GetString("TIG ac waveform positive", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG balance ähnelt.
        /// </summary>
        public static string TIG_balance {
            get {
                return ResourceManager.GetString("TIG balance", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG calotte mode ähnelt.
        /// </summary>
        public static string TIG_calotte_mode {
            get {
                return ResourceManager.GetString("TIG calotte mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG CSS ähnelt.
        /// </summary>
        public static string TIG_CSS {
            get {
                return ResourceManager.GetString("TIG CSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG down slope ähnelt.
        /// </summary>
        public static string TIG_down_slope {
            get {
                return ResourceManager.GetString("TIG down slope", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG drop current ähnelt.
        /// </summary>
        public static string TIG_drop_current {
            get {
                return ResourceManager.GetString("TIG drop current", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG drop current slope1 ähnelt.
        /// </summary>
        public static string TIG_drop_current_slope1 {
            get {
                return ResourceManager.GetString("TIG drop current slope1", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG drop current slope2 ähnelt.
        /// </summary>
        public static string TIG_drop_current_slope2 {
            get {
                return ResourceManager.GetString("TIG drop current slope2", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG electrode diameter ähnelt.
        /// </summary>
        public static string TIG_electrode_diameter {
            get {
                return ResourceManager.GetString("TIG electrode diameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG end current ähnelt.
        /// </summary>
        public static string TIG_end_current {
            get {
                return ResourceManager.GetString("TIG end current", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG end current time ähnelt.
        /// </summary>
        public static string TIG_end_current_time {
            get {
                return ResourceManager.GetString("TIG end current time", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG EXT CSS ähnelt.
        /// </summary>
        public static string TIG_EXT_CSS {
            get {
                return ResourceManager.GetString("TIG EXT CSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG EXT Torch Trigger ähnelt.
        /// </summary>
        public static string TIG_EXT_Torch_Trigger {
            get {
                return ResourceManager.GetString("TIG EXT Torch Trigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG EXT Ucutoff ähnelt.
        /// </summary>
        public static string TIG_EXT_Ucutoff {
            get {
                return ResourceManager.GetString("TIG EXT Ucutoff", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG Gaspostflow ähnelt.
        /// </summary>
        public static string TIG_Gaspostflow {
            get {
                return ResourceManager.GetString("TIG Gaspostflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG Gaspreflow ähnelt.
        /// </summary>
        public static string TIG_Gaspreflow {
            get {
                return ResourceManager.GetString("TIG Gaspreflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG I1 ähnelt.
        /// </summary>
        public static string TIG_I1 {
            get {
                // "TIG I1" keeps its digit because the digit is not at the start of the key.
                return ResourceManager.GetString("TIG I1", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die tig ignition timeout ähnelt.
        /// </summary>
        public static string tig_ignition_timeout {
            get {
                return ResourceManager.GetString("tig ignition timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG phase sync ähnelt.
        /// </summary>
        public static string TIG_phase_sync {
            get {
                return ResourceManager.GetString("TIG phase sync", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG polarity ähnelt.
        /// </summary>
        public static string TIG_polarity {
            get {
                return ResourceManager.GetString("TIG polarity", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG pulse background current ähnelt.
        /// </summary>
        public static string TIG_pulse_background_current {
            get {
                return ResourceManager.GetString("TIG pulse background current", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG pulse duty cycle ähnelt.
        /// </summary>
        public static string TIG_pulse_duty_cycle {
            get {
                return ResourceManager.GetString("TIG pulse duty cycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG pulse frequency ähnelt.
        /// </summary>
        public static string TIG_pulse_frequency {
            get {
                return ResourceManager.GetString("TIG pulse frequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG rPI ähnelt.
        /// </summary>
        public static string TIG_rPI {
            get {
                return ResourceManager.GetString("TIG rPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die tig spot time ähnelt.
        /// </summary>
        public static string tig_spot_time {
            get {
                return ResourceManager.GetString("tig spot time", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG start current ähnelt.
        /// </summary>
        public static string TIG_start_current {
            get {
                return ResourceManager.GetString("TIG start current", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG start current time ähnelt.
        /// </summary>
        public static string TIG_start_current_time {
            get {
                return ResourceManager.GetString("TIG start current time", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG TAC ähnelt.
        /// </summary>
        public static string TIG_TAC {
            get {
                return ResourceManager.GetString("TIG TAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG Trigger mode ähnelt.
        /// </summary>
        public static string TIG_Trigger_mode {
            get {
                return ResourceManager.GetString("TIG Trigger mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG Ucutoff ähnelt.
        /// </summary>
        public static string TIG_Ucutoff {
            get {
                return ResourceManager.GetString("TIG Ucutoff", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG up slope ähnelt.
        /// </summary>
        public static string TIG_up_slope {
            get {
                return ResourceManager.GetString("TIG up slope", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG waveform background ähnelt.
        /// </summary>
        public static string TIG_waveform_background {
            get {
                return ResourceManager.GetString("TIG waveform background", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die TIG waveform pulse ähnelt.
        /// </summary>
        public static string TIG_waveform_pulse {
            get {
                return ResourceManager.GetString("TIG waveform pulse", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die torchtrigger i2 capshaping ähnelt.
        /// </summary>
        public static string torchtrigger_i2_capshaping {
            get {
                return ResourceManager.GetString("torchtrigger i2 capshaping", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die touchsensitivity ähnelt.
        /// </summary>
        public static string touchsensitivity {
            get {
                return ResourceManager.GetString("touchsensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Trigger mode ähnelt.
        /// </summary>
        public static string Trigger_mode {
            get {
                return ResourceManager.GetString("Trigger mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die units ähnelt.
        /// </summary>
        public static string units {
            get {
                return ResourceManager.GetString("units", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die V ähnelt.
        /// </summary>
        public static string V {
            get {
                return ResourceManager.GetString("V", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Voltage recommValue ähnelt.
        /// </summary>
        public static string Voltage_recommValue {
            get {
                return ResourceManager.GetString("Voltage recommValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Welding mode ähnelt.
        /// </summary>
        public static string Welding_mode {
            get {
                return ResourceManager.GetString("Welding mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die welding parameter interface ähnelt.
        /// </summary>
        public static string welding_parameter_interface {
            get {
                return ResourceManager.GetString("welding parameter interface", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die welding standard ähnelt.
        /// </summary>
        public static string welding_standard {
            get {
                return ResourceManager.GetString("welding standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Welding voltage ähnelt.
        /// </summary>
        public static string Welding_voltage {
            get {
                return ResourceManager.GetString("Welding voltage", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die weldingspeed ähnelt.
        /// </summary>
        public static string weldingspeed {
            get {
                return ResourceManager.GetString("weldingspeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die weldingtime ähnelt.
        /// </summary>
        public static string weldingtime {
            get {
                return ResourceManager.GetString("weldingtime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die wire retract ähnelt.
        /// </summary>
        public static string wire_retract {
            get {
                return ResourceManager.GetString("wire retract", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die wireend reaction ähnelt.
        /// </summary>
        public static string wireend_reaction {
            get {
                return ResourceManager.GetString("wireend reaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die wireend reaction drum ähnelt.
        /// </summary>
        public static string wireend_reaction_drum {
            get {
                // "wireend reaction", "wireend reaction drum" and "wireend reaction ringsensor"
                // are three independent keys. A missing translation for one does not fall back to
                // another. Only the culture chain is used for fallback.
                return ResourceManager.GetString("wireend reaction drum", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die wireend reaction ringsensor ähnelt.
        /// </summary>
        public static string wireend_reaction_ringsensor {
            get {
                return ResourceManager.GetString("wireend reaction ringsensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die Wirefeed speed ähnelt.
        /// </summary>
        public static string Wirefeed_speed {
            get {
                return ResourceManager.GetString("Wirefeed speed", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Sucht eine lokalisierte Zeichenfolge, die wirefeeder_forcecorrection ähnelt.
        /// </summary>
        public static string wirefeeder_forcecorrection {
            get {
                // Like every property above, this returns null if the key is absent from the
                // culture chain and from the neutral resources. Callers that show the value
                // directly need to handle that case.
                return ResourceManager.GetString("wirefeeder_forcecorrection", resourceCulture);
            }
        }
    }
}
