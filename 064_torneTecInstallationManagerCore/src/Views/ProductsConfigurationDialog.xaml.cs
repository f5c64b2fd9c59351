/*
 * Dialog window for an installation's product configuration. It binds to the
 * InstallationConfigurationViewModel passed to its constructor, and its close button ends the
 * dialog with a true result.
 */
using torneTec.InstallationManager.Core.ViewModels.Configuration;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Core.Views
{
    /// <summary>
    /// Interaction logic for ProductsConfigurationDialog.xaml
    /// </summary>
    public partial class ProductsConfigurationDialog : Window
    {
        public ProductsConfigurationDialog(InstallationConfigurationViewModel installationConfiguration)
        {
            this.InitializeComponent();

            this.DataContext = installationConfiguration;
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult is valid only when the window was opened with ShowDialog, which
            // then returns true.
            this.DialogResult = true;
            this.Close();
        }
    }
}
