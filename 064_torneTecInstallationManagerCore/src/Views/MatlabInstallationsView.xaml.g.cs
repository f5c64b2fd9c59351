// Generated for MatlabInstallationsView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Core.Views
{
    partial class MatlabInstallationsView : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.RichTextBox LabelTornetecMatlabIntegration;
        internal System.Windows.Controls.Button ButtonAddCustomMatlabInstallation;
        internal System.Windows.Controls.ListBox ListBoxMatlabInstallations;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Core;component/views/matlabinstallationsview.xaml", System.UriKind.Relative));
            LayoutRoot = (System.Windows.Controls.Grid)FindName("LayoutRoot");
            LabelTornetecMatlabIntegration = (System.Windows.Controls.RichTextBox)FindName("LabelTornetecMatlabIntegration");
            ButtonAddCustomMatlabInstallation = (System.Windows.Controls.Button)FindName("ButtonAddCustomMatlabInstallation");
            ListBoxMatlabInstallations = (System.Windows.Controls.ListBox)FindName("ListBoxMatlabInstallations");
        }
    }
}
