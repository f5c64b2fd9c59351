// Generated for DiffMergeTreeControl.xaml (that XAML file is not among the sources, and XAML is not compiled in
// this build): the base class and the fields of the named elements that the code-behind uses, and
// InitializeComponent, which loads the view at run time, as the WPF markup compiler would generate it.
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Controls
{
    partial class DiffMergeTreeControl : System.Windows.Controls.UserControl
    {
        internal DiffMergeTreeControl View;
        internal DevExpress.Xpf.Grid.TreeListView TreeListView;
        internal DevExpress.Xpf.Editors.ComboBoxEdit FileComboBox;
        internal System.Windows.Controls.ContextMenu TreeViewContextMenu;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.AutosarCompare.Components.ComparisonViewer;component/controls/diffmergetreecontrol.xaml", System.UriKind.Relative));
        }
    }
}
