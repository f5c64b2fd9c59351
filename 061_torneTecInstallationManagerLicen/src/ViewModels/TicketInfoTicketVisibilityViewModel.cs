/*
 * Keeps the column-visibility flags of the ticket list in step with the application's user
 * settings. The constructor copies each stored flag into the matching base-class property through
 * LoadSettings. It also registers SaveSettings on application exit, so changes made while the
 * program runs are written back only when it closes. Reset restores the settings to their defaults
 * and loads them again.
 */
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using System;
using System.Windows;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Each flag matches a TicketViewModel column of the same name, except that Id maps to the
    /// TicketInfoView_LicenseId_Visible setting.
    /// </summary>
    public class TicketInfoTicketVisibilityViewModel : TicketVisisbilityBaseViewModel
    {
        public TicketInfoTicketVisibilityViewModel()
        {
            // Loading happens before the exit handler is attached, so the flags hold the stored
            // values from construction on.
            LoadSettings();

            // The Application holds this handler, and through it this instance, until exit. Each
            // instance that is constructed adds its own handler, so with several instances the
            // last one subscribed writes last.
            Application.Current.Exit += (_, _) =>
                {
                    SaveSettings();
                };
        }

        /// <summary>
        /// Reads the settings in a fixed order. If one read throws, the flags before it are already
        /// loaded, the flags after it keep their earlier values, and the exception is only logged.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                this.LicenseName.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_LicenseName_Visible;
                this.Id.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_LicenseId_Visible;
                this.SupportedLicenseTransfer.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_SupportedLicenseTransfer_Visible;
                this.LicenseState.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_LicenseState_Visible;
                this.MaintenancePeriodEnd.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_MaintenancePeriodEnd_Visible;
                this.ConfirmationState.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_ConfirmationState_Visible;
                this.CurrentContainer.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_CurrentContainer_Visible;
                this.RecentContainer.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_RecentContainer_Visible;
                this.SupportedTargetContainerTypeNames.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_SupportedTargetContainerTypeNames_Visible;
                this.Accessibility.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_Accessibility_Visible;
                this.LicenseQuantity.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_LicenseQuantity_Visible;
                this.UsagePeriod.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_UsagePeriod_Visible;
                this.ExpirationDate.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_ExpirationDate_Visible;
                this.RequiredTeldevelKeyId.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_RequiredTeldevelKeyId_Visible;
                this.Identification.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_Identification_Visible;
                this.CustomInfo.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_CustomInfo_Visible;
                this.ProductCode.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_ProductCode_Visible;
                this.LingerTime.Value = torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_LingerTime_Visible;
            }
            catch (Exception ex)
            {
                torneTec.SessionManager.SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(LoadSettings));
            }
        }

        /// <summary>
        /// Copies every flag into Settings.Default and persists them with Save. An exception in any
        /// assignment skips Save, so nothing from that call is stored, and the exception is logged
        /// rather than rethrown.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_LicenseName_Visible = this.LicenseName.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_LicenseId_Visible = this.Id.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_SupportedLicenseTransfer_Visible = this.SupportedLicenseTransfer.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_LicenseState_Visible = this.LicenseState.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_MaintenancePeriodEnd_Visible = this.MaintenancePeriodEnd.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_ConfirmationState_Visible = this.ConfirmationState.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_CurrentContainer_Visible = this.CurrentContainer.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_RecentContainer_Visible = this.RecentContainer.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_SupportedTargetContainerTypeNames_Visible = this.SupportedTargetContainerTypeNames.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_Accessibility_Visible = this.Accessibility.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_LicenseQuantity_Visible = this.LicenseQuantity.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_UsagePeriod_Visible = this.UsagePeriod.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_ExpirationDate_Visible = this.ExpirationDate.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_RequiredTeldevelKeyId_Visible = this.RequiredTeldevelKeyId.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_Identification_Visible = this.Identification.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_CustomInfo_Visible = this.CustomInfo.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_ProductCode_Visible = this.ProductCode.Value;
                torneTec.InstallationManager.Licensing.Properties.Settings.Default.TicketInfoView_LingerTime_Visible = this.LingerTime.Value;
                // Settings here resolves, through the using directive, to the same
                // Properties.Settings class that is spelled out in full on the lines above.
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                torneTec.SessionManager.SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(SaveSettings));
            }
        }

        /// <summary>
        /// Settings.Default.Reset restores every property of Settings.Default to its default, not
        /// only these flags. LoadSettings then pulls those defaults into the visibility flags so
        /// the dialog shows them at once.
        /// </summary>
        protected override void Reset()
        {
            Settings.Default.Reset();
            LoadSettings();
        }
    }
}
