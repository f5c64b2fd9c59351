// Generated for ComparisonView.xaml (that XAML file is not among the sources, and XAML is not compiled in
// this build): the base class and the fields of the named elements that the code-behind uses, and
// InitializeComponent, which loads the view at run time, as the WPF markup compiler would generate it.
namespace torneTec.AutosarCompare.Components.ComparisonViewer.View
{
    partial class ComparisonView : System.Windows.Controls.UserControl
    {
        internal ComparisonView View;
        internal torneTec.AutosarCompare.Components.ComparisonViewer.Controls.DiffMergeTreeControl LeftDiffMergeTree;
        internal torneTec.AutosarCompare.Components.ComparisonViewer.Controls.DiffMergeTreeControl RightDiffMergeTree;
        internal DevExpress.Xpf.Editors.ComboBoxEdit SearchComboBox;
        internal System.Windows.Controls.ListBox GoToSuggestionsListBox;
        internal DevExpress.Xpf.Editors.TextEdit GoToElementTextBox;
        internal System.Windows.Controls.Primitives.Popup SourceToTargetActionHint;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.AutosarCompare.Components.ComparisonViewer;component/view/comparisonview.xaml", System.UriKind.Relative));
        }
    }
}
