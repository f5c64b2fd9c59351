// The other half of LicenseAdministrationView (its XAML is not among the sources): InitializeComponent, as the
// WPF markup compiler would generate it. Of its markup only the wizard pane is known, the region that the licence
// administration scenarios navigate in (ShellRegions.LicenseAdministrationWizardPane): the view itself hosts it.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class LicenseAdministrationView
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            Prism.Regions.RegionManager.SetRegionName(this, torneTec.InstallationManager.Views.ShellRegions.LicenseAdministrationWizardPane);
        }
    }
}
