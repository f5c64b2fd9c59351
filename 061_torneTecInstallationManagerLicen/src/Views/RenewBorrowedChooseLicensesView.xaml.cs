/*
 * View whose constructor only builds its XAML content, inheriting the rest from
 * LicenseAdministrationBaseView.
 */
using torneTec.SessionManager;

namespace torneTec.InstallationManager.Licensing.Views
{
    public partial class RenewBorrowedChooseLicensesView : LicenseAdministrationBaseView
    {
        public RenewBorrowedChooseLicensesView()
        {
            InitializeComponent();
        }
    }
}
