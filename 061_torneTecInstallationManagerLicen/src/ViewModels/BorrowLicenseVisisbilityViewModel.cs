/*
 * Keeps the on/off flags for the optional properties of the borrow-license overview. It reads them
 * from the application's user settings when the object is built and writes them back when the WPF
 * application exits. The constructor adds five borrow-specific BoolPropertyViewModel items to the
 * inherited PropertyItems list. LoadSettings then fills the Value of these and of the inherited
 * items from Settings.Default, after which five inherited items are marked not Visible.
 * SaveSettings mirrors LoadSettings key for key and ends with Settings.Default.Save(), and Reset
 * restores the settings class to its defaults and reloads the flags.
 */
#pragma warning disable 1591

namespace torneTec.InstallationManager.Licensing.ViewModels {
    using System;
    using System.CodeDom.Compiler;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using torneTec.InstallationManager.ViewModels;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// BorrowLicenseVisisbilityViewModel
    /// </summary>
    public class BorrowLicenseVisisbilityViewModel : LicenseVisisbilityBaseViewModel {
        
        /// <summary>
        /// All five new items are created and added to PropertyItems before LoadSettings runs,
        /// because LoadSettings assigns their Value. If one were still null, its assignment would
        /// throw inside the try block, be logged, and leave every later setting unread.
        /// PropertyItems receives the items in this order, after anything it already holds.
        /// </summary>
        public BorrowLicenseVisisbilityViewModel() {
            this.TargetBorrowCmContainerTypeName = new BoolPropertyViewModel("TargetBorrowCmContainerTypeName", true, "Target CmContainer Type");
            this.PropertyItems.Add(this.TargetBorrowCmContainerTypeName);
            this.SupportedBorrowTargetCmContainerTypeNames = new BoolPropertyViewModel("SupportedBorrowTargetCmContainerTypeNames", true, "Supported CmContainer Types");
            this.PropertyItems.Add(this.SupportedBorrowTargetCmContainerTypeNames);
            this.BorrowableItemsCount = new BoolPropertyViewModel("BorrowableItemsCount", true, "#Available");
            this.PropertyItems.Add(this.BorrowableItemsCount);
            this.BorrowedItemsCount = new BoolPropertyViewModel("BorrowedItemsCount", true, "#Borrowed");
            this.PropertyItems.Add(this.BorrowedItemsCount);
            this.MaxBorrowPeriod = new BoolPropertyViewModel("MaxBorrowPeriod", true, "Max Borrow Period");
            this.PropertyItems.Add(this.MaxBorrowPeriod);
            // This call must come after the items exist and before the Visible changes below.
            // LoadSettings assigns only Value, so the stored settings do not decide which of the
            // items below are hidden.
            this.LoadSettings();
            // These five inherited items are hidden for this view. Type still has its Value loaded
            // and saved by the settings methods. BorrowType, BorrowExpirationTime,
            // BorrowSourceCmContainer and LingerTime have no keys there, so their Value stays
            // whatever the base class gives.
            this.BorrowType.Visible = false;
            this.BorrowExpirationTime.Visible = false;
            this.BorrowSourceCmContainer.Visible = false;
            this.LingerTime.Visible = false;
            this.Type.Visible = false;
            // Flags are persisted only here, on application exit, not on each change. The lambda
            // captures this instance, so the Application keeps it alive until exit. Each new
            // instance adds one more handler that saves the same keys.
            Application.Current.Exit += new ExitEventHandler((_, __) => { this.SaveSettings(); });
        }
        
        /// <summary>
        /// TargetBorrowCmContainerTypeName
        /// </summary>
        public BoolPropertyViewModel TargetBorrowCmContainerTypeName {
            // These get-only auto-properties are assigned once in the constructor, so the same
            // item object stays in PropertyItems for the lifetime of this view model.
            get;
        }
        
        /// <summary>
        /// SupportedBorrowTargetCmContainerTypeNames
        /// </summary>
        public BoolPropertyViewModel SupportedBorrowTargetCmContainerTypeNames {
            get;
        }
        
        /// <summary>
        /// BorrowableItemsCount
        /// </summary>
        public BoolPropertyViewModel BorrowableItemsCount {
            get;
        }
        
        /// <summary>
        /// BorrowedItemsCount
        /// </summary>
        public BoolPropertyViewModel BorrowedItemsCount {
            get;
        }
        
        /// <summary>
        /// MaxBorrowPeriod
        /// </summary>
        public BoolPropertyViewModel MaxBorrowPeriod {
            get;
        }
        
        /// <summary>
        /// Copies each stored BorrowLicenseOverview_&lt;name&gt;_Visible flag into the matching
        /// item's Value. Key names do not always match property names: LicenseName reads the _Name_
        /// key, and the two CmContainer-type items read keys spelled with Container instead of
        /// CmContainer. An exception stops the copy at that line, so items above it keep the loaded
        /// value and items below keep their previous one. The error is logged with the method name
        /// and not rethrown, so construction goes on.
        /// </summary>
        private void LoadSettings() {
            try {
                this.LicenseName.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_Name_Visible;
                this.ModuleItemsInfo.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_ModuleItemsInfo_Visible;
                this.Id.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_Id_Visible;
                this.Type.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_Type_Visible;
                this.CmContainer.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_CmContainer_Visible;
                this.CmContainerName.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_CmContainerName_Visible;
                this.Location.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_Location_Visible;
                this.CmContainerType.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_CmContainerType_Visible;
                this.LicenseQuantity.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_LicenseQuantity_Visible;
                this.MaintenancePeriodEnd.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_MaintenancePeriodEnd_Visible;
                this.UsagePeriodStart.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_UsagePeriodStart_Visible;
                this.UsagePeriodEnd.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_UsagePeriodEnd_Visible;
                this.UsagePeriod.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_UsagePeriod_Visible;
                this.ExpirationTime.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_ExpirationTime_Visible;
                this.ServerName.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_ServerName_Visible;
                this.Accessibility.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_Accessibility_Visible;
                this.TicketIdentification.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_TicketIdentification_Visible;
                this.ProductCode.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_ProductCode_Visible;
                this.BorrowableItemsCount.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_BorrowableItemsCount_Visible;
                this.BorrowedItemsCount.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_BorrowedItemsCount_Visible;
                this.MaxBorrowPeriod.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_MaxBorrowPeriod_Visible;
                this.TargetBorrowCmContainerTypeName.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_TargetBorrowContainerTypeName_Visible;
                this.SupportedBorrowTargetCmContainerTypeNames.Value = global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_SupportedBorrowTargetContainerTypeNames_Visible;
            }
            catch (Exception exception) {
                global::torneTec.SessionManager.SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, "LoadSettings");
            }
        }
        
        /// <summary>
        /// Writes every item's Value back under the same keys LoadSettings reads, then persists
        /// them. If an assignment throws, Save() is skipped, so nothing from this round is
        /// persisted, although Settings.Default in memory already holds the values assigned before
        /// the failure. A key added here must also be added to LoadSettings, or it will be saved
        /// but never read back.
        /// </summary>
        private void SaveSettings() {
            try {
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_Name_Visible = this.LicenseName.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_ModuleItemsInfo_Visible = this.ModuleItemsInfo.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_Id_Visible = this.Id.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_Type_Visible = this.Type.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_CmContainer_Visible = this.CmContainer.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_CmContainerName_Visible = this.CmContainerName.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_Location_Visible = this.Location.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_CmContainerType_Visible = this.CmContainerType.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_LicenseQuantity_Visible = this.LicenseQuantity.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_MaintenancePeriodEnd_Visible = this.MaintenancePeriodEnd.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_UsagePeriodStart_Visible = this.UsagePeriodStart.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_UsagePeriodEnd_Visible = this.UsagePeriodEnd.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_UsagePeriod_Visible = this.UsagePeriod.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_ExpirationTime_Visible = this.ExpirationTime.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_ServerName_Visible = this.ServerName.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_Accessibility_Visible = this.Accessibility.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_TicketIdentification_Visible = this.TicketIdentification.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_ProductCode_Visible = this.ProductCode.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_BorrowableItemsCount_Visible = this.BorrowableItemsCount.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_BorrowedItemsCount_Visible = this.BorrowedItemsCount.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_MaxBorrowPeriod_Visible = this.MaxBorrowPeriod.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_TargetBorrowContainerTypeName_Visible = this.TargetBorrowCmContainerTypeName.Value;
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.BorrowLicenseOverview_SupportedBorrowTargetContainerTypeNames_Visible = this.SupportedBorrowTargetCmContainerTypeNames.Value;
                // Save() comes last, so one call persists the full set of assignments above.
                global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.Save();
            }
            catch (Exception exception) {
                global::torneTec.SessionManager.SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, "SaveSettings");
            }
        }
        
        /// <summary>
        /// Settings.Default.Reset() restores every property of the settings class to its default,
        /// not only the BorrowLicenseOverview keys, so any other value kept in that class is reset
        /// too. LoadSettings then copies the defaults into the items. The Visible flags set in the
        /// constructor are untouched. This method has no try block, so an exception from Reset()
        /// reaches the caller.
        /// </summary>
        protected override void Reset() {
            global::torneTec.InstallationManager.Licensing.Properties.Settings.Default.Reset();
            this.LoadSettings();
        }
    }
}

#pragma warning restore 1591
