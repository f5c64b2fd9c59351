// Generated for RenewBorrowedChooseLicensesView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class RenewBorrowedChooseLicensesView : torneTec.InstallationManager.Licensing.Views.LicenseAdministrationBaseView
    {
        internal System.Windows.Controls.Button ButtonToggleReturnRenew;
        internal System.Windows.Controls.ComboBox ComboBoxGroup;
        internal System.Windows.Controls.CheckBox CheckBoxLocalOnly;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/renewborrowedchooselicensesview.xaml", System.UriKind.Relative));
            ButtonToggleReturnRenew = (System.Windows.Controls.Button)FindName("ButtonToggleReturnRenew");
            ComboBoxGroup = (System.Windows.Controls.ComboBox)FindName("ComboBoxGroup");
            CheckBoxLocalOnly = (System.Windows.Controls.CheckBox)FindName("CheckBoxLocalOnly");
            ButtonRescan = (System.Windows.Controls.Button)FindName("ButtonRescan");
            ParentCanvas = (System.Windows.Controls.Canvas)FindName("ParentCanvas");
        }
    }
}
