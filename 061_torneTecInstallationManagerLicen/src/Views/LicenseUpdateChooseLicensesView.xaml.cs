/*
 * View derived from LicenseAdministrationBaseView; its constructor only builds the XAML content.
 */
namespace torneTec.InstallationManager.Licensing.Views
{
    public partial class LicenseUpdateChooseLicensesView : LicenseAdministrationBaseView
    {
        public LicenseUpdateChooseLicensesView()
        {
            InitializeComponent();
        }
    }
}
