// Generated for DisclaimerWindow.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.Common.Windows.Frame.Views
{
    partial class DisclaimerWindow : torneTec.Common.Windows.Frame.Views.FrameWindow
    {
        internal System.Windows.Controls.FlowDocumentScrollViewer DisclaimerDocumentViewer;
        internal System.Windows.Documents.FlowDocument DisclaimerDocument;
        internal System.Windows.Controls.CheckBox ShowAtStartCheckBox;
        internal System.Windows.Controls.Button AcceptButton;
        internal System.Windows.Controls.Button DeclineButton;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/NXFrame;component/views/disclaimerwindow.xaml", System.UriKind.Relative));
            DisclaimerDocumentViewer = (System.Windows.Controls.FlowDocumentScrollViewer)FindName("DisclaimerDocumentViewer");
            DisclaimerDocument = (System.Windows.Documents.FlowDocument)FindName("DisclaimerDocument");
            ShowAtStartCheckBox = (System.Windows.Controls.CheckBox)FindName("ShowAtStartCheckBox");
            AcceptButton = (System.Windows.Controls.Button)FindName("AcceptButton");
            DeclineButton = (System.Windows.Controls.Button)FindName("DeclineButton");
        }
    }
}
