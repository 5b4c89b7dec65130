/*
 * Holds one application-scoped setting, the service address, which is read through the shared
 * Settings.Default instance.
 */
namespace ixroRa.Common.FENTALIN.Properties {
    
    /// <summary>
    /// Ustawienia zestawu: adres usługi ixroRa.WebService (web reference "localhost"), jak IXRORA_WEB_SERVICE w konfiguracji.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single instance so that reads from several threads go through one
        /// lock.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Because the setting is application-scoped, it has no setter and cannot change at run
        /// time. The default value applies when the configuration holds none.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/ixroRa/Service.asmx")]
        public string ixroRa_Common_FENTALIN_localhost_Service {
            get {
                // The indexer key must equal the property name exactly, or the lookup fails.
                return ((string)(this["ixroRa_Common_FENTALIN_localhost_Service"]));
            }
        }
    }
}
