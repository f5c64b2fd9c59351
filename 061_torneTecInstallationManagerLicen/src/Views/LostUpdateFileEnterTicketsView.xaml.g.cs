// Generated for LostUpdateFileEnterTicketsView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class LostUpdateFileEnterTicketsView : torneTec.InstallationManager.Licensing.Views.LicenseAdministrationBaseView
    {
        internal System.Windows.Controls.Button ButtonAddTicketOrTicketGroup;
        internal System.Windows.Controls.TextBox TextBoxTicket;
        internal System.Windows.Controls.Button ButtonImportFromReport;
        internal System.Windows.Controls.Canvas ParentCanvas;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/lostupdatefileenterticketsview.xaml", System.UriKind.Relative));
            ButtonAddTicketOrTicketGroup = (System.Windows.Controls.Button)FindName("ButtonAddTicketOrTicketGroup");
            TextBoxTicket = (System.Windows.Controls.TextBox)FindName("TextBoxTicket");
            ButtonImportFromReport = (System.Windows.Controls.Button)FindName("ButtonImportFromReport");
            ParentCanvas = (System.Windows.Controls.Canvas)FindName("ParentCanvas");
        }
    }
}
