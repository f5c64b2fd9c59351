// Generated for Shell.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Views
{
    partial class Shell : System.Windows.Window
    {
        internal System.Windows.Controls.Menu MainMenu;
        internal System.Windows.Controls.TabControl MainViewTabControl;
        internal System.Windows.Controls.Primitives.StatusBar StatusBar;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager;component/views/shell.xaml", System.UriKind.Relative));
            MainMenu = (System.Windows.Controls.Menu)FindName("MainMenu");
            MainViewTabControl = (System.Windows.Controls.TabControl)FindName("MainViewTabControl");
            StatusBar = (System.Windows.Controls.Primitives.StatusBar)FindName("StatusBar");
        }
    }
}
