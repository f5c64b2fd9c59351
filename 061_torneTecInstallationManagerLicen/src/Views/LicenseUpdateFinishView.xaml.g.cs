// Generated for LicenseUpdateFinishView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class LicenseUpdateFinishView : torneTec.InstallationManager.Licensing.Views.LicenseAdministrationBaseView
    {
        internal System.Windows.Controls.TextBox TextBoxUpdateFilePath;
        internal System.Windows.Controls.Button ButtonGenerateReport;
        internal System.Windows.Controls.Canvas ParentCanvas;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/licenseupdatefinishview.xaml", System.UriKind.Relative));
            TextBoxUpdateFilePath = (System.Windows.Controls.TextBox)FindName("TextBoxUpdateFilePath");
            ButtonGenerateReport = (System.Windows.Controls.Button)FindName("ButtonGenerateReport");
            ParentCanvas = (System.Windows.Controls.Canvas)FindName("ParentCanvas");
        }
    }
}
