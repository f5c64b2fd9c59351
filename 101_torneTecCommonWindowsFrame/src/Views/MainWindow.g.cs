// Generated for MainWindow.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.Common.Windows.Frame.Views
{
    partial class MainWindow : DevExpress.Xpf.Core.ThemedWindow
    {
        internal DevExpress.Xpf.Bars.BarManager BarManager;
        internal DevExpress.Xpf.Ribbon.RibbonControl MyRibbon;
        internal DevExpress.Xpf.Ribbon.BackstageViewControl Backstage;
        internal torneTec.Common.Windows.Frame.Views.FrameLayoutManager LayoutManager;
        internal DevExpress.Xpf.Docking.LayoutGroup LayoutManagerLayoutGroup;
        internal torneTec.Common.Windows.Frame.Views.GroupContentSelector GroupContentSelector;
        internal DevExpress.Xpf.Docking.LayoutPanel LayoutManagerLayoutPanel;
        internal torneTec.Common.Windows.Frame.Views.FrameLayoutManager DocumentLayoutManager;
        internal DevExpress.Xpf.Docking.LayoutGroup RootLayoutGroup2;
        internal DevExpress.Xpf.Docking.DocumentGroup WorkingArea;
        internal DevExpress.Xpf.Docking.TabbedGroup DefaultGroup;
        internal DevExpress.Xpf.Docking.DocumentGroup WorkingAreaSimple;
        internal DevExpress.Xpf.Docking.TabbedGroup DefaultGroupSimple;
        internal DevExpress.Xpf.Bars.BarContainerControl NavigationBarContainer;
        internal DevExpress.Xpf.Bars.Bar NavigationBar;
        internal DevExpress.Xpf.Ribbon.RibbonStatusBarControl StatusBar;
        internal System.Windows.Controls.Border FullScreenButtonBorder;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/NXFrame;component/views/mainwindow.xaml", System.UriKind.Relative));
            BarManager = (DevExpress.Xpf.Bars.BarManager)FindName("BarManager");
            MyRibbon = (DevExpress.Xpf.Ribbon.RibbonControl)FindName("MyRibbon");
            Backstage = (DevExpress.Xpf.Ribbon.BackstageViewControl)FindName("Backstage");
            LayoutManager = (torneTec.Common.Windows.Frame.Views.FrameLayoutManager)FindName("LayoutManager");
            LayoutManagerLayoutGroup = (DevExpress.Xpf.Docking.LayoutGroup)FindName("LayoutManagerLayoutGroup");
            GroupContentSelector = (torneTec.Common.Windows.Frame.Views.GroupContentSelector)FindName("GroupContentSelector");
            LayoutManagerLayoutPanel = (DevExpress.Xpf.Docking.LayoutPanel)FindName("LayoutManagerLayoutPanel");
            DocumentLayoutManager = (torneTec.Common.Windows.Frame.Views.FrameLayoutManager)FindName("DocumentLayoutManager");
            RootLayoutGroup2 = (DevExpress.Xpf.Docking.LayoutGroup)FindName("RootLayoutGroup2");
            WorkingArea = (DevExpress.Xpf.Docking.DocumentGroup)FindName("WorkingArea");
            DefaultGroup = (DevExpress.Xpf.Docking.TabbedGroup)FindName("DefaultGroup");
            WorkingAreaSimple = (DevExpress.Xpf.Docking.DocumentGroup)FindName("WorkingAreaSimple");
            DefaultGroupSimple = (DevExpress.Xpf.Docking.TabbedGroup)FindName("DefaultGroupSimple");
            NavigationBarContainer = (DevExpress.Xpf.Bars.BarContainerControl)FindName("NavigationBarContainer");
            NavigationBar = (DevExpress.Xpf.Bars.Bar)FindName("NavigationBar");
            StatusBar = (DevExpress.Xpf.Ribbon.RibbonStatusBarControl)FindName("StatusBar");
            FullScreenButtonBorder = (System.Windows.Controls.Border)FindName("FullScreenButtonBorder");
        }
    }
}
