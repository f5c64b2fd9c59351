// Generated for SplashWindow.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.FirmwareManager.Gui.Views
{
    partial class SplashWindow : System.Windows.Window
    {
        internal System.Windows.Controls.TextBlock copyrightText;
        internal System.Windows.Controls.TextBlock versionText;
        internal System.Windows.Controls.TextBlock progressText;
        internal System.Windows.Controls.TextBlock statusText;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.FirmwareManager.Gui;component/views/splashwindow.xaml", System.UriKind.Relative));
            copyrightText = (System.Windows.Controls.TextBlock)FindName("copyrightText");
            versionText = (System.Windows.Controls.TextBlock)FindName("versionText");
            progressText = (System.Windows.Controls.TextBlock)FindName("progressText");
            statusText = (System.Windows.Controls.TextBlock)FindName("statusText");
        }
    }
}
