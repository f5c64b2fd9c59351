using DevExpress.Xpf.Bars;

// The firmware manager's ribbon link controls (missing from the sources; written from MainWindow,
// which registers them for the button, split button and check item links): the ribbon renders its
// links through these controls.
namespace torneTec.FirmwareManager.Gui.Controls
{
    public class CustomBarButtonItemLinkControl : BarButtonItemLinkControl
    {
        public CustomBarButtonItemLinkControl(BarButtonItemLink link) : base(link) { }
    }

    public class CustomBarSplitButtonItemLinkControl : BarSplitButtonItemLinkControl
    {
        public CustomBarSplitButtonItemLinkControl(BarSplitButtonItemLink link) : base(link) { }
    }

    public class CustomBarCheckItemLinkControl : BarCheckItemLinkControl
    {
        public CustomBarCheckItemLinkControl(BarCheckItemLink link) : base(link) { }
    }
}
