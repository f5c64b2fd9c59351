// Generated for CompareColorsView.xaml (that XAML file is not among the sources, and XAML is not compiled in
// this build): the base class and the fields of the named elements that the code-behind uses, and
// InitializeComponent, which loads the view at run time, as the WPF markup compiler would generate it.
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Options
{
    partial class CompareColorsView
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.AutosarCompare.Components.ComparisonViewer;component/options/comparecolorsview.xaml", System.UriKind.Relative));
        }
    }
}
