/*
 * Keeps the per-user visibility flags for the license columns shown when returning or borrowing
 * licenses. The constructor adds a BorrowServerName flag, loads eight flags from application
 * settings and forces a fixed list of inherited properties hidden. It then hooks application exit
 * so the current flags are written back. Reset restores default settings and reloads them into the
 * flags.
 */
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.ViewModels;
using torneTec.SessionManager;
using System;
using System.Linq;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// ViewModel for what license information is shown for License Return & Borrow
    /// </summary>
    public class ReturnBorrowedLicenseVisisbilityViewModel : LicenseVisisbilityBaseViewModel
    {
        public ReturnBorrowedLicenseVisisbilityViewModel()
        {
            //To create a new property just create a new public property here and fill it with the data in the LoadSettings function and the SaveSettings function
            BorrowServerName = new BoolPropertyViewModel("BorrowServerName", true, "Borrow Server Name");
            // The flag goes into PropertyItems alongside the inherited items, and LoadSettings
            // overwrites its starting value with the stored one.
            PropertyItems.Add(BorrowServerName);
            LoadSettings();
            //Hide all license properties that are not relevant for return/borrow
            LicenseName.Visible = false;
            Id.Visible = false; 
            Type.Visible = false;
            Location.Visible = false;
            BorrowType.Visible = false;
            Accessibility.Visible = false;
            LicenseQuantity.Visible = false;
            MaintenancePeriodEnd.Visible = false;
            LingerTime.Visible = false;
            ServerName.Visible = false;
            TicketIdentification.Visible = false;
            ExpirationTime.Visible = false;
            UsagePeriod.Visible = false;
            UsagePeriodStart.Visible = false;
            UsagePeriodEnd.Visible = false;
            // Flags are saved only when the WPF application raises Exit, so changes made before an
            // exit that does not raise it are lost. This line also needs Application.Current to be
            // non-null when the view model is constructed.
            System.Windows.Application.Current.Exit += (_, _) => SaveSettings();
        }

        /// <summary>
        /// Persisted under ReturnBorrowedLicense_BorrowServerName_Visible, the same way as the
        /// inherited flags loaded and saved below.
        /// </summary>
        public BoolPropertyViewModel BorrowServerName { get; }       

        /// <summary>
        /// Loads the settings from the properties
        /// </summary>
        private void LoadSettings()
        {
            // A failure reading any setting is logged rather than thrown. Flags assigned before
            // the failing line keep their loaded values, and the rest keep whatever they held
            // before.
            try
            {
                this.CmContainer.Value = Settings.Default.ReturnBorrowedLicense_CmContainer_Visible;
                this.CmContainerName.Value = Settings.Default.ReturnBorrowedLicense_CmContainerName_Visible;
                this.ModuleItemsInfo.Value = Settings.Default.ReturnBorrowedLicense_ModuleItemsInfo_Visible;
                this.BorrowExpirationTime.Value = Settings.Default.ReturnBorrowedLicense_BorrowExpirationTime_Visible;
                this.BorrowSourceCmContainer.Value = Settings.Default.ReturnBorrowedLicense_BorrowSourceCmContainer_Visible;
                this.CmContainerType.Value = Settings.Default.ReturnBorrowedLicense_CmContainerType_Visible;
                this.BorrowServerName.Value = Settings.Default.ReturnBorrowedLicense_BorrowServerName_Visible;
                this.ProductCode.Value = Settings.Default.ReturnBorrowedLicense_ProductCode_Visible;
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, e);
            }
        }

        /// <summary>
        /// Saves the settings to he properties
        /// </summary>
        private void SaveSettings()
        {
            // Save runs only after all eight assignments succeed, so an exception in any of them
            // skips persisting and is only logged.
            try
            {
                Settings.Default.ReturnBorrowedLicense_CmContainer_Visible = this.CmContainer.Value;
                Settings.Default.ReturnBorrowedLicense_CmContainerName_Visible = this.CmContainerName.Value;
                Settings.Default.ReturnBorrowedLicense_ModuleItemsInfo_Visible = this.ModuleItemsInfo.Value;
                Settings.Default.ReturnBorrowedLicense_BorrowExpirationTime_Visible = this.BorrowExpirationTime.Value;
                Settings.Default.ReturnBorrowedLicense_BorrowSourceCmContainer_Visible = this.BorrowSourceCmContainer.Value;
                Settings.Default.ReturnBorrowedLicense_CmContainerType_Visible = this.CmContainerType.Value;
                Settings.Default.ReturnBorrowedLicense_BorrowServerName_Visible = this.BorrowServerName.Value;
                Settings.Default.ReturnBorrowedLicense_ProductCode_Visible = this.ProductCode.Value;
                Settings.Default.Save();
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, e);
            }
        }

        protected override void Reset()
        {
            // This resets every setting in Settings.Default, not just the eight visibility flags.
            // LoadSettings then copies the restored defaults back so the flags match the store.
            Properties.Settings.Default.Reset();
            LoadSettings();
        }
    }
}
