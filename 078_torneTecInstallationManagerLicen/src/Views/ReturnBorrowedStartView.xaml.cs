namespace torneTec.InstallationManager.Licensing.Views;

using System.Windows;

/// <summary>
/// A simple information view used to introduce the wizard for returning borrowed licenses.
/// </summary>
public partial class ReturnBorrowedStartView : LicenseAdministrationBaseView
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ReturnBorrowedStartView"/> class.
    /// </summary>
    public ReturnBorrowedStartView() =>
        this.InitializeComponent();
}
