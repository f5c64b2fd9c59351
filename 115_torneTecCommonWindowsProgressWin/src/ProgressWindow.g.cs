// Generated for ProgressWindow.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.Common.Windows.ProgressWindow
{
    partial class ProgressWindow : System.Windows.Window
    {
        internal System.Windows.Controls.Button cancelButton;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.Common.Windows.ProgressWindow;component/progresswindow.xaml", System.UriKind.Relative));
            cancelButton = (System.Windows.Controls.Button)FindName("cancelButton");
        }
    }
}
