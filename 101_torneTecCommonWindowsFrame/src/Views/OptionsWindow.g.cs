// Generated for OptionsWindow.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.Common.Windows.Frame.Views
{
    partial class OptionsWindow : torneTec.Common.Windows.Frame.Views.FrameWindow
    {
        internal System.Windows.Controls.TreeView PageList;
        internal System.Windows.Controls.ContentPresenter PanesPresenter;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/NXFrame;component/views/optionswindow.xaml", System.UriKind.Relative));
            PageList = (System.Windows.Controls.TreeView)FindName("PageList");
            PanesPresenter = (System.Windows.Controls.ContentPresenter)FindName("PanesPresenter");
        }
    }
}
