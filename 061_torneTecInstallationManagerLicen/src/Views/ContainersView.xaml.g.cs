// Generated for ContainersView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class ContainersView : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.TextBlock TextBlockUserInformationHelp;
        internal System.Windows.Controls.Button ButtonUpdateFirmware;
        internal System.Windows.Controls.Button ButtonRename;
        internal System.Windows.Controls.Button ButtonFlashLed;
        internal System.Windows.Controls.Button ButtonDeleteContainer;
        internal System.Windows.Controls.Button ButtonRescan;
        internal System.Windows.Controls.DataGrid DataGridContainers;
        internal System.Windows.Controls.ComboBox ComboBoxGroup;
        internal System.Windows.Controls.CheckBox CheckBoxShowOnlyLocalContainers;
        internal System.Windows.Controls.CheckBox CheckBoxShowTornetecHardware;
        internal System.Windows.Controls.Button ButtonConfigureTornetecHardwareUrls;
        internal System.Windows.Controls.CheckBox CheckBoxShowOnlyStandardLicenseContainers;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/containersview.xaml", System.UriKind.Relative));
            TextBlockUserInformationHelp = (System.Windows.Controls.TextBlock)FindName("TextBlockUserInformationHelp");
            ButtonUpdateFirmware = (System.Windows.Controls.Button)FindName("ButtonUpdateFirmware");
            ButtonRename = (System.Windows.Controls.Button)FindName("ButtonRename");
            ButtonFlashLed = (System.Windows.Controls.Button)FindName("ButtonFlashLed");
            ButtonDeleteContainer = (System.Windows.Controls.Button)FindName("ButtonDeleteContainer");
            ButtonRescan = (System.Windows.Controls.Button)FindName("ButtonRescan");
            DataGridContainers = (System.Windows.Controls.DataGrid)FindName("DataGridContainers");
            ComboBoxGroup = (System.Windows.Controls.ComboBox)FindName("ComboBoxGroup");
            CheckBoxShowOnlyLocalContainers = (System.Windows.Controls.CheckBox)FindName("CheckBoxShowOnlyLocalContainers");
            CheckBoxShowTornetecHardware = (System.Windows.Controls.CheckBox)FindName("CheckBoxShowTornetecHardware");
            ButtonConfigureTornetecHardwareUrls = (System.Windows.Controls.Button)FindName("ButtonConfigureTornetecHardwareUrls");
            CheckBoxShowOnlyStandardLicenseContainers = (System.Windows.Controls.CheckBox)FindName("CheckBoxShowOnlyStandardLicenseContainers");
        }
    }
}
