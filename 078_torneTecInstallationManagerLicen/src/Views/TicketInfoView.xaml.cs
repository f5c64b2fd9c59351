namespace torneTec.InstallationManager.Licensing.Views;

using System.Windows;
using System.Windows.Controls;

/// <summary>
/// The view which shows the Ticket Information content.
/// </summary>
public partial class TicketInfoView : LicenseAdministrationBaseView
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TicketInfoView"/> class.
    /// </summary>
    public TicketInfoView() =>
        this.InitializeComponent();
}
