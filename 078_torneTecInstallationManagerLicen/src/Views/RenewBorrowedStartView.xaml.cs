namespace torneTec.InstallationManager.Licensing.Views;

using System.Windows;

/// <summary>
/// A simple information view used to introduce the wizard for renewing borrowed licenses.
/// </summary>
public partial class RenewBorrowedStartView : LicenseAdministrationBaseView
{
    /// <summary>
    /// Initializes a new instance of the <see cref="RenewBorrowedStartView"/> class.
    /// </summary>
    public RenewBorrowedStartView() =>
        this.InitializeComponent();
}
