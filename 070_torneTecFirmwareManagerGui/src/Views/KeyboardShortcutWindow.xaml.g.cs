// Generated for KeyboardShortcutWindow.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.FirmwareManager.Gui.Views
{
    partial class KeyboardShortcutWindow : System.Windows.Window
    {

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.FirmwareManager.Gui;component/views/keyboardshortcutwindow.xaml", System.UriKind.Relative));
        }
    }
}
