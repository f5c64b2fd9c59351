// The markup of these views is not in the sources, so the markup compiler generates no half for them:
// InitializeComponent has nothing to load, and each view shows only what its code sets.
namespace torneTec.Common.Windows.Frame.Views
{
    internal partial class CustomCommandTemplatesView
    {
        private void InitializeComponent() { }
    }

    internal partial class CustomizeWindow
    {
        private void InitializeComponent() { }
    }

    internal partial class CustomizeRibbonPage
    {
        private void InitializeComponent() { }
    }

    internal partial class CustomizeQuickAccessBarPage
    {
        private void InitializeComponent() { }
    }

    internal partial class CustomizeViewSetsPage
    {
        private void InitializeComponent() { }
    }
}

namespace torneTec.Common.Windows.Frame.Views.Import.View
{
    internal partial class ImportViewSetsDialog
    {
        private void InitializeComponent() { }
    }
}
