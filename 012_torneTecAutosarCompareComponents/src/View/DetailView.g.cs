// Generated for DetailView.xaml (the XAML is not compiled in this build): the fields of its named
// elements that the WPF markup compiler would generate, and InitializeComponent, which loads the XAML
// at run time.
namespace torneTec.AutosarCompare.Components.ComparisonViewer.View
{
    partial class DetailView
    {
        internal System.Windows.Controls.TextBlock LeftValueTextBlock;
        internal DevExpress.Xpf.Editors.TextEdit LeftValueTextEdit;
        internal System.Windows.Controls.TextBlock RightValueTextBlock;
        internal DevExpress.Xpf.Editors.TextEdit RightValueTextEdit;
        internal System.Windows.Controls.TextBlock LeftAutosarPathTextBlock;
        internal DevExpress.Xpf.Editors.TextEdit LeftAutosarPathTextEdit;
        internal System.Windows.Controls.TextBlock RightAutosarPathTextBlock;
        internal DevExpress.Xpf.Editors.TextEdit RightAutosarPathTextEdit;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.AutosarCompare.Components.ComparisonViewer;component/view/detailview.xaml", System.UriKind.Relative));
        }
    }
}
