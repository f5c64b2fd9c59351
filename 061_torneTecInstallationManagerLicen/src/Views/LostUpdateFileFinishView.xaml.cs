/*
 * Code-behind with no logic of its own beyond loading its XAML in the constructor.
 */
using torneTec.SessionManager;

namespace torneTec.InstallationManager.Licensing.Views
{
    public partial class LostUpdateFileFinishView : LicenseAdministrationBaseView
    {
        public LostUpdateFileFinishView()
        {
            InitializeComponent();
        }
    }
}
