// Generated for ChooseTornetecHardware.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class ChooseTornetecHardware : System.Windows.Window
    {
        internal System.Windows.Controls.ComboBox ComboBoxAvailableTornetecHardwareSystems;
        internal System.Windows.Controls.Label TextBlockInfoMessage;
        internal System.Windows.Controls.TextBlock TextBlockErrorMessage;
        internal System.Windows.Controls.Button ButtonConfigureTornetecHardwareUrls;
        internal System.Windows.Controls.Button OkButton;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/choosetornetechardware.xaml", System.UriKind.Relative));
            ComboBoxAvailableTornetecHardwareSystems = (System.Windows.Controls.ComboBox)FindName("ComboBoxAvailableTornetecHardwareSystems");
            TextBlockInfoMessage = (System.Windows.Controls.Label)FindName("TextBlockInfoMessage");
            TextBlockErrorMessage = (System.Windows.Controls.TextBlock)FindName("TextBlockErrorMessage");
            ButtonConfigureTornetecHardwareUrls = (System.Windows.Controls.Button)FindName("ButtonConfigureTornetecHardwareUrls");
            OkButton = (System.Windows.Controls.Button)FindName("OkButton");
        }
    }
}
