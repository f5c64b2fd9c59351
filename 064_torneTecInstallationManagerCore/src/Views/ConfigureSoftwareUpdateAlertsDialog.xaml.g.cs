// Generated for ConfigureSoftwareUpdateAlertsDialog.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Core.Views
{
    partial class ConfigureSoftwareUpdateAlertsDialog : System.Windows.Window
    {
        internal System.Windows.Controls.TextBlock TextBlockUserInformationHelp;
        internal System.Windows.Controls.TextBox TextBoxCheckForUpdatesDays;
        internal System.Windows.Controls.TextBlock TextBlockErrorMessage;
        internal System.Windows.Controls.Button OkButton;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Core;component/views/configuresoftwareupdatealertsdialog.xaml", System.UriKind.Relative));
            TextBlockUserInformationHelp = (System.Windows.Controls.TextBlock)FindName("TextBlockUserInformationHelp");
            TextBoxCheckForUpdatesDays = (System.Windows.Controls.TextBox)FindName("TextBoxCheckForUpdatesDays");
            TextBlockErrorMessage = (System.Windows.Controls.TextBlock)FindName("TextBlockErrorMessage");
            OkButton = (System.Windows.Controls.Button)FindName("OkButton");
        }
    }
}
