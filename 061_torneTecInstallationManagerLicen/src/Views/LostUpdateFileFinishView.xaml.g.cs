// Generated for LostUpdateFileFinishView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class LostUpdateFileFinishView : torneTec.InstallationManager.Licensing.Views.LicenseAdministrationBaseView
    {
        internal System.Windows.Controls.TextBox TextBoxUpdateFilePath;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/lostupdatefilefinishview.xaml", System.UriKind.Relative));
            TextBoxUpdateFilePath = (System.Windows.Controls.TextBox)FindName("TextBoxUpdateFilePath");
        }
    }
}
