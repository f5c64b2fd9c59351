// Generated for ChooseReleaseDialog.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Core.Views
{
    partial class ChooseReleaseDialog : System.Windows.Window
    {
        internal System.Windows.Controls.ComboBox ComboBoxAvailableReleases;
        internal System.Windows.Controls.Button OkButton;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Core;component/views/choosereleasedialog.xaml", System.UriKind.Relative));
            ComboBoxAvailableReleases = (System.Windows.Controls.ComboBox)FindName("ComboBoxAvailableReleases");
            OkButton = (System.Windows.Controls.Button)FindName("OkButton");
        }
    }
}
