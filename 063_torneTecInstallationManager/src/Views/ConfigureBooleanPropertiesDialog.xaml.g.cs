// Generated for ConfigureBooleanPropertiesDialog.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Views
{
    partial class ConfigureBooleanPropertiesDialog : System.Windows.Window
    {
        internal System.Windows.Controls.Button ResetButton;
        internal System.Windows.Controls.Button OkButton;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.InstallationManager;component/views/configurebooleanpropertiesdialog.xaml", System.UriKind.Relative));
            ResetButton = (System.Windows.Controls.Button)FindName("ResetButton");
            OkButton = (System.Windows.Controls.Button)FindName("OkButton");
        }
    }
}
