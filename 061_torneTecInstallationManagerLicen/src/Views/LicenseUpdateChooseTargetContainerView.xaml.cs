/*
 * Code-behind whose only work is loading its XAML; all other behaviour comes from
 * LicenseAdministrationBaseView.
 */
using torneTec.SessionManager;

namespace torneTec.InstallationManager.Licensing.Views
{
    public partial class LicenseUpdateChooseTargetContainerView : LicenseAdministrationBaseView
    {
        public LicenseUpdateChooseTargetContainerView()
        {
            InitializeComponent();
        }
    }
}
