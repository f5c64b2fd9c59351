// Generated for ConfigureLicenseAlertsDialog.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class ConfigureLicenseAlertsDialog : System.Windows.Window
    {
        internal System.Windows.Controls.TextBlock TextBlockUserInformationHelp;
        internal System.Windows.Controls.CheckBox CheckBoxMaintenanceEndDays;
        internal System.Windows.Controls.TextBox TextBoxMaintenanceEndDays;
        internal System.Windows.Controls.CheckBox CheckBoxBorrowExpirationDays;
        internal System.Windows.Controls.TextBox TextBoxBorrowExpirationDays;
        internal System.Windows.Controls.CheckBox CheckBoxExpirationDateDays;
        internal System.Windows.Controls.TextBox TextBoxExpirationDateDays;
        internal System.Windows.Controls.CheckBox CheckBoxUsagePeriodEndDays;
        internal System.Windows.Controls.TextBox TextBoxUsagePeriodEndDays;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/configurelicensealertsdialog.xaml", System.UriKind.Relative));
            TextBlockUserInformationHelp = (System.Windows.Controls.TextBlock)FindName("TextBlockUserInformationHelp");
            CheckBoxMaintenanceEndDays = (System.Windows.Controls.CheckBox)FindName("CheckBoxMaintenanceEndDays");
            TextBoxMaintenanceEndDays = (System.Windows.Controls.TextBox)FindName("TextBoxMaintenanceEndDays");
            CheckBoxBorrowExpirationDays = (System.Windows.Controls.CheckBox)FindName("CheckBoxBorrowExpirationDays");
            TextBoxBorrowExpirationDays = (System.Windows.Controls.TextBox)FindName("TextBoxBorrowExpirationDays");
            CheckBoxExpirationDateDays = (System.Windows.Controls.CheckBox)FindName("CheckBoxExpirationDateDays");
            TextBoxExpirationDateDays = (System.Windows.Controls.TextBox)FindName("TextBoxExpirationDateDays");
            CheckBoxUsagePeriodEndDays = (System.Windows.Controls.CheckBox)FindName("CheckBoxUsagePeriodEndDays");
            TextBoxUsagePeriodEndDays = (System.Windows.Controls.TextBox)FindName("TextBoxUsagePeriodEndDays");
            TextBlockErrorMessage = (System.Windows.Controls.TextBlock)FindName("TextBlockErrorMessage");
            OkButton = (System.Windows.Controls.Button)FindName("OkButton");
        }
    }
}
