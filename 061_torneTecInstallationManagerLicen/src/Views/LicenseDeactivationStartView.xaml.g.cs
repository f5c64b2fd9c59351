// Generated for LicenseDeactivationStartView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class LicenseDeactivationStartView : torneTec.InstallationManager.Licensing.Views.LicenseAdministrationBaseView
    {
        internal System.Windows.Controls.RadioButton RadioButtonUpdateContainerBased;
        internal System.Windows.Controls.RadioButton RadioButtonUpdateImplicitFileBased;
        internal System.Windows.Controls.RadioButton RadioButtonTornetecHardwareBased;
        internal System.Windows.Controls.RadioButton RadioButtonUpdateFileBased;
        internal System.Windows.Controls.Button ButtonVerifyConnection;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/licensedeactivationstartview.xaml", System.UriKind.Relative));
            RadioButtonUpdateContainerBased = (System.Windows.Controls.RadioButton)FindName("RadioButtonUpdateContainerBased");
            RadioButtonUpdateImplicitFileBased = (System.Windows.Controls.RadioButton)FindName("RadioButtonUpdateImplicitFileBased");
            RadioButtonTornetecHardwareBased = (System.Windows.Controls.RadioButton)FindName("RadioButtonTornetecHardwareBased");
            RadioButtonUpdateFileBased = (System.Windows.Controls.RadioButton)FindName("RadioButtonUpdateFileBased");
            ButtonVerifyConnection = (System.Windows.Controls.Button)FindName("ButtonVerifyConnection");
        }
    }
}
