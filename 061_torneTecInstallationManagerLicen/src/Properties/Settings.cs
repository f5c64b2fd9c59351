/*
 * Holds per-user display preferences as one shared settings object. Most properties are bools, one
 * per column of a view, saying whether that column is shown; all default to true. Several
 * view-model prefixes each get four strings for the sort name and direction and the group-sort
 * name and direction, declared with an empty default. Each property reads and writes the
 * ApplicationSettingsBase indexer under a key equal to its own name, so the base class supplies
 * the defaults, change events and persistence. Callers reach the values through Default.
 */
namespace torneTec.InstallationManager.Licensing.Properties
{
    /// <summary>The user settings of the licence administration module: sorting and grouping of the lists, visible columns.</summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Created once when the type is initialised and wrapped by SettingsBase.Synchronized, so
        /// indexer access from several threads to this shared instance is synchronized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Returns the same instance on every call, so a value set through Default in one view is
        /// what every other reader sees next.
        /// </summary>
        public static Settings Default => defaultInstance;

        /// <summary>
        /// UserScopedSetting makes the value per user and writable at run time.
        /// DefaultSettingValue("True") is converted to the bool true and used while no stored value
        /// exists under this key. Changing that default text later affects only users who never
        /// stored a value of their own.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_Accessibility_Visible
        {
            // The key must be exactly the property name. ApplicationSettingsBase collects its
            // settings from this class's properties by name, and an unknown key makes the indexer
            // throw SettingsPropertyNotFoundException.
            get => (bool)this["BorrowLicenseOverview_Accessibility_Visible"];
            // Assigning through the indexer raises SettingChanging, which a handler may cancel,
            // and then PropertyChanged, which bound views can react to. The value reaches the
            // user's stored configuration only when Save is called.
            set => this["BorrowLicenseOverview_Accessibility_Visible"] = value;
        }

        /// <summary>
        /// Kept apart from BorrowedItemsCount_Visible below, so the borrowable and borrowed count
        /// columns can be hidden independently. Both start shown.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_BorrowableItemsCount_Visible
        {
            // The (bool) cast unboxes the object the indexer returns. A value of another type
            // stored under this key elsewhere would throw InvalidCastException here.
            get => (bool)this["BorrowLicenseOverview_BorrowableItemsCount_Visible"];
            set => this["BorrowLicenseOverview_BorrowableItemsCount_Visible"] = value;
        }

        /// <summary>
        /// Hiding only this column stores False under this key, while the borrowable-count key
        /// keeps its own value.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_BorrowedItemsCount_Visible
        {
            get => (bool)this["BorrowLicenseOverview_BorrowedItemsCount_Visible"];
            set => this["BorrowLicenseOverview_BorrowedItemsCount_Visible"] = value;
        }

        /// <summary>
        /// This is one of three container flags in the group: CmContainerName, CmContainerType and
        /// CmContainer. Each has its own key, so hiding the name column leaves the type and
        /// container columns as they were.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_CmContainerName_Visible
        {
            get => (bool)this["BorrowLicenseOverview_CmContainerName_Visible"];
            set => this["BorrowLicenseOverview_CmContainerName_Visible"] = value;
        }

        /// <summary>
        /// The same suffix also appears with the ContainerOverview, LicenseOverview,
        /// RenewBorrowedLicense and ReturnBorrowedLicense prefixes. The prefix is part of the key,
        /// so each view keeps its own choice for this column.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_CmContainerType_Visible
        {
            get => (bool)this["BorrowLicenseOverview_CmContainerType_Visible"];
            set => this["BorrowLicenseOverview_CmContainerType_Visible"] = value;
        }

        /// <summary>
        /// This key differs from the two above only in what follows CmContainer. If a literal were
        /// mistyped as one of the others, two properties would share one stored value.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_CmContainer_Visible
        {
            get => (bool)this["BorrowLicenseOverview_CmContainer_Visible"];
            set => this["BorrowLicenseOverview_CmContainer_Visible"] = value;
        }

        /// <summary>
        /// This group has only ExpirationTime. The license overview group has both ExpirationTime
        /// and BorrowExpirationTime, as separate keys.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_ExpirationTime_Visible
        {
            get => (bool)this["BorrowLicenseOverview_ExpirationTime_Visible"];
            set => this["BorrowLicenseOverview_ExpirationTime_Visible"] = value;
        }

        /// <summary>
        /// Example: on a first start with no stored user value, the getter returns true, converted
        /// from the text "True". After the user hides the column and Save runs, the stored False
        /// takes precedence over the default on every later read.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_Id_Visible
        {
            get => (bool)this["BorrowLicenseOverview_Id_Visible"];
            set => this["BorrowLicenseOverview_Id_Visible"] = value;
        }

        /// <summary>
        /// The key literal is written twice, in the getter and in the setter. Both must stay equal
        /// to the property name, including after a rename.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_LicenseQuantity_Visible
        {
            get => (bool)this["BorrowLicenseOverview_LicenseQuantity_Visible"];
            set => this["BorrowLicenseOverview_LicenseQuantity_Visible"] = value;
        }

        /// <summary>
        /// Renaming this property together with its key strings makes the base class look under a
        /// new key. A value saved under the old name is then no longer read, and the default true
        /// comes back.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_Location_Visible
        {
            get => (bool)this["BorrowLicenseOverview_Location_Visible"];
            set => this["BorrowLicenseOverview_Location_Visible"] = value;
        }

        /// <summary>
        /// Like every flag here, it reads true until something assigns false, whether or not the
        /// matching column exists in the view.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_MaintenancePeriodEnd_Visible
        {
            get => (bool)this["BorrowLicenseOverview_MaintenancePeriodEnd_Visible"];
            set => this["BorrowLicenseOverview_MaintenancePeriodEnd_Visible"] = value;
        }

        /// <summary>
        /// Five flags appear only in this borrow overview group: this one, BorrowableItemsCount,
        /// BorrowedItemsCount, SupportedBorrowTargetContainerTypeNames and
        /// TargetBorrowContainerTypeName. The license overview has no key with any of these
        /// suffixes.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_MaxBorrowPeriod_Visible
        {
            get => (bool)this["BorrowLicenseOverview_MaxBorrowPeriod_Visible"];
            set => this["BorrowLicenseOverview_MaxBorrowPeriod_Visible"] = value;
        }

        /// <summary>
        /// The ModuleItemsInfo suffix recurs in the license overview and in the renew and return
        /// groups, each under its own prefixed key.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_ModuleItemsInfo_Visible
        {
            get => (bool)this["BorrowLicenseOverview_ModuleItemsInfo_Visible"];
            set => this["BorrowLicenseOverview_ModuleItemsInfo_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_Name_Visible
        {
            get => (bool)this["BorrowLicenseOverview_Name_Visible"];
            set => this["BorrowLicenseOverview_Name_Visible"] = value;
        }

        /// <summary>
        /// ProductCode appears in every column-flag group of this class except ContainerOverview,
        /// each time under its own prefixed key.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_ProductCode_Visible
        {
            get => (bool)this["BorrowLicenseOverview_ProductCode_Visible"];
            set => this["BorrowLicenseOverview_ProductCode_Visible"] = value;
        }

        /// <summary>
        /// Named ServerName here. The renew and return groups call their server column
        /// BorrowServerName instead, so a key built from one spelling will not find the other.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_ServerName_Visible
        {
            get => (bool)this["BorrowLicenseOverview_ServerName_Visible"];
            set => this["BorrowLicenseOverview_ServerName_Visible"] = value;
        }

        /// <summary>
        /// This differs from TargetBorrowContainerTypeName below in word order and in plural form.
        /// The two are separate keys with separate stored values.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_SupportedBorrowTargetContainerTypeNames_Visible
        {
            get => (bool)this["BorrowLicenseOverview_SupportedBorrowTargetContainerTypeNames_Visible"];
            set => this["BorrowLicenseOverview_SupportedBorrowTargetContainerTypeNames_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_TargetBorrowContainerTypeName_Visible
        {
            get => (bool)this["BorrowLicenseOverview_TargetBorrowContainerTypeName_Visible"];
            set => this["BorrowLicenseOverview_TargetBorrowContainerTypeName_Visible"] = value;
        }

        /// <summary>
        /// Distinct from the Identification flags of the ticket groups, which sit under the
        /// TicketInfoView_ and TicketVisibility_ prefixes. This key belongs to the borrow overview
        /// only.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_TicketIdentification_Visible
        {
            get => (bool)this["BorrowLicenseOverview_TicketIdentification_Visible"];
            set => this["BorrowLicenseOverview_TicketIdentification_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_Type_Visible
        {
            get => (bool)this["BorrowLicenseOverview_Type_Visible"];
            set => this["BorrowLicenseOverview_Type_Visible"] = value;
        }

        /// <summary>
        /// UsagePeriodStart, UsagePeriodEnd and UsagePeriod are three independent flags, so the
        /// start, end and combined period columns can each be shown or hidden on their own.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_UsagePeriodEnd_Visible
        {
            get => (bool)this["BorrowLicenseOverview_UsagePeriodEnd_Visible"];
            set => this["BorrowLicenseOverview_UsagePeriodEnd_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_UsagePeriodStart_Visible
        {
            get => (bool)this["BorrowLicenseOverview_UsagePeriodStart_Visible"];
            set => this["BorrowLicenseOverview_UsagePeriodStart_Visible"] = value;
        }

        /// <summary>
        /// This is the last flag of the borrow overview group, which has 23 bools. The next group
        /// shares no stored values with it, because every key carries its group prefix.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool BorrowLicenseOverview_UsagePeriod_Visible
        {
            get => (bool)this["BorrowLicenseOverview_UsagePeriod_Visible"];
            set => this["BorrowLicenseOverview_UsagePeriod_Visible"] = value;
        }

        /// <summary>
        /// Container overview flags start here. There are nine bools, all defaulting to true, for
        /// CmContainerType, FirmwareUpdate, Info, Location, Name, SerialNumber, ServerName,
        /// TeldevelKeyId and Version.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ContainerOverview_CmContainerType_Visible
        {
            get => (bool)this["ContainerOverview_CmContainerType_Visible"];
            set => this["ContainerOverview_CmContainerType_Visible"] = value;
        }

        /// <summary>
        /// No other group has a FirmwareUpdate flag. Changing it touches only this one key.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ContainerOverview_FirmwareUpdate_Visible
        {
            get => (bool)this["ContainerOverview_FirmwareUpdate_Visible"];
            set => this["ContainerOverview_FirmwareUpdate_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ContainerOverview_Info_Visible
        {
            get => (bool)this["ContainerOverview_Info_Visible"];
            set => this["ContainerOverview_Info_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ContainerOverview_Location_Visible
        {
            get => (bool)this["ContainerOverview_Location_Visible"];
            set => this["ContainerOverview_Location_Visible"] = value;
        }

        /// <summary>
        /// Name is a column of its own, separate from ContainerOverview_CmContainerType_Visible
        /// above. In the overview groups, container name has its own CmContainerName key.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ContainerOverview_Name_Visible
        {
            get => (bool)this["ContainerOverview_Name_Visible"];
            set => this["ContainerOverview_Name_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ContainerOverview_SerialNumber_Visible
        {
            get => (bool)this["ContainerOverview_SerialNumber_Visible"];
            set => this["ContainerOverview_SerialNumber_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ContainerOverview_ServerName_Visible
        {
            get => (bool)this["ContainerOverview_ServerName_Visible"];
            set => this["ContainerOverview_ServerName_Visible"] = value;
        }

        /// <summary>
        /// The ticket groups carry a RequiredTeldevelKeyId flag instead. That is a different key,
        /// so the two never share a value.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ContainerOverview_TeldevelKeyId_Visible
        {
            get => (bool)this["ContainerOverview_TeldevelKeyId_Visible"];
            set => this["ContainerOverview_TeldevelKeyId_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ContainerOverview_Version_Visible
        {
            get => (bool)this["ContainerOverview_Version_Visible"];
            set => this["ContainerOverview_Version_Visible"] = value;
        }

        /// <summary>
        /// String settings start here. Five view-model prefixes (ContainersViewModel,
        /// LicenseBorrowingViewModel, LicenseOverviewViewModel, RenewBorrowedViewModel,
        /// ReturnBorrowedViewModel) each get four strings: sort name, sort direction, group-sort
        /// name and group-sort direction. This class does not parse them, so the text a caller
        /// stores is returned unchanged on the next read.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string ContainersViewModel_GroupSortDirection
        {
            // The (string) cast is a reference cast of the indexer's object. A value of another
            // type stored under this key would throw InvalidCastException.
            get => (string)this["ContainersViewModel_GroupSortDirection"];
            // Direction and name are separate keys, so code that changes the grouping has to set
            // both. Setting only the name leaves the earlier direction in place.
            set => this["ContainersViewModel_GroupSortDirection"] = value;
        }

        /// <summary>
        /// Group sorting is stored apart from column sorting. These GroupSort keys can hold a
        /// different name and direction than SortName and SortDirection of the same view model.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string ContainersViewModel_GroupSortName
        {
            get => (string)this["ContainersViewModel_GroupSortName"];
            set => this["ContainersViewModel_GroupSortName"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string ContainersViewModel_SortDirection
        {
            get => (string)this["ContainersViewModel_SortDirection"];
            // Example: a caller that sorts by a column stores its name under SortName and the
            // direction here. On the next start both read back as stored, provided Save ran before
            // exit.
            set => this["ContainersViewModel_SortDirection"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string ContainersViewModel_SortName
        {
            get => (string)this["ContainersViewModel_SortName"];
            set => this["ContainersViewModel_SortName"] = value;
        }

        /// <summary>
        /// The keys of this second view model differ from the Containers ones only by prefix. If a
        /// copied block keeps the old prefix in one literal, two views end up sharing that value.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string LicenseBorrowingViewModel_GroupSortDirection
        {
            get => (string)this["LicenseBorrowingViewModel_GroupSortDirection"];
            set => this["LicenseBorrowingViewModel_GroupSortDirection"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string LicenseBorrowingViewModel_GroupSortName
        {
            get => (string)this["LicenseBorrowingViewModel_GroupSortName"];
            set => this["LicenseBorrowingViewModel_GroupSortName"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string LicenseBorrowingViewModel_SortDirection
        {
            get => (string)this["LicenseBorrowingViewModel_SortDirection"];
            set => this["LicenseBorrowingViewModel_SortDirection"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string LicenseBorrowingViewModel_SortName
        {
            get => (string)this["LicenseBorrowingViewModel_SortName"];
            set => this["LicenseBorrowingViewModel_SortName"] = value;
        }

        /// <summary>
        /// These sort strings use the LicenseOverviewViewModel_ prefix, while the column flags
        /// further down use LicenseOverview_. Both sets live side by side, and neither is read by
        /// the other's properties.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string LicenseOverviewViewModel_GroupSortDirection
        {
            get => (string)this["LicenseOverviewViewModel_GroupSortDirection"];
            set => this["LicenseOverviewViewModel_GroupSortDirection"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string LicenseOverviewViewModel_GroupSortName
        {
            get => (string)this["LicenseOverviewViewModel_GroupSortName"];
            set => this["LicenseOverviewViewModel_GroupSortName"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string LicenseOverviewViewModel_SortDirection
        {
            get => (string)this["LicenseOverviewViewModel_SortDirection"];
            set => this["LicenseOverviewViewModel_SortDirection"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string LicenseOverviewViewModel_SortName
        {
            get => (string)this["LicenseOverviewViewModel_SortName"];
            set => this["LicenseOverviewViewModel_SortName"] = value;
        }

        /// <summary>
        /// License overview column flags start here. There are 23 bools, as many as in the borrow
        /// overview group, and 18 of their suffixes are the same. The other five are
        /// BorrowExpirationTime, BorrowSourceCmContainer, BorrowType, LingerTime and UnitCounter.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_Accessibility_Visible
        {
            get => (bool)this["LicenseOverview_Accessibility_Visible"];
            set => this["LicenseOverview_Accessibility_Visible"] = value;
        }

        /// <summary>
        /// Kept apart from ExpirationTime_Visible in this group: two columns with two keys.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_BorrowExpirationTime_Visible
        {
            get => (bool)this["LicenseOverview_BorrowExpirationTime_Visible"];
            set => this["LicenseOverview_BorrowExpirationTime_Visible"] = value;
        }

        /// <summary>
        /// The same suffix appears in the RenewBorrowedLicense and ReturnBorrowedLicense groups
        /// under their own prefixes.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_BorrowSourceCmContainer_Visible
        {
            get => (bool)this["LicenseOverview_BorrowSourceCmContainer_Visible"];
            set => this["LicenseOverview_BorrowSourceCmContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_BorrowType_Visible
        {
            get => (bool)this["LicenseOverview_BorrowType_Visible"];
            set => this["LicenseOverview_BorrowType_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_CmContainerName_Visible
        {
            get => (bool)this["LicenseOverview_CmContainerName_Visible"];
            set => this["LicenseOverview_CmContainerName_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_CmContainerType_Visible
        {
            get => (bool)this["LicenseOverview_CmContainerType_Visible"];
            set => this["LicenseOverview_CmContainerType_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_CmContainer_Visible
        {
            get => (bool)this["LicenseOverview_CmContainer_Visible"];
            set => this["LicenseOverview_CmContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_ExpirationTime_Visible
        {
            get => (bool)this["LicenseOverview_ExpirationTime_Visible"];
            set => this["LicenseOverview_ExpirationTime_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_Id_Visible
        {
            get => (bool)this["LicenseOverview_Id_Visible"];
            set => this["LicenseOverview_Id_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_LicenseQuantity_Visible
        {
            get => (bool)this["LicenseOverview_LicenseQuantity_Visible"];
            set => this["LicenseOverview_LicenseQuantity_Visible"] = value;
        }

        /// <summary>
        /// LingerTime appears here and in all four ticket groups, but not in the borrow overview.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_LingerTime_Visible
        {
            get => (bool)this["LicenseOverview_LingerTime_Visible"];
            set => this["LicenseOverview_LingerTime_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_Location_Visible
        {
            get => (bool)this["LicenseOverview_Location_Visible"];
            set => this["LicenseOverview_Location_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_MaintenancePeriodEnd_Visible
        {
            get => (bool)this["LicenseOverview_MaintenancePeriodEnd_Visible"];
            set => this["LicenseOverview_MaintenancePeriodEnd_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_ModuleItemsInfo_Visible
        {
            get => (bool)this["LicenseOverview_ModuleItemsInfo_Visible"];
            set => this["LicenseOverview_ModuleItemsInfo_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_Name_Visible
        {
            get => (bool)this["LicenseOverview_Name_Visible"];
            set => this["LicenseOverview_Name_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_ProductCode_Visible
        {
            get => (bool)this["LicenseOverview_ProductCode_Visible"];
            set => this["LicenseOverview_ProductCode_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_ServerName_Visible
        {
            get => (bool)this["LicenseOverview_ServerName_Visible"];
            set => this["LicenseOverview_ServerName_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_TicketIdentification_Visible
        {
            get => (bool)this["LicenseOverview_TicketIdentification_Visible"];
            set => this["LicenseOverview_TicketIdentification_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_Type_Visible
        {
            get => (bool)this["LicenseOverview_Type_Visible"];
            set => this["LicenseOverview_Type_Visible"] = value;
        }

        /// <summary>
        /// No other group has a UnitCounter flag.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_UnitCounter_Visible
        {
            get => (bool)this["LicenseOverview_UnitCounter_Visible"];
            set => this["LicenseOverview_UnitCounter_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_UsagePeriodEnd_Visible
        {
            get => (bool)this["LicenseOverview_UsagePeriodEnd_Visible"];
            set => this["LicenseOverview_UsagePeriodEnd_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_UsagePeriodStart_Visible
        {
            get => (bool)this["LicenseOverview_UsagePeriodStart_Visible"];
            set => this["LicenseOverview_UsagePeriodStart_Visible"] = value;
        }

        /// <summary>
        /// This is the last flag of the license overview group. Hiding it does not affect
        /// UsagePeriodStart or UsagePeriodEnd above.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool LicenseOverview_UsagePeriod_Visible
        {
            get => (bool)this["LicenseOverview_UsagePeriod_Visible"];
            set => this["LicenseOverview_UsagePeriod_Visible"] = value;
        }

        /// <summary>
        /// The renew group has eight bools. The ReturnBorrowedLicense group matches them name for
        /// name but stores them under different keys, so the two keep separate column choices.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool RenewBorrowedLicense_BorrowExpirationTime_Visible
        {
            get => (bool)this["RenewBorrowedLicense_BorrowExpirationTime_Visible"];
            set => this["RenewBorrowedLicense_BorrowExpirationTime_Visible"] = value;
        }

        /// <summary>
        /// Spelled BorrowServerName, not ServerName as in the overview groups. The literal must
        /// match this spelling exactly.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool RenewBorrowedLicense_BorrowServerName_Visible
        {
            get => (bool)this["RenewBorrowedLicense_BorrowServerName_Visible"];
            set => this["RenewBorrowedLicense_BorrowServerName_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool RenewBorrowedLicense_BorrowSourceCmContainer_Visible
        {
            get => (bool)this["RenewBorrowedLicense_BorrowSourceCmContainer_Visible"];
            set => this["RenewBorrowedLicense_BorrowSourceCmContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool RenewBorrowedLicense_CmContainerName_Visible
        {
            get => (bool)this["RenewBorrowedLicense_CmContainerName_Visible"];
            set => this["RenewBorrowedLicense_CmContainerName_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool RenewBorrowedLicense_CmContainerType_Visible
        {
            get => (bool)this["RenewBorrowedLicense_CmContainerType_Visible"];
            set => this["RenewBorrowedLicense_CmContainerType_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool RenewBorrowedLicense_CmContainer_Visible
        {
            get => (bool)this["RenewBorrowedLicense_CmContainer_Visible"];
            set => this["RenewBorrowedLicense_CmContainer_Visible"] = value;
        }

        /// <summary>
        /// ModuleItemsInfo here is independent of the overview groups' ModuleItemsInfo flags
        /// because of the RenewBorrowedLicense_ prefix.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool RenewBorrowedLicense_ModuleItemsInfo_Visible
        {
            get => (bool)this["RenewBorrowedLicense_ModuleItemsInfo_Visible"];
            set => this["RenewBorrowedLicense_ModuleItemsInfo_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool RenewBorrowedLicense_ProductCode_Visible
        {
            get => (bool)this["RenewBorrowedLicense_ProductCode_Visible"];
            set => this["RenewBorrowedLicense_ProductCode_Visible"] = value;
        }

        /// <summary>
        /// This is the sort quartet of the renew view model. Its prefix is RenewBorrowedViewModel_,
        /// while the renew column flags use RenewBorrowedLicense_.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string RenewBorrowedViewModel_GroupSortDirection
        {
            get => (string)this["RenewBorrowedViewModel_GroupSortDirection"];
            set => this["RenewBorrowedViewModel_GroupSortDirection"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string RenewBorrowedViewModel_GroupSortName
        {
            get => (string)this["RenewBorrowedViewModel_GroupSortName"];
            set => this["RenewBorrowedViewModel_GroupSortName"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string RenewBorrowedViewModel_SortDirection
        {
            get => (string)this["RenewBorrowedViewModel_SortDirection"];
            set => this["RenewBorrowedViewModel_SortDirection"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string RenewBorrowedViewModel_SortName
        {
            get => (string)this["RenewBorrowedViewModel_SortName"];
            set => this["RenewBorrowedViewModel_SortName"] = value;
        }

        /// <summary>
        /// The return flags mirror the renew group. Changing one here leaves the renew group's
        /// value for the same column untouched.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ReturnBorrowedLicense_BorrowExpirationTime_Visible
        {
            get => (bool)this["ReturnBorrowedLicense_BorrowExpirationTime_Visible"];
            set => this["ReturnBorrowedLicense_BorrowExpirationTime_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ReturnBorrowedLicense_BorrowServerName_Visible
        {
            get => (bool)this["ReturnBorrowedLicense_BorrowServerName_Visible"];
            set => this["ReturnBorrowedLicense_BorrowServerName_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ReturnBorrowedLicense_BorrowSourceCmContainer_Visible
        {
            get => (bool)this["ReturnBorrowedLicense_BorrowSourceCmContainer_Visible"];
            set => this["ReturnBorrowedLicense_BorrowSourceCmContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ReturnBorrowedLicense_CmContainerName_Visible
        {
            get => (bool)this["ReturnBorrowedLicense_CmContainerName_Visible"];
            set => this["ReturnBorrowedLicense_CmContainerName_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ReturnBorrowedLicense_CmContainerType_Visible
        {
            get => (bool)this["ReturnBorrowedLicense_CmContainerType_Visible"];
            set => this["ReturnBorrowedLicense_CmContainerType_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ReturnBorrowedLicense_CmContainer_Visible
        {
            get => (bool)this["ReturnBorrowedLicense_CmContainer_Visible"];
            set => this["ReturnBorrowedLicense_CmContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ReturnBorrowedLicense_ModuleItemsInfo_Visible
        {
            get => (bool)this["ReturnBorrowedLicense_ModuleItemsInfo_Visible"];
            set => this["ReturnBorrowedLicense_ModuleItemsInfo_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ReturnBorrowedLicense_ProductCode_Visible
        {
            get => (bool)this["ReturnBorrowedLicense_ProductCode_Visible"];
            set => this["ReturnBorrowedLicense_ProductCode_Visible"] = value;
        }

        /// <summary>
        /// This is the last of the five sort quartets and, like the others, has no column flags
        /// under its own ViewModel prefix.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string ReturnBorrowedViewModel_GroupSortDirection
        {
            get => (string)this["ReturnBorrowedViewModel_GroupSortDirection"];
            set => this["ReturnBorrowedViewModel_GroupSortDirection"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string ReturnBorrowedViewModel_GroupSortName
        {
            get => (string)this["ReturnBorrowedViewModel_GroupSortName"];
            set => this["ReturnBorrowedViewModel_GroupSortName"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string ReturnBorrowedViewModel_SortDirection
        {
            get => (string)this["ReturnBorrowedViewModel_SortDirection"];
            set => this["ReturnBorrowedViewModel_SortDirection"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string ReturnBorrowedViewModel_SortName
        {
            get => (string)this["ReturnBorrowedViewModel_SortName"];
            set => this["ReturnBorrowedViewModel_SortName"] = value;
        }

        /// <summary>
        /// Ticket info view flags start here: 18 bools with the same suffixes as the
        /// LicenseActivation and LicenseUpdate groups below.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_Accessibility_Visible
        {
            get => (bool)this["TicketInfoView_Accessibility_Visible"];
            set => this["TicketInfoView_Accessibility_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_ConfirmationState_Visible
        {
            get => (bool)this["TicketInfoView_ConfirmationState_Visible"];
            set => this["TicketInfoView_ConfirmationState_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_CurrentContainer_Visible
        {
            get => (bool)this["TicketInfoView_CurrentContainer_Visible"];
            set => this["TicketInfoView_CurrentContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_CustomInfo_Visible
        {
            get => (bool)this["TicketInfoView_CustomInfo_Visible"];
            set => this["TicketInfoView_CustomInfo_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_ExpirationDate_Visible
        {
            get => (bool)this["TicketInfoView_ExpirationDate_Visible"];
            set => this["TicketInfoView_ExpirationDate_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_Identification_Visible
        {
            get => (bool)this["TicketInfoView_Identification_Visible"];
            set => this["TicketInfoView_Identification_Visible"] = value;
        }

        /// <summary>
        /// LicenseId here is a separate key from the Id flags of the overview groups.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_LicenseId_Visible
        {
            get => (bool)this["TicketInfoView_LicenseId_Visible"];
            set => this["TicketInfoView_LicenseId_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_LicenseName_Visible
        {
            get => (bool)this["TicketInfoView_LicenseName_Visible"];
            set => this["TicketInfoView_LicenseName_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_LicenseQuantity_Visible
        {
            get => (bool)this["TicketInfoView_LicenseQuantity_Visible"];
            set => this["TicketInfoView_LicenseQuantity_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_LicenseState_Visible
        {
            get => (bool)this["TicketInfoView_LicenseState_Visible"];
            set => this["TicketInfoView_LicenseState_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_LingerTime_Visible
        {
            get => (bool)this["TicketInfoView_LingerTime_Visible"];
            set => this["TicketInfoView_LingerTime_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_MaintenancePeriodEnd_Visible
        {
            get => (bool)this["TicketInfoView_MaintenancePeriodEnd_Visible"];
            set => this["TicketInfoView_MaintenancePeriodEnd_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_ProductCode_Visible
        {
            get => (bool)this["TicketInfoView_ProductCode_Visible"];
            set => this["TicketInfoView_ProductCode_Visible"] = value;
        }

        /// <summary>
        /// RecentContainer and CurrentContainer are two flags, so either column can be shown
        /// without the other.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_RecentContainer_Visible
        {
            get => (bool)this["TicketInfoView_RecentContainer_Visible"];
            set => this["TicketInfoView_RecentContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_RequiredTeldevelKeyId_Visible
        {
            get => (bool)this["TicketInfoView_RequiredTeldevelKeyId_Visible"];
            set => this["TicketInfoView_RequiredTeldevelKeyId_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_SupportedLicenseTransfer_Visible
        {
            get => (bool)this["TicketInfoView_SupportedLicenseTransfer_Visible"];
            set => this["TicketInfoView_SupportedLicenseTransfer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_SupportedTargetContainerTypeNames_Visible
        {
            get => (bool)this["TicketInfoView_SupportedTargetContainerTypeNames_Visible"];
            set => this["TicketInfoView_SupportedTargetContainerTypeNames_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketInfoView_UsagePeriod_Visible
        {
            get => (bool)this["TicketInfoView_UsagePeriod_Visible"];
            set => this["TicketInfoView_UsagePeriod_Visible"] = value;
        }

        /// <summary>
        /// Three ticket groups follow, each with its own prefix: LicenseActivation,
        /// LicenseDeactivation and LicenseUpdate. The visibility of a column such as LicenseName
        /// can therefore differ between the groups even though the suffix is the same.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_Accessibility_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_Accessibility_Visible"];
            set => this["TicketVisibility_LicenseActivation_Accessibility_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_ConfirmationState_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_ConfirmationState_Visible"];
            set => this["TicketVisibility_LicenseActivation_ConfirmationState_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_CurrentContainer_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_CurrentContainer_Visible"];
            set => this["TicketVisibility_LicenseActivation_CurrentContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_CustomInfo_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_CustomInfo_Visible"];
            set => this["TicketVisibility_LicenseActivation_CustomInfo_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_ExpirationDate_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_ExpirationDate_Visible"];
            set => this["TicketVisibility_LicenseActivation_ExpirationDate_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_Identification_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_Identification_Visible"];
            set => this["TicketVisibility_LicenseActivation_Identification_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_LicenseId_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_LicenseId_Visible"];
            set => this["TicketVisibility_LicenseActivation_LicenseId_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_LicenseName_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_LicenseName_Visible"];
            set => this["TicketVisibility_LicenseActivation_LicenseName_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_LicenseQuantity_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_LicenseQuantity_Visible"];
            set => this["TicketVisibility_LicenseActivation_LicenseQuantity_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_LicenseState_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_LicenseState_Visible"];
            set => this["TicketVisibility_LicenseActivation_LicenseState_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_LingerTime_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_LingerTime_Visible"];
            set => this["TicketVisibility_LicenseActivation_LingerTime_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_MaintenancePeriodEnd_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_MaintenancePeriodEnd_Visible"];
            set => this["TicketVisibility_LicenseActivation_MaintenancePeriodEnd_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_ProductCode_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_ProductCode_Visible"];
            set => this["TicketVisibility_LicenseActivation_ProductCode_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_RecentContainer_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_RecentContainer_Visible"];
            set => this["TicketVisibility_LicenseActivation_RecentContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_RequiredTeldevelKeyId_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_RequiredTeldevelKeyId_Visible"];
            set => this["TicketVisibility_LicenseActivation_RequiredTeldevelKeyId_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_SupportedLicenseTransfer_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_SupportedLicenseTransfer_Visible"];
            set => this["TicketVisibility_LicenseActivation_SupportedLicenseTransfer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_SupportedTargetContainerTypeNames_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_SupportedTargetContainerTypeNames_Visible"];
            set => this["TicketVisibility_LicenseActivation_SupportedTargetContainerTypeNames_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseActivation_UsagePeriod_Visible
        {
            get => (bool)this["TicketVisibility_LicenseActivation_UsagePeriod_Visible"];
            set => this["TicketVisibility_LicenseActivation_UsagePeriod_Visible"] = value;
        }

        /// <summary>
        /// The deactivation group has the same 18 suffixes as the activation group, plus
        /// ServerName, which the activation and update groups lack.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_Accessibility_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_Accessibility_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_Accessibility_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_ConfirmationState_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_ConfirmationState_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_ConfirmationState_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_CurrentContainer_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_CurrentContainer_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_CurrentContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_CustomInfo_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_CustomInfo_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_CustomInfo_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_ExpirationDate_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_ExpirationDate_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_ExpirationDate_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_Identification_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_Identification_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_Identification_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_LicenseId_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_LicenseId_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_LicenseId_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_LicenseName_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_LicenseName_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_LicenseName_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_LicenseQuantity_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_LicenseQuantity_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_LicenseQuantity_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_LicenseState_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_LicenseState_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_LicenseState_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_LingerTime_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_LingerTime_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_LingerTime_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_MaintenancePeriodEnd_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_MaintenancePeriodEnd_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_MaintenancePeriodEnd_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_ProductCode_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_ProductCode_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_ProductCode_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_RecentContainer_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_RecentContainer_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_RecentContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_RequiredTeldevelKeyId_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_RequiredTeldevelKeyId_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_RequiredTeldevelKeyId_Visible"] = value;
        }

        /// <summary>
        /// This is the only ticket-group flag with the ServerName suffix; the key exists for
        /// deactivation alone.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_ServerName_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_ServerName_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_ServerName_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_SupportedLicenseTransfer_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_SupportedLicenseTransfer_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_SupportedLicenseTransfer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_SupportedTargetContainerTypeNames_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_SupportedTargetContainerTypeNames_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_SupportedTargetContainerTypeNames_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseDeactivation_UsagePeriod_Visible
        {
            get => (bool)this["TicketVisibility_LicenseDeactivation_UsagePeriod_Visible"];
            set => this["TicketVisibility_LicenseDeactivation_UsagePeriod_Visible"] = value;
        }

        /// <summary>
        /// The update group uses the same 18 suffixes as the activation group, each under the
        /// LicenseUpdate prefix.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_Accessibility_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_Accessibility_Visible"];
            set => this["TicketVisibility_LicenseUpdate_Accessibility_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_ConfirmationState_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_ConfirmationState_Visible"];
            set => this["TicketVisibility_LicenseUpdate_ConfirmationState_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_CurrentContainer_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_CurrentContainer_Visible"];
            set => this["TicketVisibility_LicenseUpdate_CurrentContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_CustomInfo_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_CustomInfo_Visible"];
            set => this["TicketVisibility_LicenseUpdate_CustomInfo_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_ExpirationDate_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_ExpirationDate_Visible"];
            set => this["TicketVisibility_LicenseUpdate_ExpirationDate_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_Identification_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_Identification_Visible"];
            set => this["TicketVisibility_LicenseUpdate_Identification_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_LicenseId_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_LicenseId_Visible"];
            set => this["TicketVisibility_LicenseUpdate_LicenseId_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_LicenseName_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_LicenseName_Visible"];
            set => this["TicketVisibility_LicenseUpdate_LicenseName_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_LicenseQuantity_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_LicenseQuantity_Visible"];
            set => this["TicketVisibility_LicenseUpdate_LicenseQuantity_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_LicenseState_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_LicenseState_Visible"];
            set => this["TicketVisibility_LicenseUpdate_LicenseState_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_LingerTime_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_LingerTime_Visible"];
            set => this["TicketVisibility_LicenseUpdate_LingerTime_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_MaintenancePeriodEnd_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_MaintenancePeriodEnd_Visible"];
            set => this["TicketVisibility_LicenseUpdate_MaintenancePeriodEnd_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_ProductCode_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_ProductCode_Visible"];
            set => this["TicketVisibility_LicenseUpdate_ProductCode_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_RecentContainer_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_RecentContainer_Visible"];
            set => this["TicketVisibility_LicenseUpdate_RecentContainer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_RequiredTeldevelKeyId_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_RequiredTeldevelKeyId_Visible"];
            set => this["TicketVisibility_LicenseUpdate_RequiredTeldevelKeyId_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_SupportedLicenseTransfer_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_SupportedLicenseTransfer_Visible"];
            set => this["TicketVisibility_LicenseUpdate_SupportedLicenseTransfer_Visible"] = value;
        }

        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_SupportedTargetContainerTypeNames_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_SupportedTargetContainerTypeNames_Visible"];
            set => this["TicketVisibility_LicenseUpdate_SupportedTargetContainerTypeNames_Visible"] = value;
        }

        /// <summary>
        /// This is the last setting of the class. A new setting needs its own property with both
        /// attributes and a key literal equal to the new property name.
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool TicketVisibility_LicenseUpdate_UsagePeriod_Visible
        {
            get => (bool)this["TicketVisibility_LicenseUpdate_UsagePeriod_Visible"];
            set => this["TicketVisibility_LicenseUpdate_UsagePeriod_Visible"] = value;
        }
    }
}
