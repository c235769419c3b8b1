namespace Torvavel.Tpsi {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TpsiTranslations {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TpsiTranslations() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torvavel.Tpsi.Protos.Translations.TpsiTranslations.TpsiTranslations", typeof(TpsiTranslations).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   -Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Arc monitoring ähnelt.
        /// </summary>
        public static string Arc_monitoring {
            get {
                return ResourceManager.GetString("Arc monitoring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die arclength correction ähnelt.
        /// </summary>
        public static string arclength_correction {
            get {
                return ResourceManager.GetString("arclength correction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CMT Cycle Step ähnelt.
        /// </summary>
        public static string CMT_Cycle_Step {
            get {
                return ResourceManager.GetString("CMT Cycle Step", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Components ähnelt.
        /// </summary>
        public static string Components {
            get {
                return ResourceManager.GetString("Components", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CycleTIG ähnelt.
        /// </summary>
        public static string CycleTIG {
            get {
                return ResourceManager.GetString("CycleTIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Documentation ähnelt.
        /// </summary>
        public static string Documentation {
            get {
                return ResourceManager.GetString("Documentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DualPuls ähnelt.
        /// </summary>
        public static string DualPuls {
            get {
                return ResourceManager.GetString("DualPuls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gas-Setup ähnelt.
        /// </summary>
        public static string Gas_Setup {
            get {
                return ResourceManager.GetString("Gas-Setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die General Setting ähnelt.
        /// </summary>
        public static string General_Setting {
            get {
                return ResourceManager.GetString("General Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ignition- &amp; Trigger mode settings ähnelt.
        /// </summary>
        public static string Ignition____Trigger_mode_settings {
            get {
                return ResourceManager.GetString("Ignition- & Trigger mode settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Job Korrekturgrenzen ähnelt.
        /// </summary>
        public static string Job_Korrekturgrenzen {
            get {
                return ResourceManager.GetString("Job Korrekturgrenzen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Jobslope ähnelt.
        /// </summary>
        public static string Jobslope {
            get {
                return ResourceManager.GetString("Jobslope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Limit monitoring ähnelt.
        /// </summary>
        public static string Limit_monitoring {
            get {
                return ResourceManager.GetString("Limit monitoring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operating mode presets ähnelt.
        /// </summary>
        public static string Operating_mode_presets {
            get {
                return ResourceManager.GetString("Operating mode presets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Power ähnelt.
        /// </summary>
        public static string Power {
            get {
                return ResourceManager.GetString("Power", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Process control ähnelt.
        /// </summary>
        public static string Process_control {
            get {
                return ResourceManager.GetString("Process control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Process Mix ähnelt.
        /// </summary>
        public static string Process_Mix {
            get {
                return ResourceManager.GetString("Process Mix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Process parameters ähnelt.
        /// </summary>
        public static string Process_parameters {
            get {
                return ResourceManager.GetString("Process parameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schweißverfahrenseinstellungen ähnelt.
        /// </summary>
        public static string Schweißverfahrenseinstellungen {
            get {
                return ResourceManager.GetString("Schweißverfahrenseinstellungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spot welding ähnelt.
        /// </summary>
        public static string Spot_welding {
            get {
                return ResourceManager.GetString("Spot welding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Synchropulse ähnelt.
        /// </summary>
        public static string Synchropulse {
            get {
                return ResourceManager.GetString("Synchropulse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TIG-AC Settings ähnelt.
        /// </summary>
        public static string TIG_AC_Settings {
            get {
                return ResourceManager.GetString("TIG-AC Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TIG-DC Settings ähnelt.
        /// </summary>
        public static string TIG_DC_Settings {
            get {
                return ResourceManager.GetString("TIG-DC Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TWIN process regulation ähnelt.
        /// </summary>
        public static string TWIN_process_regulation {
            get {
                return ResourceManager.GetString("TWIN process regulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Weld-Start/ Weld-End ähnelt.
        /// </summary>
        public static string Weld_Start__Weld_End {
            get {
                return ResourceManager.GetString("Weld-Start/ Weld-End", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Welding parameters ähnelt.
        /// </summary>
        public static string Welding_parameters {
            get {
                return ResourceManager.GetString("Welding parameters", resourceCulture);
            }
        }
    }
}
