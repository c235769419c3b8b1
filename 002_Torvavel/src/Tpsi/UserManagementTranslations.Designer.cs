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
    public class UserManagementTranslations {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UserManagementTranslations() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torvavel.Tpsi.Protos.Translations.UserManagementTranslations.UserManagementTranslations", typeof(UserManagementTranslations).Assembly);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Actual system data ähnelt.
        /// </summary>
        public static string Actual_system_data {
            get {
                return ResourceManager.GetString("Actual system data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Administration ähnelt.
        /// </summary>
        public static string Administration {
            get {
                return ResourceManager.GetString("Administration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Arc break watchdog settings ähnelt.
        /// </summary>
        public static string Arc_break_watchdog_settings {
            get {
                return ResourceManager.GetString("Arc break watchdog settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Automatic backup ähnelt.
        /// </summary>
        public static string Automatic_backup {
            get {
                return ResourceManager.GetString("Automatic backup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Backup &amp; Restore ähnelt.
        /// </summary>
        public static string Backup___Restore {
            get {
                return ResourceManager.GetString("Backup & Restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Basic settings ähnelt.
        /// </summary>
        public static string Basic_settings {
            get {
                return ResourceManager.GetString("Basic settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CENTRUM server ähnelt.
        /// </summary>
        public static string CENTRUM_server {
            get {
                return ResourceManager.GetString("CENTRUM server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CENTRUM server_web ähnelt.
        /// </summary>
        public static string CENTRUM_server_web {
            get {
                return ResourceManager.GetString("CENTRUM server_web", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die change material ähnelt.
        /// </summary>
        public static string change_material {
            get {
                return ResourceManager.GetString("change material", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Client websites ähnelt.
        /// </summary>
        public static string Client_websites {
            get {
                return ResourceManager.GetString("Client websites", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Common ähnelt.
        /// </summary>
        public static string Common {
            get {
                return ResourceManager.GetString("Common", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Correction limits ähnelt.
        /// </summary>
        public static string Correction_limits {
            get {
                return ResourceManager.GetString("Correction limits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Defaults ähnelt.
        /// </summary>
        public static string Defaults {
            get {
                return ResourceManager.GetString("Defaults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Designation &amp; Location ähnelt.
        /// </summary>
        public static string Designation___Location {
            get {
                return ResourceManager.GetString("Designation & Location", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Documentation_web ähnelt.
        /// </summary>
        public static string Documentation_web {
            get {
                return ResourceManager.GetString("Documentation_web", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Draining torch hose pack ähnelt.
        /// </summary>
        public static string Draining_torch_hose_pack {
            get {
                return ResourceManager.GetString("Draining torch hose pack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die EasyJobs setup ähnelt.
        /// </summary>
        public static string EasyJobs_setup {
            get {
                return ResourceManager.GetString("EasyJobs setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Enable Welding ähnelt.
        /// </summary>
        public static string Enable_Welding {
            get {
                return ResourceManager.GetString("Enable Welding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Export &amp; Import ähnelt.
        /// </summary>
        public static string Export___Import {
            get {
                return ResourceManager.GetString("Export & Import", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filler metal ähnelt.
        /// </summary>
        public static string Filler_metal {
            get {
                return ResourceManager.GetString("Filler metal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Function packages ähnelt.
        /// </summary>
        public static string Function_packages {
            get {
                return ResourceManager.GetString("Function packages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gas monitoring ähnelt.
        /// </summary>
        public static string Gas_monitoring {
            get {
                return ResourceManager.GetString("Gas monitoring", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Ignition- &amp; Trigger mode settings ähnelt.
        /// </summary>
        public static string Ignition____Trigger_mode_settings {
            get {
                return ResourceManager.GetString("Ignition- & Trigger mode settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Information ähnelt.
        /// </summary>
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Interface setup ähnelt.
        /// </summary>
        public static string Interface_setup {
            get {
                return ResourceManager.GetString("Interface setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Job data ähnelt.
        /// </summary>
        public static string Job_data {
            get {
                return ResourceManager.GetString("Job data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Jobs ähnelt.
        /// </summary>
        public static string Jobs {
            get {
                return ResourceManager.GetString("Jobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Language ähnelt.
        /// </summary>
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die leave Fullscreen ähnelt.
        /// </summary>
        public static string leave_Fullscreen {
            get {
                return ResourceManager.GetString("leave Fullscreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Limit Monitoring ähnelt.
        /// </summary>
        public static string Limit_Monitoring {
            get {
                return ResourceManager.GetString("Limit Monitoring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Logbook ähnelt.
        /// </summary>
        public static string Logbook {
            get {
                return ResourceManager.GetString("Logbook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MMA/CEL setup ähnelt.
        /// </summary>
        public static string MMA_CEL_setup {
            get {
                return ResourceManager.GetString("MMA/CEL setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mobile device ähnelt.
        /// </summary>
        public static string Mobile_device {
            get {
                return ResourceManager.GetString("Mobile device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mode ähnelt.
        /// </summary>
        public static string Mode {
            get {
                return ResourceManager.GetString("Mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mode Setup ähnelt.
        /// </summary>
        public static string Mode_Setup {
            get {
                return ResourceManager.GetString("Mode Setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MQTT settings ähnelt.
        /// </summary>
        public static string MQTT_settings {
            get {
                return ResourceManager.GetString("MQTT settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Network settings ähnelt.
        /// </summary>
        public static string Network_settings {
            get {
                return ResourceManager.GetString("Network settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Network settings_web ähnelt.
        /// </summary>
        public static string Network_settings_web {
            get {
                return ResourceManager.GetString("Network settings_web", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OPC-UA settings ähnelt.
        /// </summary>
        public static string OPC_UA_settings {
            get {
                return ResourceManager.GetString("OPC-UA settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Optimize Job ähnelt.
        /// </summary>
        public static string Optimize_Job {
            get {
                return ResourceManager.GetString("Optimize Job", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Overview ähnelt.
        /// </summary>
        public static string Overview {
            get {
                return ResourceManager.GetString("Overview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter display ähnelt.
        /// </summary>
        public static string Parameter_display {
            get {
                return ResourceManager.GetString("Parameter display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter view iJob ähnelt.
        /// </summary>
        public static string Parameter_view_iJob {
            get {
                return ResourceManager.GetString("Parameter view iJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter view setup ähnelt.
        /// </summary>
        public static string Parameter_view_setup {
            get {
                return ResourceManager.GetString("Parameter view setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Power source configurations ähnelt.
        /// </summary>
        public static string Power_source_configurations {
            get {
                return ResourceManager.GetString("Power source configurations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Power source settings ähnelt.
        /// </summary>
        public static string Power_source_settings {
            get {
                return ResourceManager.GetString("Power source settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Presettings for Store Jobs ähnelt.
        /// </summary>
        public static string Presettings_for_Store_Jobs {
            get {
                return ResourceManager.GetString("Presettings for Store Jobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Process ähnelt.
        /// </summary>
        public static string Process {
            get {
                return ResourceManager.GetString("Process", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Process mix ähnelt.
        /// </summary>
        public static string Process_mix {
            get {
                return ResourceManager.GetString("Process mix", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die R/L-check/alignment ähnelt.
        /// </summary>
        public static string R_L_check_alignment {
            get {
                return ResourceManager.GetString("R/L-check/alignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Restore Factory settings ähnelt.
        /// </summary>
        public static string Restore_Factory_settings {
            get {
                return ResourceManager.GetString("Restore Factory settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rootpermission ähnelt.
        /// </summary>
        public static string Rootpermission {
            get {
                return ResourceManager.GetString("Rootpermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Save as Job ähnelt.
        /// </summary>
        public static string Save_as_Job {
            get {
                return ResourceManager.GetString("Save as Job", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Screenshot ähnelt.
        /// </summary>
        public static string Screenshot {
            get {
                return ResourceManager.GetString("Screenshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Service Connect ähnelt.
        /// </summary>
        public static string Service_Connect {
            get {
                return ResourceManager.GetString("Service Connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set part id ähnelt.
        /// </summary>
        public static string Set_part_id {
            get {
                return ResourceManager.GetString("Set part id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signal visualization ähnelt.
        /// </summary>
        public static string Signal_visualization {
            get {
                return ResourceManager.GetString("Signal visualization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spot welding setup ähnelt.
        /// </summary>
        public static string Spot_welding_setup {
            get {
                return ResourceManager.GetString("Spot welding setup", resourceCulture);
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Synergic lines overview ähnelt.
        /// </summary>
        public static string Synergic_lines_overview {
            get {
                return ResourceManager.GetString("Synergic lines overview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Synergic lines setup ähnelt.
        /// </summary>
        public static string Synergic_lines_setup {
            get {
                return ResourceManager.GetString("Synergic lines setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die System ähnelt.
        /// </summary>
        public static string System {
            get {
                return ResourceManager.GetString("System", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die system adjust ähnelt.
        /// </summary>
        public static string system_adjust {
            get {
                return ResourceManager.GetString("system adjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die System data ähnelt.
        /// </summary>
        public static string System_data {
            get {
                return ResourceManager.GetString("System data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TIG-AC settings ähnelt.
        /// </summary>
        public static string TIG_AC_settings {
            get {
                return ResourceManager.GetString("TIG-AC settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TIG-CycleTIG setup ähnelt.
        /// </summary>
        public static string TIG_CycleTIG_setup {
            get {
                return ResourceManager.GetString("TIG-CycleTIG setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TIG-DC settings ähnelt.
        /// </summary>
        public static string TIG_DC_settings {
            get {
                return ResourceManager.GetString("TIG-DC settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TIG general settings ähnelt.
        /// </summary>
        public static string TIG_general_settings {
            get {
                return ResourceManager.GetString("TIG general settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TIG/MMA/SMAW setup ähnelt.
        /// </summary>
        public static string TIG_MMA_SMAW_setup {
            get {
                return ResourceManager.GetString("TIG/MMA/SMAW setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Time &amp; Date ähnelt.
        /// </summary>
        public static string Time___Date {
            get {
                return ResourceManager.GetString("Time & Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Time &amp; Date_web ähnelt.
        /// </summary>
        public static string Time___Date_web {
            get {
                return ResourceManager.GetString("Time & Date_web", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trial license ähnelt.
        /// </summary>
        public static string Trial_license {
            get {
                return ResourceManager.GetString("Trial license", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trial license_web ähnelt.
        /// </summary>
        public static string Trial_license_web {
            get {
                return ResourceManager.GetString("Trial license_web", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TWIN Process control ähnelt.
        /// </summary>
        public static string TWIN_Process_control {
            get {
                return ResourceManager.GetString("TWIN Process control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TWIN Setup ähnelt.
        /// </summary>
        public static string TWIN_Setup {
            get {
                return ResourceManager.GetString("TWIN Setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Units/Standards ähnelt.
        /// </summary>
        public static string Units_Standards {
            get {
                return ResourceManager.GetString("Units/Standards", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die unlimited RC/WF Standard ähnelt.
        /// </summary>
        public static string unlimited_RC_WF_Standard {
            get {
                return ResourceManager.GetString("unlimited RC/WF Standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Update ähnelt.
        /// </summary>
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die User management ähnelt.
        /// </summary>
        public static string User_management {
            get {
                return ResourceManager.GetString("User management", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Usermanagement ähnelt.
        /// </summary>
        public static string Usermanagement {
            get {
                return ResourceManager.GetString("Usermanagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die View ähnelt.
        /// </summary>
        public static string View {
            get {
                return ResourceManager.GetString("View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Webpage ähnelt.
        /// </summary>
        public static string Webpage {
            get {
                return ResourceManager.GetString("Webpage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Website password ähnelt.
        /// </summary>
        public static string Website_password {
            get {
                return ResourceManager.GetString("Website password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Weld-Start/End ähnelt.
        /// </summary>
        public static string Weld_Start_End {
            get {
                return ResourceManager.GetString("Weld-Start/End", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Welding process ähnelt.
        /// </summary>
        public static string Welding_process {
            get {
                return ResourceManager.GetString("Welding process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wire end setup ähnelt.
        /// </summary>
        public static string Wire_end_setup {
            get {
                return ResourceManager.GetString("Wire end setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wire feeder setup ähnelt.
        /// </summary>
        public static string Wire_feeder_setup {
            get {
                return ResourceManager.GetString("Wire feeder setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wire stick setup ähnelt.
        /// </summary>
        public static string Wire_stick_setup {
            get {
                return ResourceManager.GetString("Wire stick setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wire stick workpiece ähnelt.
        /// </summary>
        public static string Wire_stick_workpiece {
            get {
                return ResourceManager.GetString("Wire stick workpiece", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirefeed force monitoring ähnelt.
        /// </summary>
        public static string Wirefeed_force_monitoring {
            get {
                return ResourceManager.GetString("Wirefeed force monitoring", resourceCulture);
            }
        }
    }
}
