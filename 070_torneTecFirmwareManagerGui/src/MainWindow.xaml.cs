/*
 * Main window code-behind: the static constructor makes three DevExpress bar link types render
 * through custom link controls, the constructor hands the window to the workspace singleton, and
 * the ribbon backstage handlers hide the working area while clearing the dock-item help context
 * ID. With that ID at 0, help requested during the backstage falls back to the contents page
 * unless a mouse context ID is set.
 */
using DevExpress.Xpf.Bars;
using System;
using System.Windows;
using Application = System.Windows.Application;

namespace torneTec.FirmwareManager.Gui
{

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Runs once before the first window is built, so the registrations are in place before
        /// InitializeComponent creates any bar links.
        /// </summary>
        static MainWindow()
        {
            BarItemLinkControlCreator.Default.RegisterObject(typeof(DevExpress.Xpf.Bars.BarButtonItemLink), typeof(torneTec.FirmwareManager.Gui.Controls.CustomBarButtonItemLinkControl), link => new torneTec.FirmwareManager.Gui.Controls.CustomBarButtonItemLinkControl((DevExpress.Xpf.Bars.BarButtonItemLink)link));
            BarItemLinkControlCreator.Default.RegisterObject(typeof(DevExpress.Xpf.Bars.BarSplitButtonItemLink), typeof(torneTec.FirmwareManager.Gui.Controls.CustomBarSplitButtonItemLinkControl), link => new torneTec.FirmwareManager.Gui.Controls.CustomBarSplitButtonItemLinkControl((DevExpress.Xpf.Bars.BarSplitButtonItemLink)link));
            BarItemLinkControlCreator.Default.RegisterObject(typeof(DevExpress.Xpf.Bars.BarCheckItemLink), typeof(torneTec.FirmwareManager.Gui.Controls.CustomBarCheckItemLinkControl), link => new torneTec.FirmwareManager.Gui.Controls.CustomBarCheckItemLinkControl((DevExpress.Xpf.Bars.BarCheckItemLink)link));
        }

        /// <summary>
        /// Dock-item help ID saved while the backstage is open; 0 until the backstage is first
        /// opened.
        /// </summary>
        private int _lastActiveDockItemContextId = 0;

        /// <summary>
        /// Constructor
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            Workspace.Instance.SetView(this);
        }

        private void RibbonControl_BackstageOpened(object sender, EventArgs e)
        {
            WorkingArea.Visibility = Visibility.Hidden;
            _lastActiveDockItemContextId = HelpManager.DockItemHelpContextId;
            HelpManager.DockItemHelpContextId = 0;
        }

        private void RibbonControl_BackstageClosed(object sender, EventArgs e)
        {
            WorkingArea.Visibility = Visibility.Visible;
            // Writes the saved ID back, overwriting any value set while the backstage was open.
            HelpManager.DockItemHelpContextId = _lastActiveDockItemContextId;
        }
    }
}
