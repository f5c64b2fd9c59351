// Generated for EncryptedInstallationsView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Core.Views
{
    partial class EncryptedInstallationsView : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.TextBlock TextBlockUserInformationHelp;
        internal System.Windows.Controls.DataGrid DataGridEncryptedInstallations;
        internal System.Windows.Controls.TabItem Products;
        internal System.Windows.Controls.ComboBox ComboBoxGroup;
        internal System.Windows.Controls.Button ButtonExtractAll;
        internal System.Windows.Controls.Button ButtonExtractSelected;
        internal System.Windows.Controls.CheckBox CheckBoxReplaceExistingFiles;
        internal System.Windows.Controls.Button ButtonRescan;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Core;component/views/encryptedinstallationsview.xaml", System.UriKind.Relative));
            TextBlockUserInformationHelp = (System.Windows.Controls.TextBlock)FindName("TextBlockUserInformationHelp");
            DataGridEncryptedInstallations = (System.Windows.Controls.DataGrid)FindName("DataGridEncryptedInstallations");
            Products = (System.Windows.Controls.TabItem)FindName("Products");
            ComboBoxGroup = (System.Windows.Controls.ComboBox)FindName("ComboBoxGroup");
            ButtonExtractAll = (System.Windows.Controls.Button)FindName("ButtonExtractAll");
            ButtonExtractSelected = (System.Windows.Controls.Button)FindName("ButtonExtractSelected");
            CheckBoxReplaceExistingFiles = (System.Windows.Controls.CheckBox)FindName("CheckBoxReplaceExistingFiles");
            ButtonRescan = (System.Windows.Controls.Button)FindName("ButtonRescan");
        }
    }
}
