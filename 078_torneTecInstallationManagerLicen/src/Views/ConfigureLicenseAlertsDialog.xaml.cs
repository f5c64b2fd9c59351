/*
 * Lets the user edit the day counts used for license alerts: each time TextBoxTextChanged runs,
 * Validate checks four text boxes and turns the OK button and the error text on or off to match.
 * Clicking OK closes the dialog with a true result.
 */
namespace torneTec.InstallationManager.Licensing.Views
{
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;

    using torneTec.SessionManager.Licensing;

    /// <summary>
    /// Implements the dialog that allows the user to edit alert settings.
    /// </summary>
    /// <seealso cref="Window" />
    public partial class ConfigureLicenseAlertsDialog : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigureLicenseAlertsDialog"/> class.
        /// </summary>
        public ConfigureLicenseAlertsDialog()
        {
            this.InitializeComponent();
        }

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            // In WPF, setting DialogResult on a window opened with ShowDialog closes it and hands
            // this value back to the caller.
            this.DialogResult = true;
        }

        private void Validate()
        {
            var error = string.Empty;
            bool enabled = true;

            // The || chain stops at the first box that fails, reusing number for each box. Empty
            // text or "abc" fails TryParse, so OK is turned off.
            if (!int.TryParse(this.TextBoxBorrowExpirationDays.Text, out var number) || number < ApplicationSettings.LicenseAlertMinDays || number > ApplicationSettings.LicenseAlertMaxDays ||
                !int.TryParse(this.TextBoxExpirationDateDays.Text, out number) || number < ApplicationSettings.LicenseAlertMinDays || number > ApplicationSettings.LicenseAlertMaxDays ||
                !int.TryParse(this.TextBoxMaintenanceEndDays.Text, out number) || number < ApplicationSettings.LicenseAlertMinDays || number > ApplicationSettings.LicenseAlertMaxDays ||
                !int.TryParse(this.TextBoxUsagePeriodEndDays.Text, out number) || number < ApplicationSettings.LicenseAlertMinDays || number > ApplicationSettings.LicenseAlertMaxDays)
            {
                enabled = false;
                // The message quotes the same ApplicationSettings bounds that the check uses.
                error = $"Each value must be greater or equal to {ApplicationSettings.LicenseAlertMinDays} and less or equal to {ApplicationSettings.LicenseAlertMaxDays}.";
            }

            // When all four values are valid, error stays empty, which clears any earlier message.
            this.TextBlockErrorMessage.Text = error;
            this.OkButton.IsEnabled = enabled;
        }

        private void TextBoxTextChanged(object sender, TextChangedEventArgs e)
        {
            this.Validate();
        }
    }
}
