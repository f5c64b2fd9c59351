// Generated for EnterTimeSpanDialog.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class EnterTimeSpanDialog : System.Windows.Window
    {
        internal System.Windows.Controls.TextBox TextBoxDays;
        internal System.Windows.Controls.TextBox TextBoxHours;
        internal System.Windows.Controls.TextBox TextBoxMinutes;
        internal System.Windows.Controls.Button OkButton;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/entertimespandialog.xaml", System.UriKind.Relative));
            TextBoxDays = (System.Windows.Controls.TextBox)FindName("TextBoxDays");
            TextBoxHours = (System.Windows.Controls.TextBox)FindName("TextBoxHours");
            TextBoxMinutes = (System.Windows.Controls.TextBox)FindName("TextBoxMinutes");
            OkButton = (System.Windows.Controls.Button)FindName("OkButton");
        }
    }
}
