/*
 * Holds the column visibility choices for the ticket list in the license deactivation wizard. It
 * adds a ServerName flag to the inherited flags, loads every flag from the application settings
 * when constructed, and writes them back and saves when the application exits. Reset restores the
 * settings defaults and reloads them.
 */
using torneTec.InstallationManager.ViewModels;
using torneTec.SessionManager;
using System;
using System.Windows;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class LicenseDeactivationTicketVisibilityViewModel : TicketVisisbilityBaseViewModel
    {
        public LicenseDeactivationTicketVisibilityViewModel()
        {
            // ServerName has to exist before LoadSettings runs; otherwise that assignment throws,
            // and the exception is caught and logged.
            ServerName = new BoolPropertyViewModel("ServerName", true, "Host");

            // Adding it to PropertyItems puts the host column in the same list as the inherited
            // column flags.
            PropertyItems.Add(ServerName);

            LoadSettings();

            // Each instance subscribes its own handler, which keeps the instance reachable until
            // exit; with several instances, each writes in turn and the last handler to run
            // decides what is saved.
            Application.Current.Exit += (_, _) =>
            {
                SaveSettings();
            };
        }

        public BoolPropertyViewModel ServerName { get; }

        private void LoadSettings()
        {
            // The assignments run in order, so an exception stops the rest; the flags before it
            // keep their loaded values and the later ones keep their previous values.
            try
            {
                LicenseName.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_LicenseName_Visible;
                Id.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_LicenseId_Visible;
                SupportedLicenseTransfer.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_SupportedLicenseTransfer_Visible;
                LicenseState.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_LicenseState_Visible;
                MaintenancePeriodEnd.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_MaintenancePeriodEnd_Visible;
                ConfirmationState.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_ConfirmationState_Visible;
                CurrentContainer.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_CurrentContainer_Visible;
                RecentContainer.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_RecentContainer_Visible;
                SupportedTargetContainerTypeNames.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_SupportedTargetContainerTypeNames_Visible;
                Accessibility.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_Accessibility_Visible;
                LicenseQuantity.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_LicenseQuantity_Visible;
                UsagePeriod.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_UsagePeriod_Visible;
                ExpirationDate.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_ExpirationDate_Visible;
                RequiredTeldevelKeyId.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_RequiredTeldevelKeyId_Visible;
                Identification.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_Identification_Visible;
                CustomInfo.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_CustomInfo_Visible;
                ProductCode.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_ProductCode_Visible;
                LingerTime.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_LingerTime_Visible;
                ServerName.Value = Properties.Settings.Default.TicketVisibility_LicenseDeactivation_ServerName_Visible;
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(LoadSettings));
            }
        }

        private void SaveSettings()
        {
            try
            {
                // Values are copied into the settings object first and persisted only by Save at
                // the end, so if any assignment throws, nothing is written to disk.
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_LicenseName_Visible = LicenseName.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_LicenseId_Visible = Id.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_SupportedLicenseTransfer_Visible = SupportedLicenseTransfer.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_LicenseState_Visible = LicenseState.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_MaintenancePeriodEnd_Visible = MaintenancePeriodEnd.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_ConfirmationState_Visible = ConfirmationState.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_CurrentContainer_Visible = CurrentContainer.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_RecentContainer_Visible = RecentContainer.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_SupportedTargetContainerTypeNames_Visible = SupportedTargetContainerTypeNames.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_Accessibility_Visible = Accessibility.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_LicenseQuantity_Visible = LicenseQuantity.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_UsagePeriod_Visible = UsagePeriod.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_ExpirationDate_Visible = ExpirationDate.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_RequiredTeldevelKeyId_Visible = RequiredTeldevelKeyId.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_Identification_Visible = Identification.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_CustomInfo_Visible = CustomInfo.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_ProductCode_Visible = ProductCode.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_LingerTime_Visible = LingerTime.Value;
                Properties.Settings.Default.TicketVisibility_LicenseDeactivation_ServerName_Visible = ServerName.Value;
                // Persists all settings of this settings class, not only the visibility flags.
                Properties.Settings.Default.Save();
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(SaveSettings));
            }
        }

        protected override void Reset()
        {
            // ApplicationSettingsBase.Reset restores every setting of this settings class to its
            // default, not only the visibility flags, and reloading then pushes those defaults
            // into the flags.
            Properties.Settings.Default.Reset();
            LoadSettings();
        }
    }
}
