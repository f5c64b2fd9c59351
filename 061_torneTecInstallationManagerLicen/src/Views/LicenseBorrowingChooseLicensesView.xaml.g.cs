// The other half of LicenseBorrowingChooseLicensesView (its XAML is not among the sources): the base class and InitializeComponent,
// which loads the view's XAML at run time, as the WPF markup compiler would generate them.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class LicenseBorrowingChooseLicensesView : torneTec.InstallationManager.Licensing.Views.LicenseAdministrationBaseView
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/licenseborrowingchooselicensesview.xaml", System.UriKind.Relative));
        }
    }
}
