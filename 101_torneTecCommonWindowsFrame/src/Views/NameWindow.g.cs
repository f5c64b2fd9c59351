// Generated for NameWindow.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.Common.Windows.Frame.Views
{
    partial class NameWindow : torneTec.Common.Windows.Frame.Views.FrameWindow
    {
        internal System.Windows.Controls.AccessText PromptText;
        internal System.Windows.Controls.TextBox NameTextBox;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/NXFrame;component/views/namewindow.xaml", System.UriKind.Relative));
            PromptText = (System.Windows.Controls.AccessText)FindName("PromptText");
            NameTextBox = (System.Windows.Controls.TextBox)FindName("NameTextBox");
        }
    }
}
