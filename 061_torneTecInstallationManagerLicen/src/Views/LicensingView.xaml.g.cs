// Generated for LicensingView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class LicensingView : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.TabControl LicenseAdministrationTabControl;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/licensingview.xaml", System.UriKind.Relative));
            LicenseAdministrationTabControl = (System.Windows.Controls.TabControl)FindName("LicenseAdministrationTabControl");
        }
    }
}
