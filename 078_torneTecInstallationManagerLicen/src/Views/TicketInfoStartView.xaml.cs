namespace torneTec.InstallationManager.Licensing.Views;

using System.Windows;

/// <summary>
/// A view describing ticket info start view.
/// </summary>
public partial class TicketInfoStartView : LicenseAdministrationBaseView
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TicketInfoStartView"/> class.
    /// </summary>
    public TicketInfoStartView() =>
        this.InitializeComponent();
}
