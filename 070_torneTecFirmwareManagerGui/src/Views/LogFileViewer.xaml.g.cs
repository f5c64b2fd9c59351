// Generated for LogFileViewer.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.FirmwareManager.Gui.Views
{
    partial class LogFileViewer : System.Windows.Window
    {
        internal System.Windows.Controls.Grid logFileViewGrid;
        internal System.Windows.Controls.Button buttonClose;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.FirmwareManager.Gui;component/views/logfileviewer.xaml", System.UriKind.Relative));
            logFileViewGrid = (System.Windows.Controls.Grid)FindName("logFileViewGrid");
            buttonClose = (System.Windows.Controls.Button)FindName("buttonClose");
        }
    }
}
