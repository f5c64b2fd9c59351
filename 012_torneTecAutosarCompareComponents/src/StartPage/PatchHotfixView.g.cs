// Generated for PatchHotfixView.xaml (the XAML is not compiled in this build): the fields of its named
// elements that the WPF markup compiler would generate, and InitializeComponent, which loads the XAML
// at run time.
namespace torneTec.AutosarCompare.Components.ComparisonViewer.StartPage
{
    partial class PatchHotfixView
    {
        internal System.Windows.Controls.WebBrowser WebBrowser;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.AutosarCompare.Components.ComparisonViewer;component/startpage/patchhotfixview.xaml", System.UriKind.Relative));
        }
    }
}
