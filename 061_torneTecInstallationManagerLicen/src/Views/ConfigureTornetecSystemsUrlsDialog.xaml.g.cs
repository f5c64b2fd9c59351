// Generated for ConfigureTornetecSystemsUrlsDialog.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class ConfigureTornetecSystemsUrlsDialog : System.Windows.Window
    {
        internal System.Windows.Controls.Button ButtonRescan;
        internal System.Windows.Controls.DataGrid DataGridUrls;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/configuretornetecsystemsurlsdialog.xaml", System.UriKind.Relative));
            ButtonRescan = (System.Windows.Controls.Button)FindName("ButtonRescan");
            DataGridUrls = (System.Windows.Controls.DataGrid)FindName("DataGridUrls");
        }
    }
}
