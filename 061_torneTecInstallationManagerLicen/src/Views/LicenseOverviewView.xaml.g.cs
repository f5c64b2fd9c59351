// Generated for LicenseOverviewView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class LicenseOverviewView : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.TextBlock TextBlockUserInformationHelp;
        internal System.Windows.Controls.ComboBox ComboBoxGroup;
        internal System.Windows.Controls.CheckBox CheckBoxLocalOnly;
        internal System.Windows.Controls.CheckBox CheckBoxShowTornetecHardware;
        internal System.Windows.Controls.Button ButtonConfigureTornetecHardwareUrls;
        internal System.Windows.Controls.CheckBox CheckBoxAlertsOnly;
        internal System.Windows.Controls.Button ButtonConfigureAlerts;
        internal System.Windows.Controls.Button ButtonCleanupBorrowed;
        internal System.Windows.Controls.Button ButtonShowServerSearchList;
        internal System.Windows.Controls.Button ButtonGenerateReport;
        internal System.Windows.Controls.Button ButtonRescan;
        internal System.Windows.Controls.DataGrid DataGridLicenses;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/licenseoverviewview.xaml", System.UriKind.Relative));
            TextBlockUserInformationHelp = (System.Windows.Controls.TextBlock)FindName("TextBlockUserInformationHelp");
            ComboBoxGroup = (System.Windows.Controls.ComboBox)FindName("ComboBoxGroup");
            CheckBoxLocalOnly = (System.Windows.Controls.CheckBox)FindName("CheckBoxLocalOnly");
            CheckBoxShowTornetecHardware = (System.Windows.Controls.CheckBox)FindName("CheckBoxShowTornetecHardware");
            ButtonConfigureTornetecHardwareUrls = (System.Windows.Controls.Button)FindName("ButtonConfigureTornetecHardwareUrls");
            CheckBoxAlertsOnly = (System.Windows.Controls.CheckBox)FindName("CheckBoxAlertsOnly");
            ButtonConfigureAlerts = (System.Windows.Controls.Button)FindName("ButtonConfigureAlerts");
            ButtonCleanupBorrowed = (System.Windows.Controls.Button)FindName("ButtonCleanupBorrowed");
            ButtonShowServerSearchList = (System.Windows.Controls.Button)FindName("ButtonShowServerSearchList");
            ButtonGenerateReport = (System.Windows.Controls.Button)FindName("ButtonGenerateReport");
            ButtonRescan = (System.Windows.Controls.Button)FindName("ButtonRescan");
            DataGridLicenses = (System.Windows.Controls.DataGrid)FindName("DataGridLicenses");
        }
    }
}
