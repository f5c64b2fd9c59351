/*
 * LicenseAdministrationBaseView subclass whose constructor only initializes the XAML-defined
 * layout and nothing else.
 */
using torneTec.SessionManager;

namespace torneTec.InstallationManager.Licensing.Views
{
    public partial class LostUpdateFileEnterTicketsView : LicenseAdministrationBaseView
    {
        public LostUpdateFileEnterTicketsView()
        {
            InitializeComponent();
        }
    }
}
