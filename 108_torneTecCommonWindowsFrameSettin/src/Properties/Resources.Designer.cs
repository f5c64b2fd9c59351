namespace torneTec.Common.Windows.Frame.SettingsManager.Properties {
    // Strongly typed access to src/Properties/Resources.resx (the designer file was missing from
    // the sources; the texts are written from the names).
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.Common.Windows.Frame.SettingsManager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        ///   Looks up a localized string similar to Copying the demos....
        /// </summary>
        internal static string CopyDemosActivityDescription {
            get {
                return ResourceManager.GetString("CopyDemosActivityDescription", Culture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export User Settings.
        /// </summary>
        internal static string ExportUserSettingsDialogTitle {
            get {
                return ResourceManager.GetString("ExportUserSettingsDialogTitle", Culture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import User Settings.
        /// </summary>
        internal static string ImportUserSettingsDialogTitle {
            get {
                return ResourceManager.GetString("ImportUserSettingsDialogTitle", Culture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User settings files (*.zip)|*.zip|All files (*.*)|*.*.
        /// </summary>
        internal static string UserSettingsExportFileFilter {
            get {
                return ResourceManager.GetString("UserSettingsExportFileFilter", Culture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User settings files (*.zip)|*.zip|All files (*.*)|*.*.
        /// </summary>
        internal static string UserSettingsImportFileFilter {
            get {
                return ResourceManager.GetString("UserSettingsImportFileFilter", Culture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The user settings cannot be modified without a valid license..
        /// </summary>
        internal static string UserSettingsModificationNotAllowedNoLicense {
            get {
                return ResourceManager.GetString("UserSettingsModificationNotAllowedNoLicense", Culture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User Settings.
        /// </summary>
        internal static string UserSettingsPageTitle {
            get {
                return ResourceManager.GetString("UserSettingsPageTitle", Culture);
            }
        }
    }
}
