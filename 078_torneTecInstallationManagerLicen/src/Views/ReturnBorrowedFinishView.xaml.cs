namespace torneTec.InstallationManager.Licensing.Views;

using System.Windows;
using System.Windows.Controls;

/// <summary>
/// A view to finish returning borrowed licenses.
/// </summary>
public partial class ReturnBorrowedFinishView : LicenseAdministrationBaseView
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ReturnBorrowedFinishView"/> class.
    /// </summary>
    public ReturnBorrowedFinishView() =>
        this.InitializeComponent();
}
