/*
 * Keeps the user's choice of which license ticket fields are visible in the activation scenario in
 * the application settings. The constructor copies the eighteen stored flags into the inherited
 * Value holders. An Application.Exit handler writes them back and saves, so changes made during a
 * run persist only once the WPF Exit event fires. Reset restores the settings to their defaults
 * and loads them into the holders again, replacing whatever the user had toggled.
 */
using System;
using torneTec.SessionManager;
using Properties = torneTec.InstallationManager.Licensing.Properties;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class LicenseActivationTicketVisibilityViewModel : TicketVisisbilityBaseViewModel
    {
        public LicenseActivationTicketVisibilityViewModel()
        {
            this.LoadSettings();
            // The lambda keeps this instance reachable from the application until exit; every
            // constructed instance adds its own handler, and since all of them write the same
            // keys, the handler that runs last determines what is saved.
            System.Windows.Application.Current.Exit += (_, _) => { this.SaveSettings(); };
        }

        private void LoadSettings()
        {
            // If one read throws, the holders after it keep their previous values; the exception
            // is logged and not rethrown, so construction still completes.
            try
            {
                this.LicenseName.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_LicenseName_Visible;
                this.Id.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_LicenseId_Visible;
                this.SupportedLicenseTransfer.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_SupportedLicenseTransfer_Visible;
                this.LicenseState.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_LicenseState_Visible;
                this.MaintenancePeriodEnd.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_MaintenancePeriodEnd_Visible;
                this.ConfirmationState.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_ConfirmationState_Visible;
                this.CurrentContainer.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_CurrentContainer_Visible;
                this.RecentContainer.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_RecentContainer_Visible;
                this.SupportedTargetContainerTypeNames.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_SupportedTargetContainerTypeNames_Visible;
                this.Accessibility.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_Accessibility_Visible;
                this.LicenseQuantity.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_LicenseQuantity_Visible;
                this.UsagePeriod.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_UsagePeriod_Visible;
                this.ExpirationDate.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_ExpirationDate_Visible;
                this.RequiredTeldevelKeyId.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_RequiredTeldevelKeyId_Visible;
                this.Identification.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_Identification_Visible;
                this.CustomInfo.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_CustomInfo_Visible;
                this.ProductCode.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_ProductCode_Visible;
                this.LingerTime.Value = Properties.Settings.Default.TicketVisibility_LicenseActivation_LingerTime_Visible;
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc, nameof(this.LoadSettings));
            }
        }

        private void SaveSettings()
        {
            // The assignments only change the in-memory settings; if any of them throws, Save is
            // skipped and nothing is written by this call.
            try
            {
                Properties.Settings.Default.TicketVisibility_LicenseActivation_LicenseName_Visible = this.LicenseName.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_LicenseId_Visible = this.Id.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_SupportedLicenseTransfer_Visible = this.SupportedLicenseTransfer.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_LicenseState_Visible = this.LicenseState.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_MaintenancePeriodEnd_Visible = this.MaintenancePeriodEnd.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_ConfirmationState_Visible = this.ConfirmationState.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_CurrentContainer_Visible = this.CurrentContainer.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_RecentContainer_Visible = this.RecentContainer.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_SupportedTargetContainerTypeNames_Visible = this.SupportedTargetContainerTypeNames.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_Accessibility_Visible = this.Accessibility.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_LicenseQuantity_Visible = this.LicenseQuantity.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_UsagePeriod_Visible = this.UsagePeriod.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_ExpirationDate_Visible = this.ExpirationDate.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_RequiredTeldevelKeyId_Visible = this.RequiredTeldevelKeyId.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_Identification_Visible = this.Identification.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_CustomInfo_Visible = this.CustomInfo.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_ProductCode_Visible = this.ProductCode.Value;
                Properties.Settings.Default.TicketVisibility_LicenseActivation_LingerTime_Visible = this.LingerTime.Value;
                // Saves every setting of this settings class, not only the visibility flags.
                Properties.Settings.Default.Save();
            }
            catch (Exception exc)
            {
                // This runs from the Exit handler, so an error is logged here rather than thrown
                // during shutdown.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc, nameof(this.SaveSettings));
            }
        }

        /// <summary>
        /// Resets the state.
        /// </summary>
        protected override void Reset()
        {
            // Restores the whole settings class, not just these flags; LoadSettings then copies
            // the restored values into the holders.
            Properties.Settings.Default.Reset();
            this.LoadSettings();
        }
    }
}
