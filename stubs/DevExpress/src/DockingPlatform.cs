// Stand-in for the DevExpress docking windows and visual elements (DevExpress.Xpf.Docking.Platform,
// .VisualElements, .Customization). Only the members the parts call.
using System.Windows;

namespace DevExpress.Xpf.Docking.Platform
{
    /// <summary>The window that hosts a floating group.</summary>
    public class FloatingPaneWindow : Window { }
}

namespace DevExpress.Xpf.Docking.Platform.AutoHideWindowHost
{
    public class AutoHideWindowRoot : System.Windows.Controls.Decorator { }
}

namespace DevExpress.Xpf.Docking.VisualElements
{
    public class AutoHidePaneHeaderItem : System.Windows.Controls.Control { }

    public class FloatingDragWidget : System.Windows.Controls.Control { }
}

namespace DevExpress.Xpf.Docking.Customization
{
    public static class CustomizationMarker { }
}
