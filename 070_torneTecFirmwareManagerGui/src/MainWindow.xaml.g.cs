// Generated for MainWindow.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.FirmwareManager.Gui
{
    partial class MainWindow : System.Windows.Window
    {
        internal DevExpress.Xpf.Ribbon.BackstageViewControl BackstageViewControl;
        internal DevExpress.Xpf.Ribbon.RibbonPageGroup PageGroupMode;
        internal DevExpress.Xpf.Bars.BarButtonItem UpdateModeButton;
        internal DevExpress.Xpf.Bars.BarButtonItem RepairModeButton;
        internal DevExpress.Xpf.Ribbon.RibbonPageGroup PageGroupPlatformManagement;
        internal DevExpress.Xpf.Bars.BarButtonItem RegisterPlatformButton;
        internal DevExpress.Xpf.Bars.BarButtonItem ManagePlatformsButton;
        internal DevExpress.Xpf.Bars.BarButtonItem RefreshPlatformsButton;
        internal DevExpress.Xpf.Bars.BarButtonItem RefreshInterfacesButton;
        internal DevExpress.Xpf.Bars.BarButtonItem ClearSystemButton;
        internal DevExpress.Xpf.Bars.BarButtonItem CreateSupportInfoButton;
        internal DevExpress.Xpf.Ribbon.RibbonPageGroup PageGroupControlBar;
        internal DevExpress.Xpf.Bars.BarSplitButtonItem SwitchControlBarsButton;
        internal System.Windows.Controls.Primitives.StatusBarItem statusBarText;
        internal System.Windows.Controls.Grid statusGrid;
        internal System.Windows.Controls.TextBlock statusTextBlock;
        internal System.Windows.Controls.Grid WorkingArea;
        internal DevExpress.Xpf.Docking.DockLayoutManager DockLayoutManager1;
        internal DevExpress.Xpf.Docking.LayoutGroup LayoutGroup1;
        internal DevExpress.Xpf.Docking.LayoutGroup LayoutGroup2;
        internal DevExpress.Xpf.Docking.LayoutGroup LayoutGroup4;
        internal DevExpress.Xpf.Docking.LayoutPanel NavigatorPanel;
        internal System.Windows.Forms.Integration.WindowsFormsHost NavigatorHost;
        internal DevExpress.Xpf.Docking.LayoutPanel PropertiesPanel;
        internal System.Windows.Forms.Integration.WindowsFormsHost PropertyGridHost;
        internal DevExpress.Xpf.Docking.LayoutGroup LayoutGroup5;
        internal DevExpress.Xpf.Docking.LayoutPanel FirmwarePanel;
        internal System.Windows.Controls.Button BrowseButton;
        internal System.Windows.Controls.ComboBox ComboBoxCurrentArchive;
        internal System.Windows.Controls.Grid UpdateHost;
        internal DevExpress.Xpf.Docking.LayoutGroup LayoutGroup3;
        internal DevExpress.Xpf.Docking.LayoutPanel LogPanel;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.FirmwareManager.Gui;component/mainwindow.xaml", System.UriKind.Relative));
            BackstageViewControl = (DevExpress.Xpf.Ribbon.BackstageViewControl)FindName("BackstageViewControl");
            PageGroupMode = (DevExpress.Xpf.Ribbon.RibbonPageGroup)FindName("PageGroupMode");
            UpdateModeButton = (DevExpress.Xpf.Bars.BarButtonItem)FindName("UpdateModeButton");
            RepairModeButton = (DevExpress.Xpf.Bars.BarButtonItem)FindName("RepairModeButton");
            PageGroupPlatformManagement = (DevExpress.Xpf.Ribbon.RibbonPageGroup)FindName("PageGroupPlatformManagement");
            RegisterPlatformButton = (DevExpress.Xpf.Bars.BarButtonItem)FindName("RegisterPlatformButton");
            ManagePlatformsButton = (DevExpress.Xpf.Bars.BarButtonItem)FindName("ManagePlatformsButton");
            RefreshPlatformsButton = (DevExpress.Xpf.Bars.BarButtonItem)FindName("RefreshPlatformsButton");
            RefreshInterfacesButton = (DevExpress.Xpf.Bars.BarButtonItem)FindName("RefreshInterfacesButton");
            ClearSystemButton = (DevExpress.Xpf.Bars.BarButtonItem)FindName("ClearSystemButton");
            CreateSupportInfoButton = (DevExpress.Xpf.Bars.BarButtonItem)FindName("CreateSupportInfoButton");
            PageGroupControlBar = (DevExpress.Xpf.Ribbon.RibbonPageGroup)FindName("PageGroupControlBar");
            SwitchControlBarsButton = (DevExpress.Xpf.Bars.BarSplitButtonItem)FindName("SwitchControlBarsButton");
            statusBarText = (System.Windows.Controls.Primitives.StatusBarItem)FindName("statusBarText");
            statusGrid = (System.Windows.Controls.Grid)FindName("statusGrid");
            statusTextBlock = (System.Windows.Controls.TextBlock)FindName("statusTextBlock");
            WorkingArea = (System.Windows.Controls.Grid)FindName("WorkingArea");
            DockLayoutManager1 = (DevExpress.Xpf.Docking.DockLayoutManager)FindName("DockLayoutManager1");
            LayoutGroup1 = (DevExpress.Xpf.Docking.LayoutGroup)FindName("LayoutGroup1");
            LayoutGroup2 = (DevExpress.Xpf.Docking.LayoutGroup)FindName("LayoutGroup2");
            LayoutGroup4 = (DevExpress.Xpf.Docking.LayoutGroup)FindName("LayoutGroup4");
            NavigatorPanel = (DevExpress.Xpf.Docking.LayoutPanel)FindName("NavigatorPanel");
            NavigatorHost = (System.Windows.Forms.Integration.WindowsFormsHost)FindName("NavigatorHost");
            PropertiesPanel = (DevExpress.Xpf.Docking.LayoutPanel)FindName("PropertiesPanel");
            PropertyGridHost = (System.Windows.Forms.Integration.WindowsFormsHost)FindName("PropertyGridHost");
            LayoutGroup5 = (DevExpress.Xpf.Docking.LayoutGroup)FindName("LayoutGroup5");
            FirmwarePanel = (DevExpress.Xpf.Docking.LayoutPanel)FindName("FirmwarePanel");
            BrowseButton = (System.Windows.Controls.Button)FindName("BrowseButton");
            ComboBoxCurrentArchive = (System.Windows.Controls.ComboBox)FindName("ComboBoxCurrentArchive");
            UpdateHost = (System.Windows.Controls.Grid)FindName("UpdateHost");
            LayoutGroup3 = (DevExpress.Xpf.Docking.LayoutGroup)FindName("LayoutGroup3");
            LogPanel = (DevExpress.Xpf.Docking.LayoutPanel)FindName("LogPanel");
        }
    }
}
