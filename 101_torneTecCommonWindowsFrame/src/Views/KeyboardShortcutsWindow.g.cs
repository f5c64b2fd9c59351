// Generated for KeyboardShortcutsWindow.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.Common.Windows.Frame.Views
{
    partial class KeyboardShortcutsWindow : torneTec.Common.Windows.Frame.Views.FrameWindow
    {
        internal System.Windows.Controls.ListView listView;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/NXFrame;component/views/keyboardshortcutswindow.xaml", System.UriKind.Relative));
            listView = (System.Windows.Controls.ListView)FindName("listView");
        }
    }
}
