// Generated for LicenseActivationEnterTicketsView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class LicenseActivationEnterTicketsView : torneTec.InstallationManager.Licensing.Views.LicenseAdministrationBaseView
    {
        internal System.Windows.Controls.Grid OuterGrid;
        internal System.Windows.Controls.Button ButtonAddTicketOrTicketGroup;
        internal System.Windows.Controls.TextBox TextBoxTicket;
        internal System.Windows.Controls.Canvas ParentCanvas;
        internal System.Windows.Controls.Button ButtonToggleActivate;
        internal System.Windows.Controls.Button ButtonChooseTargetContainerType;
        internal System.Windows.Controls.ComboBox ComboBoxGroup;
        internal System.Windows.Controls.Button ButtonImportFromReport;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/licenseactivationenterticketsview.xaml", System.UriKind.Relative));
            OuterGrid = (System.Windows.Controls.Grid)FindName("OuterGrid");
            ButtonAddTicketOrTicketGroup = (System.Windows.Controls.Button)FindName("ButtonAddTicketOrTicketGroup");
            TextBoxTicket = (System.Windows.Controls.TextBox)FindName("TextBoxTicket");
            ParentCanvas = (System.Windows.Controls.Canvas)FindName("ParentCanvas");
            ButtonToggleActivate = (System.Windows.Controls.Button)FindName("ButtonToggleActivate");
            ButtonChooseTargetContainerType = (System.Windows.Controls.Button)FindName("ButtonChooseTargetContainerType");
            ComboBoxGroup = (System.Windows.Controls.ComboBox)FindName("ComboBoxGroup");
            ButtonImportFromReport = (System.Windows.Controls.Button)FindName("ButtonImportFromReport");
        }
    }
}
