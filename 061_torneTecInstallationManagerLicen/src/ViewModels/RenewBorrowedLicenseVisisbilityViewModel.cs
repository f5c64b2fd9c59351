/*
 * Lets the user choose which license details are shown when renewing borrowed licenses, and keeps
 * those choices in application settings. The constructor adds a Borrow Server Name flag to the
 * inherited property list, reads stored values through LoadSettings, and hides a set of inherited
 * items. Choices are written back through SaveSettings when the WPF application exits. Reset calls
 * Settings.Default.Reset, which restores the default values of the whole settings object rather
 * than only this view's flags, and then reloads the flags from those defaults.
 */
using System;
using System.Windows;
using torneTec.InstallationManager.ViewModels;
using torneTec.SessionManager;
using torneTec.InstallationManager.Licensing.Properties;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Represents the RenewBorrowedLicenseVisisbilityViewModel. Enables users to access and alter persistent data.
    /// </summary>
    public class RenewBorrowedLicenseVisisbilityViewModel : LicenseVisisbilityBaseViewModel
    {
        /// <summary>
        /// Represents borrow server name.
        /// </summary>
        private readonly BoolPropertyViewModel borrowServerName;

        /// <summary>
        /// Creates a new <see cref="RenewBorrowedLicenseVisisbilityViewModel"/>.
        /// </summary>
        public RenewBorrowedLicenseVisisbilityViewModel()
        {
            // Create desired.
            this.borrowServerName = new BoolPropertyViewModel(nameof(this.BorrowServerName), true, "Borrow Server Name");

            // Add to property items.
            this.PropertyItems.Add(this.borrowServerName);

            // Load settings.
            this.LoadSettings();

            // Changes to current properties.
            this.LicenseName.Visible = false;
            // Visible decides whether an item is offered in the list at all, while Value is the
            // flag that LoadSettings fills from settings. The items hidden here are not among the
            // persisted flags, so they stay hidden whatever the stored settings hold.
            this.Id.Visible = false;
            this.Type.Visible = false;
            this.Location.Visible = false;
            this.BorrowType.Visible = false;
            this.Accessibility.Visible = false;
            this.LicenseQuantity.Visible = false;
            this.MaintenancePeriodEnd.Visible = false;
            this.LingerTime.Visible = false;
            this.ServerName.Visible = false;
            this.TicketIdentification.Visible = false;
            this.ExpirationTime.Visible = false;
            this.UsagePeriod.Visible = false;
            this.UsagePeriodStart.Visible = false;
            this.UsagePeriodEnd.Visible = false;

            // Hook up exit event handler to store settings
            System.Windows.Application.Current.Exit += (object sender, ExitEventArgs e) =>
            {
                // The lambda captures this instance, so the Exit event keeps it alive for the
                // lifetime of the application and saves its last state on shutdown.
                this.SaveSettings();
            };

        }

        #region Properties

        /// <summary>
        /// Gets the borrow server name information.
        /// </summary>
        public BoolPropertyViewModel BorrowServerName => this.borrowServerName;

        #endregion // Properties

        #region Business Support Methods

        /// <summary>
        /// Loads settings.
        /// </summary>
        private void LoadSettings()
        {
            // Each line maps one flag to its RenewBorrowedLicense_*_Visible setting. SaveSettings
            // writes the same eight flags, so adding a flag needs a matching line in both methods.
            try
            {
                this.CmContainer.Value = Settings.Default.RenewBorrowedLicense_CmContainer_Visible;
                this.CmContainerName.Value = Settings.Default.RenewBorrowedLicense_CmContainerName_Visible;
                this.ModuleItemsInfo.Value = Settings.Default.RenewBorrowedLicense_ModuleItemsInfo_Visible;
                this.BorrowExpirationTime.Value = Settings.Default.RenewBorrowedLicense_BorrowExpirationTime_Visible;
                this.BorrowSourceCmContainer.Value = Settings.Default.RenewBorrowedLicense_BorrowSourceCmContainer_Visible;
                this.CmContainerType.Value = Settings.Default.RenewBorrowedLicense_CmContainerType_Visible;
                this.BorrowServerName.Value = Settings.Default.RenewBorrowedLicense_BorrowServerName_Visible;
                this.ProductCode.Value = Settings.Default.RenewBorrowedLicense_ProductCode_Visible;
            }
            catch (Exception exception)
            {
                // Assignments run in order, so if one fails, the flags read before it keep their
                // loaded values and the rest keep whatever they held before. The failure is only
                // logged, so construction still completes.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(this.LoadSettings));
            }
        }

        /// <summary>
        /// Saves settings.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Settings.Default.RenewBorrowedLicense_CmContainer_Visible = this.CmContainer.Value;
                Settings.Default.RenewBorrowedLicense_CmContainerName_Visible = this.CmContainerName.Value;
                Settings.Default.RenewBorrowedLicense_ModuleItemsInfo_Visible = this.ModuleItemsInfo.Value;
                Settings.Default.RenewBorrowedLicense_BorrowExpirationTime_Visible = this.BorrowExpirationTime.Value;
                Settings.Default.RenewBorrowedLicense_BorrowSourceCmContainer_Visible = this.BorrowSourceCmContainer.Value;
                Settings.Default.RenewBorrowedLicense_CmContainerType_Visible = this.CmContainerType.Value;
                Settings.Default.RenewBorrowedLicense_BorrowServerName_Visible = this.BorrowServerName.Value;
                Settings.Default.RenewBorrowedLicense_ProductCode_Visible = this.ProductCode.Value;
                // The assignments above only change the in-memory settings, and Save is what
                // persists them to storage. If any assignment throws first, nothing is saved.
                Settings.Default.Save();
            }
            catch (Exception exception)
            {
                // This method runs inside the Exit handler, so a failure is logged and shutdown
                // carries on with the stored settings unchanged.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(this.SaveSettings));
            }
        }

        #endregion

        #region Overrides of LicenseVisisbilityViewModel

        /// <summary>
        /// Resets this instance.
        /// </summary>
        protected override void Reset()
        {
            // Reset settings.
            Settings.Default.Reset();

            // Load settings.
            this.LoadSettings();
        }

        #endregion
    }

}
