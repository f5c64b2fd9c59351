/*
 * A modal dialog with OK and Cancel buttons. Every text change in the days box revalidates it, and
 * OK is enabled only for a whole number of at least 1.
 */
using System.Windows;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Core.Views
{
    /// <summary>
    /// Interaction logic for ConfigureSoftwareUpdateAlertsDialog.xaml.
    /// </summary>
    public partial class ConfigureSoftwareUpdateAlertsDialog : Window
    {
        public ConfigureSoftwareUpdateAlertsDialog()
        {
            InitializeComponent();
        }

        private void ButtonOkClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void ButtonCancelClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void Validate()
        {
            string errorMessage = string.Empty;
            bool isValid = true;

            // Empty text, non-numeric text and values outside the int range fail TryParse. For
            // example, "0" parses but fails days < 1, while "7" passes.
            if (!int.TryParse(TextBoxCheckForUpdatesDays.Text, out int days) || days < 1)
            {
                isValid = false;
                errorMessage = "Value must be greater or equal to 1.";
            }

           TextBlockErrorMessage.Text = errorMessage;
           // A valid entry also clears any earlier error text, because errorMessage stays empty.
           OkButton.IsEnabled = isValid;
        }

        private void TextBoxTextChanged(object sender, TextChangedEventArgs e)
        {
            Validate();
        }
    }
}
