// Generated for EnterCredentialsDialog.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Views
{
    partial class EnterCredentialsDialog : System.Windows.Window
    {
        internal System.Windows.Controls.TextBox TextBoxUserName;
        internal System.Windows.Controls.PasswordBox PasswordBoxPassword;
        internal System.Windows.Controls.Button CancelButton;
        internal System.Windows.Controls.Button OkButton;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.InstallationManager;component/views/entercredentialsdialog.xaml", System.UriKind.Relative));
            TextBoxUserName = (System.Windows.Controls.TextBox)FindName("TextBoxUserName");
            PasswordBoxPassword = (System.Windows.Controls.PasswordBox)FindName("PasswordBoxPassword");
            CancelButton = (System.Windows.Controls.Button)FindName("CancelButton");
            OkButton = (System.Windows.Controls.Button)FindName("OkButton");
        }
    }
}
