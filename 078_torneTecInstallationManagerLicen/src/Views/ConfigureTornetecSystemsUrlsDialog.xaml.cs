namespace torneTec.InstallationManager.Licensing.Views
{
    using System.Windows;
    using System.Windows.Controls;

    using torneTec.InstallationManager.Licensing.Interaction;
    using torneTec.SessionManager.Licensing;

    /// <summary>
    /// Interaction logic for ConfigureTornetecSystemsUrlsDialog.xaml.
    /// </summary>
    public partial class ConfigureTornetecSystemsUrlsDialog : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigureTornetecSystemsUrlsDialog"/> class.
        /// </summary>
        public ConfigureTornetecSystemsUrlsDialog()
        {
            this.InitializeComponent();
        }

        private void ButtonCloseClick(object sender, RoutedEventArgs e)
        {
            // Close is the only button, so a true result means the user closed through it. Closing
            // the window any other way yields false.
            this.DialogResult = true;
        }
    }
}
