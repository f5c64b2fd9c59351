/*
 * Code-behind that does nothing beyond loading its XAML layout.
 */
namespace torneTec.InstallationManager.Licensing.Views
{
    public partial class RenewBorrowedFinishView : LicenseAdministrationBaseView
    {
        public RenewBorrowedFinishView()
        {
            InitializeComponent();
        }
    }
}
