// Generated for MessageNotifierWindow.xaml (the XAML is not compiled in this build): the fields of its
// named elements that the WPF markup compiler would generate, and InitializeComponent, which loads the
// XAML at run time.
namespace torneTec.NXFrameLogViewer.MessageNotifier
{
    partial class MessageNotifierWindow
    {
        internal System.Windows.Controls.Grid MainGrid;
        internal System.Windows.Controls.Image SeverityImage;
        internal System.Windows.Controls.TextBlock MessageTextBlock;
        internal System.Windows.Controls.TextBlock MessageCounterTextBlock;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/NXFrameLogViewer;component/messagenotifier/messagenotifierwindow.xaml", System.UriKind.Relative));
            MainGrid = (System.Windows.Controls.Grid)FindName("MainGrid");
            SeverityImage = (System.Windows.Controls.Image)FindName("SeverityImage");
            MessageTextBlock = (System.Windows.Controls.TextBlock)FindName("MessageTextBlock");
            MessageCounterTextBlock = (System.Windows.Controls.TextBlock)FindName("MessageCounterTextBlock");
        }
    }
}
