// Generated for ChooseServerDialog.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class ChooseServerDialog : System.Windows.Window
    {
        internal System.Windows.Controls.ComboBox ComboBoxAvailableServers;
        internal System.Windows.Controls.RadioButton RadioShowAddress;
        internal System.Windows.Controls.RadioButton RadioShowName;
        internal System.Windows.Controls.Button OkButton;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/chooseserverdialog.xaml", System.UriKind.Relative));
            ComboBoxAvailableServers = (System.Windows.Controls.ComboBox)FindName("ComboBoxAvailableServers");
            RadioShowAddress = (System.Windows.Controls.RadioButton)FindName("RadioShowAddress");
            RadioShowName = (System.Windows.Controls.RadioButton)FindName("RadioShowName");
            OkButton = (System.Windows.Controls.Button)FindName("OkButton");
        }
    }
}
