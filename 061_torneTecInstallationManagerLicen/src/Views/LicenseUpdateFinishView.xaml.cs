/*
 * Thin LicenseAdministrationBaseView subclass; its constructor does nothing beyond
 * InitializeComponent to load the XAML layout.
 */
using torneTec.SessionManager;

namespace torneTec.InstallationManager.Licensing.Views
{
    public partial class LicenseUpdateFinishView : LicenseAdministrationBaseView
    {
        public LicenseUpdateFinishView()
        {
            InitializeComponent();
        }
    }
}
