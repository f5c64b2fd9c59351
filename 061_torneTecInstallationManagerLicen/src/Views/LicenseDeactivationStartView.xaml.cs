/*
 * Code-behind for a view whose constructor just loads its XAML-defined content.
 */
namespace torneTec.InstallationManager.Licensing.Views
{
    public partial class LicenseDeactivationStartView : LicenseAdministrationBaseView
    {
        public LicenseDeactivationStartView()
        {
            InitializeComponent();
        }
    }
}
