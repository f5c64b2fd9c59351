// Generated for LicenseUpdateChooseLicensesView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class LicenseUpdateChooseLicensesView : torneTec.InstallationManager.Licensing.Views.LicenseAdministrationBaseView
    {
        internal System.Windows.Controls.Button ButtonToggleSelectedTickets;
        internal System.Windows.Controls.Button ButtonRescan;
        internal System.Windows.Controls.Canvas ParentCanvas;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/licenseupdatechooselicensesview.xaml", System.UriKind.Relative));
            ButtonToggleSelectedTickets = (System.Windows.Controls.Button)FindName("ButtonToggleSelectedTickets");
            ButtonRescan = (System.Windows.Controls.Button)FindName("ButtonRescan");
            ParentCanvas = (System.Windows.Controls.Canvas)FindName("ParentCanvas");
        }
    }
}
