namespace torneTec.SessionManager.UpdateManager.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.Configuration.SettingsProviderAttribute(typeof(CustomSettingsProvider))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.1.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateManagerAlert_AlertEnabled {
            get {
                return ((bool)(this["UpdateManagerAlert_AlertEnabled"]));
            }
            set {
                this["UpdateManagerAlert_AlertEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2020-01-01")]
        public System.DateTime UpdateManagerAlert_RecentAlert {
            get {
                return ((System.DateTime)(this["UpdateManagerAlert_RecentAlert"]));
            }
            set {
                this["UpdateManagerAlert_RecentAlert"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateManagerAlert_AlertAdminsOnly {
            get {
                return ((bool)(this["UpdateManagerAlert_AlertAdminsOnly"]));
            }
            set {
                this["UpdateManagerAlert_AlertAdminsOnly"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UpdateManagerAlert_CustomInstallationExtensionsPath {
            get {
                return ((string)(this["UpdateManagerAlert_CustomInstallationExtensionsPath"]));
            }
            set {
                this["UpdateManagerAlert_CustomInstallationExtensionsPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateManagerAlert_UseCustomInstallationExtensionsPath {
            get {
                return ((bool)(this["UpdateManagerAlert_UseCustomInstallationExtensionsPath"]));
            }
            set {
                this["UpdateManagerAlert_UseCustomInstallationExtensionsPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UpdateManagerAlert_CustomInstallationsConfigurationPath {
            get {
                return ((string)(this["UpdateManagerAlert_CustomInstallationsConfigurationPath"]));
            }
            set {
                this["UpdateManagerAlert_CustomInstallationsConfigurationPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateManagerAlert_UseCustomInstallationsConfigurationPath {
            get {
                return ((bool)(this["UpdateManagerAlert_UseCustomInstallationsConfigurationPath"]));
            }
            set {
                this["UpdateManagerAlert_UseCustomInstallationsConfigurationPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UpdateManagerAlert_AlertDistanceDays {
            get {
                return ((int)(this["UpdateManagerAlert_AlertDistanceDays"]));
            }
            set {
                this["UpdateManagerAlert_AlertDistanceDays"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UpdateManagerAlert_AlertDistanceMinutes {
            get {
                return ((int)(this["UpdateManagerAlert_AlertDistanceMinutes"]));
            }
            set {
                this["UpdateManagerAlert_AlertDistanceMinutes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpdateManagerAlert_AskUserToEnableAlert {
            get {
                return ((bool)(this["UpdateManagerAlert_AskUserToEnableAlert"]));
            }
            set {
                this["UpdateManagerAlert_AskUserToEnableAlert"] = value;
            }
        }
    }
}
