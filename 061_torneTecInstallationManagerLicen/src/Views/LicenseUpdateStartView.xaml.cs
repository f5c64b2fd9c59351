/*
 * View whose constructor only calls InitializeComponent on its XAML content.
 */
namespace torneTec.InstallationManager.Licensing.Views
{
    public partial class LicenseUpdateStartView : LicenseAdministrationBaseView
    {
        public LicenseUpdateStartView()
        {
            InitializeComponent();
        }
    }
}
