/*
 * Code-behind for a dialog that edits system URLs through its XAML bindings; its close button ends
 * it with a positive result.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for ConfigureTornetecSystemsUrlsDialog.xaml
    /// </summary>
    public partial class ConfigureTornetecSystemsUrlsDialog : Window
    {
        public ConfigureTornetecSystemsUrlsDialog()
        {
            InitializeComponent();
        }

        void ButtonCloseClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
