namespace torneTec.Common.Help.Properties {


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("torneTec GR HelpAccess")]
        public string EventLogSourceName {
            get {
                return ((string)(this["EventLogSourceName"]));
            }
            set {
                this["EventLogSourceName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DS_HAL_ENABLE_PROCCESS_ATTACH_SENDER")]
        public string EnvVarProcessAttachSender {
            get {
                return ((string)(this["EnvVarProcessAttachSender"]));
            }
            set {
                this["EnvVarProcessAttachSender"] = value;
            }
        }
    }
}
