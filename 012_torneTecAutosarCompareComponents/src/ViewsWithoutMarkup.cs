// The markup of these views is not in the sources, so the markup compiler generates no half for them.
// This gives each what its code-behind takes from that half: the base class, the fields of the named
// elements it uses (never set: there is no markup to create them) and an InitializeComponent with
// nothing to load.
namespace torneTec.AutosarCompare.Components.ComparisonViewer.View
{
    public partial class ComparisonView : System.Windows.Controls.UserControl
    {
        internal ComparisonView View;
        internal Controls.DiffMergeTreeControl LeftDiffMergeTree;
        internal Controls.DiffMergeTreeControl RightDiffMergeTree;
        internal DevExpress.Xpf.Editors.ComboBoxEdit SearchComboBox;
        internal System.Windows.Controls.ListBox GoToSuggestionsListBox;
        internal DevExpress.Xpf.Editors.TextEdit GoToElementTextBox;
        internal System.Windows.Controls.Primitives.Popup SourceToTargetActionHint;

        private void InitializeComponent() { }
    }
}

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Controls
{
    public partial class DiffMergeTreeControl : System.Windows.Controls.UserControl
    {
        internal DiffMergeTreeControl View;
        internal DevExpress.Xpf.Grid.TreeListView TreeListView;
        internal DevExpress.Xpf.Editors.ComboBoxEdit FileComboBox;
        internal System.Windows.Controls.ContextMenu TreeViewContextMenu;

        private void InitializeComponent() { }
    }
}

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Options
{
    public partial class GeneralView
    {
        private void InitializeComponent() { }
    }

    public partial class CompareColorsView
    {
        private void InitializeComponent() { }
    }
}
