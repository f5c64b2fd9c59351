/*
 * Gives typed access to per-user settings: the sort and group choices of the installations list
 * and the software updates list, and whether each overview column is shown. Every property reads
 * and writes the base class's indexer under a key equal to its own name. The attribute defaults
 * apply until a value is stored: empty text for the sort settings and true for the columns.
 */
namespace torneTec.InstallationManager.Core.Properties
{
    /// <summary>The user settings of the installations module: sorting and grouping of the lists, visible overview columns.</summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so its indexer can be used from several threads, and all
        /// callers share this one wrapped instance through Default.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Always returns the same instance, created when the type is loaded, so a change made
        /// through it is seen by every reader.
        /// </summary>
        public static Settings Default => defaultInstance;

        /// <summary>
        /// Sort settings are strings whose default is empty text, so an unset value reads as empty,
        /// not null. Each view model keeps four of them: group sort name and direction, and sort
        /// name and direction.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string AvailableSoftwareUpdatesViewModel_GroupSortName
        {
            // The indexer key must match the property name exactly, because
            // ApplicationSettingsBase looks settings up by that name and throws
            // SettingsPropertyNotFoundException for an unknown one.
            get => (string)this["AvailableSoftwareUpdatesViewModel_GroupSortName"];
            set => this["AvailableSoftwareUpdatesViewModel_GroupSortName"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string AvailableSoftwareUpdatesViewModel_GroupSortDirection
        {
            get => (string)this["AvailableSoftwareUpdatesViewModel_GroupSortDirection"];
            set => this["AvailableSoftwareUpdatesViewModel_GroupSortDirection"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string AvailableSoftwareUpdatesViewModel_SortName
        {
            get => (string)this["AvailableSoftwareUpdatesViewModel_SortName"];
            set => this["AvailableSoftwareUpdatesViewModel_SortName"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string AvailableSoftwareUpdatesViewModel_SortDirection
        {
            get => (string)this["AvailableSoftwareUpdatesViewModel_SortDirection"];
            set => this["AvailableSoftwareUpdatesViewModel_SortDirection"] = value;
        }

        /// <summary>
        /// The installations list has the same four settings under its own names, so the two lists
        /// never share their order.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string InstallationsViewModel_GroupSortName
        {
            get => (string)this["InstallationsViewModel_GroupSortName"];
            set => this["InstallationsViewModel_GroupSortName"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string InstallationsViewModel_GroupSortDirection
        {
            get => (string)this["InstallationsViewModel_GroupSortDirection"];
            set => this["InstallationsViewModel_GroupSortDirection"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string InstallationsViewModel_SortName
        {
            get => (string)this["InstallationsViewModel_SortName"];
            set => this["InstallationsViewModel_SortName"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string InstallationsViewModel_SortDirection
        {
            get => (string)this["InstallationsViewModel_SortDirection"];
            set => this["InstallationsViewModel_SortDirection"] = value;
        }

        /// <summary>
        /// Column visibility flags default to true, so every overview column is shown until it is
        /// turned off. The settings infrastructure converts the text "True" to the property's bool
        /// type.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool InstallationOverview_Type_Visible
        {
            // The cast unboxes the stored value, which the settings infrastructure keeps as bool
            // because of the property's declared type.
            get => (bool)this["InstallationOverview_Type_Visible"];
            set => this["InstallationOverview_Type_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool InstallationOverview_Version_Visible
        {
            get => (bool)this["InstallationOverview_Version_Visible"];
            set => this["InstallationOverview_Version_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool InstallationOverview_State_Visible
        {
            get => (bool)this["InstallationOverview_State_Visible"];
            set => this["InstallationOverview_State_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool InstallationOverview_Release_Visible
        {
            get => (bool)this["InstallationOverview_Release_Visible"];
            set => this["InstallationOverview_Release_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool InstallationOverview_Path_Visible
        {
            get => (bool)this["InstallationOverview_Path_Visible"];
            set => this["InstallationOverview_Path_Visible"] = value;
        }
    }
}
