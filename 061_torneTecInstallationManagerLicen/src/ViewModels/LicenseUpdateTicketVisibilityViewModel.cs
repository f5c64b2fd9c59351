/*
 * Keeps the column visibility choices for the license update ticket list in the application
 * settings. The constructor loads 18 stored values into the base class's visibility entries, and a
 * handler saves them back when the application exits. Reset restores the settings' default values
 * and reloads them into the entries.
 */
using System.Windows;

using torneTec.SessionManager;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Properties;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
	public class LicenseUpdateTicketVisibilityViewModel : TicketVisisbilityBaseViewModel
	{
		public LicenseUpdateTicketVisibilityViewModel():base()
		{
			// Loading in the constructor means the list shows the stored choices from its first
			// display.
			this.LoadSettings();

			// Requires Application.Current to exist when the object is built. Each instance adds
			// its own handler, so each one writes its values at exit.
			Application.Current.Exit += (_, _) => this.SaveSettings();
		}

		private void LoadSettings()
		{
			try
			{
				// Each entry pairs with a setting of the same name, and SaveSettings writes the
				// same pairs back.
				this.LicenseName.Value = Settings.Default.TicketVisibility_LicenseUpdate_LicenseName_Visible;
				this.Id.Value = Settings.Default.TicketVisibility_LicenseUpdate_LicenseId_Visible;
				this.SupportedLicenseTransfer.Value = Settings.Default.TicketVisibility_LicenseUpdate_SupportedLicenseTransfer_Visible;
				this.LicenseState.Value = Settings.Default.TicketVisibility_LicenseUpdate_LicenseState_Visible;
				this.MaintenancePeriodEnd.Value = Settings.Default.TicketVisibility_LicenseUpdate_MaintenancePeriodEnd_Visible;
				this.ConfirmationState.Value = Settings.Default.TicketVisibility_LicenseUpdate_ConfirmationState_Visible;
				this.CurrentContainer.Value = Settings.Default.TicketVisibility_LicenseUpdate_CurrentContainer_Visible;
				this.RecentContainer.Value = Settings.Default.TicketVisibility_LicenseUpdate_RecentContainer_Visible;
				this.SupportedTargetContainerTypeNames.Value = Settings.Default.TicketVisibility_LicenseUpdate_SupportedTargetContainerTypeNames_Visible;
				this.Accessibility.Value = Settings.Default.TicketVisibility_LicenseUpdate_Accessibility_Visible;
				this.LicenseQuantity.Value = Settings.Default.TicketVisibility_LicenseUpdate_LicenseQuantity_Visible;
				this.UsagePeriod.Value = Settings.Default.TicketVisibility_LicenseUpdate_UsagePeriod_Visible;
				this.ExpirationDate.Value = Settings.Default.TicketVisibility_LicenseUpdate_ExpirationDate_Visible;
				this.RequiredTeldevelKeyId.Value = Settings.Default.TicketVisibility_LicenseUpdate_RequiredTeldevelKeyId_Visible;
				this.Identification.Value = Settings.Default.TicketVisibility_LicenseUpdate_Identification_Visible;
				this.CustomInfo.Value = Settings.Default.TicketVisibility_LicenseUpdate_CustomInfo_Visible;
				this.ProductCode.Value = Settings.Default.TicketVisibility_LicenseUpdate_ProductCode_Visible;
				this.LingerTime.Value = Settings.Default.TicketVisibility_LicenseUpdate_LingerTime_Visible;
			}

			catch (System.Exception exception)
			{
				// The error is logged and not rethrown, so entries assigned before a failure keep
				// their new values and the rest keep their old ones.
				SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, "LoadSettings");
			}
		}

		private void SaveSettings()
		{
			try
			{
				Settings.Default.TicketVisibility_LicenseUpdate_LicenseName_Visible = this.LicenseName.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_LicenseId_Visible = this.Id.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_SupportedLicenseTransfer_Visible = this.SupportedLicenseTransfer.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_LicenseState_Visible = this.LicenseState.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_MaintenancePeriodEnd_Visible = this.MaintenancePeriodEnd.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_ConfirmationState_Visible = this.ConfirmationState.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_CurrentContainer_Visible = this.CurrentContainer.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_RecentContainer_Visible = this.RecentContainer.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_SupportedTargetContainerTypeNames_Visible = this.SupportedTargetContainerTypeNames.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_Accessibility_Visible = this.Accessibility.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_LicenseQuantity_Visible = this.LicenseQuantity.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_UsagePeriod_Visible = this.UsagePeriod.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_ExpirationDate_Visible = this.ExpirationDate.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_RequiredTeldevelKeyId_Visible = this.RequiredTeldevelKeyId.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_Identification_Visible = this.Identification.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_CustomInfo_Visible = this.CustomInfo.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_ProductCode_Visible = this.ProductCode.Value;
				Settings.Default.TicketVisibility_LicenseUpdate_LingerTime_Visible = this.LingerTime.Value;

				// Only this call persists the values. If one of the assignments above throws, it
				// is skipped and nothing is stored for the session.
				Settings.Default.Save();
			}

			catch (System.Exception exception)
			{
				// Runs during application exit, so a failed save is only logged.
				SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, "SaveSettings");
			}
		}

		protected override void Reset()
		{
			// Settings.Default.Reset puts every setting back to its default value, which affects
			// all settings and not only these columns. LoadSettings then shows those defaults in
			// the entries.
			Settings.Default.Reset();

			this.LoadSettings();
		}
	}
}
