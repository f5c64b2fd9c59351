/*
 * Dialog for setting how many days before four license events an alert is raised. Every text
 * change re-runs Validate, which turns the OK button on or off and shows a shared range message.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for ConfigureLicenseAlertsDialog.xaml
    /// </summary>
    public partial class ConfigureLicenseAlertsDialog : Window
    {
        public ConfigureLicenseAlertsDialog()
        {
            InitializeComponent();
        }

        void ButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void Validate()
        {
            string message = string.Empty;
            bool isValid = true;

            // One days variable is reused across the four fields, and || stops at the first
            // failure. For example, text "abc" in the first box fails TryParse, so the remaining
            // boxes are not checked and the message shows the LicenseAlertMinDays and
            // LicenseAlertMaxDays bounds.
            if (!int.TryParse(TextBoxBorrowExpirationDays.Text, out int days) || days < ApplicationSettings.LicenseAlertMinDays || days > ApplicationSettings.LicenseAlertMaxDays ||

                !int.TryParse(TextBoxExpirationDateDays.Text, out days) || days < ApplicationSettings.LicenseAlertMinDays || days > ApplicationSettings.LicenseAlertMaxDays ||

                !int.TryParse(TextBoxMaintenanceEndDays.Text, out days) || days < ApplicationSettings.LicenseAlertMinDays || days > ApplicationSettings.LicenseAlertMaxDays ||

                !int.TryParse(TextBoxUsagePeriodEndDays.Text, out days) || days < ApplicationSettings.LicenseAlertMinDays || days > ApplicationSettings.LicenseAlertMaxDays)
            {
                isValid = false;
                message = $"Each value must be greater or equal to {ApplicationSettings.LicenseAlertMinDays} and less or equal to {ApplicationSettings.LicenseAlertMaxDays}.";
            }

            TextBlockErrorMessage.Text = message;
            // OK stays disabled until all four values parse and lie within the inclusive range.
            OkButton.IsEnabled = isValid;
        }
        void TextBoxTextChanged(object sender, TextChangedEventArgs e)
        {
            Validate();
        }
    }
}
