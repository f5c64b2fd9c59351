namespace torneTec.InstallationManager.Licensing.Views;

using System.Windows;
using System.Windows.Controls;

using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.InstallationManager.Types;

/// <summary>
/// A view to choose licenses to return or to renew.
/// </summary>
public partial class ReturnBorrowedChooseLicensesView : LicenseAdministrationBaseView
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ReturnBorrowedChooseLicensesView"/> class.
    /// </summary>
    public ReturnBorrowedChooseLicensesView() =>
        this.InitializeComponent();
}
