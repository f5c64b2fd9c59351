// Generated for EditUrlDialog.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class EditUrlDialog : System.Windows.Window
    {
        internal System.Windows.Controls.TextBox TextBoxUrl;
        internal System.Windows.Controls.TextBlock TextBlockErrorMessage;
        internal System.Windows.Controls.TextBlock TextBlockInfoMessage;
        internal System.Windows.Controls.Button ButtonValidate;
        internal System.Windows.Controls.Button OkButton;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/editurldialog.xaml", System.UriKind.Relative));
            TextBoxUrl = (System.Windows.Controls.TextBox)FindName("TextBoxUrl");
            TextBlockErrorMessage = (System.Windows.Controls.TextBlock)FindName("TextBlockErrorMessage");
            TextBlockInfoMessage = (System.Windows.Controls.TextBlock)FindName("TextBlockInfoMessage");
            ButtonValidate = (System.Windows.Controls.Button)FindName("ButtonValidate");
            OkButton = (System.Windows.Controls.Button)FindName("OkButton");
        }
    }
}
