// Generated for AvailableSoftwareUpdatesView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Core.Views
{
    partial class AvailableSoftwareUpdatesView : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.TextBlock TextBlockUserInformationHelp;
        internal System.Windows.Controls.DataGrid DataGridInstallations;
        internal System.Windows.Controls.TabItem AvailableUpdates;
        internal System.Windows.Controls.TextBlock TextBlockUserInformationAvailableUpdates;
        internal System.Windows.Controls.ComboBox ComboBoxGroup;
        internal System.Windows.Controls.RadioButton RadioButtonFileBased;
        internal System.Windows.Controls.TextBox TextBoxFilePath;
        internal System.Windows.Controls.Button ButtonRescan;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Core;component/views/availablesoftwareupdatesview.xaml", System.UriKind.Relative));
            TextBlockUserInformationHelp = (System.Windows.Controls.TextBlock)FindName("TextBlockUserInformationHelp");
            DataGridInstallations = (System.Windows.Controls.DataGrid)FindName("DataGridInstallations");
            AvailableUpdates = (System.Windows.Controls.TabItem)FindName("AvailableUpdates");
            TextBlockUserInformationAvailableUpdates = (System.Windows.Controls.TextBlock)FindName("TextBlockUserInformationAvailableUpdates");
            ComboBoxGroup = (System.Windows.Controls.ComboBox)FindName("ComboBoxGroup");
            RadioButtonFileBased = (System.Windows.Controls.RadioButton)FindName("RadioButtonFileBased");
            TextBoxFilePath = (System.Windows.Controls.TextBox)FindName("TextBoxFilePath");
            ButtonRescan = (System.Windows.Controls.Button)FindName("ButtonRescan");
        }
    }
}
