/*
 * A tool strip with four image buttons that switch the owning grid between view modes and keep the
 * buttons' check marks in step with the grid's current mode. The constructor builds the buttons,
 * subscribes to the grid's selected-object event, and then restores a saved mode through the
 * grid's read settings service if there is one. A click maps the pressed button to a mode and
 * routes it through the ViewMode setter. The setter writes the mode to the grid, refreshes the
 * check marks, asks the grid core to apply the mode and then raises ViewModeChanged. The click
 * then saves the mode through the write settings service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Visualization.PropertyGrid.Properties;

namespace torneTec.Visualization.PropertyGrid
{
    [DesignerCategory("")]
    internal class CommonToolBar : ToolStrip, IPropertyGridCommonToolBar
    {
        private ToolStripButton collapseAllButton;
        private ToolStripButton expandAllButton;
        private ToolStripButton quickAccessButton;
        private ToolStripButton showTopLevelButton;

        public CommonToolBar(XGrid grid)
        {
            // Initialize must run first, because the lines below touch quickAccessButton and
            // LoadViewModeSetting may set the check state of all four buttons.
            this.Initialize();

            this.GripStyle = ToolStripGripStyle.Hidden;

            this.Grid = grid;
            this.Name = "Common Toolbar";
            // Overrides the hidden default set in Initialize, so the button shows only when the
            // grid reports quick access as available.
            this.quickAccessButton.Visible = this.Grid.QuickAccessAvailable;
            this.Grid.SelectedObjectChanged += Core_SelectedObjectChanged;

            // Runs last because the ViewMode setter it may call needs Grid and the buttons in
            // place. With no read service the grid keeps its own mode and the check marks are not
            // refreshed here.
            this.LoadViewModeSetting();
        }

        /// <summary>
        /// Reads the grid's mode into the check marks again whenever the grid's selected object
        /// changes.
        /// </summary>
        public void Core_SelectedObjectChanged(object? sender, EventArgs eventArgs)
        {
            this.UpdateViewModeButtonState();
        }

        public event EventHandler ViewModeChanged;

        /// <summary>
        /// The mode is stored on the grid, not here. Setting it always refreshes the check marks
        /// and raises the change notifications, even when the value is unchanged.
        /// </summary>
        public ViewMode ViewMode
        {
            get { return this.Grid.ViewMode; }
            set
            {
                this.Grid.ViewMode = value;
                this.UpdateViewModeButtonState();
                this.OnViewModeChanged();
            }
        }

        public XGrid Grid { get; private set; }

        /// <summary>
        /// The buttons are added in the order quick access, top level, expand all, collapse all.
        /// Each uses CheckOnClick, but the click handler goes through UpdateViewModeButtonState and
        /// overwrites whatever toggle CheckOnClick made. The buttons therefore act like radio
        /// buttons, and clicking the checked one leaves it checked.
        /// </summary>
        internal void Initialize()
        {
            this.quickAccessButton = new ToolStripButton
            {
                DisplayStyle = ToolStripItemDisplayStyle.Image,
                Image = Resources.quick,
                CheckOnClick = true,
                CheckState = CheckState.Checked,
            };
            this.quickAccessButton.Click += this.ToolBarButton_Clicked;
            this.quickAccessButton.ToolTipText = Resources.ToolTipQuickAccess;
            this.quickAccessButton.Visible = false;
            this.quickAccessButton.Text = "Quick access";
            this.quickAccessButton.Name = "Quick access";

            this.showTopLevelButton = new ToolStripButton
            {
                DisplayStyle = ToolStripItemDisplayStyle.Image,
                Image = Resources.toplevel,
                CheckOnClick = true,
            };
            this.showTopLevelButton.Click += this.ToolBarButton_Clicked;
            this.showTopLevelButton.ToolTipText = Resources.ToolTipTopLevel;
            this.showTopLevelButton.Text = "Show top level";
            this.showTopLevelButton.Name = "Show top level";

            this.collapseAllButton = new ToolStripButton
            {
                DisplayStyle = ToolStripItemDisplayStyle.Image,
                Image = Resources.collapse,
                CheckOnClick = true,
            };
            this.collapseAllButton.Click += this.ToolBarButton_Clicked;
            this.collapseAllButton.ToolTipText = Resources.ToolTipCollapseAll;
            this.collapseAllButton.Text = "Collapse all";
            this.collapseAllButton.Name = "Collapse all";

            this.expandAllButton = new ToolStripButton
            {
                DisplayStyle = ToolStripItemDisplayStyle.Image,
                Image = Resources.expandall,
                CheckOnClick = true,
            };
            this.expandAllButton.Click += this.ToolBarButton_Clicked;
            this.expandAllButton.ToolTipText = Resources.ToolTipExpandAll;
            this.expandAllButton.Text = "Expand all";
            this.expandAllButton.Name = "Expand all";

            this.Items.AddRange([this.quickAccessButton, this.showTopLevelButton, this.expandAllButton, this.collapseAllButton]);
        }

        /// <summary>
        /// A sender that matches no button leaves the mode untouched, but the current mode is still
        /// saved.
        /// </summary>
        private void ToolBarButton_Clicked(object? sender, EventArgs e)
        {
            if (sender == this.collapseAllButton)
                this.ViewMode = ViewMode.CollapseAll;
            else if (sender == this.expandAllButton)
                this.ViewMode = ViewMode.ExpandAll;
            else if (sender == this.showTopLevelButton)
                this.ViewMode = ViewMode.ShowTopLevel;
            else if (sender == this.quickAccessButton)
                this.ViewMode = ViewMode.AutoHide;

            this.SaveViewModeSetting();
        }

        /// <summary>
        /// Clears all four buttons first and then checks at most one. A mode outside the four cases
        /// leaves every button unchecked.
        /// </summary>
        private void UpdateViewModeButtonState()
        {
            this.quickAccessButton.CheckState = CheckState.Unchecked;
            this.showTopLevelButton.CheckState = CheckState.Unchecked;
            this.expandAllButton.CheckState = CheckState.Unchecked;
            this.collapseAllButton.CheckState = CheckState.Unchecked;

            switch (this.ViewMode)
            {
                case ViewMode.AutoHide:
                    this.quickAccessButton.CheckState = CheckState.Checked;
                    break;

                case ViewMode.ShowTopLevel:
                    this.showTopLevelButton.CheckState = CheckState.Checked;
                    break;

                case ViewMode.ExpandAll:
                    this.expandAllButton.CheckState = CheckState.Checked;
                    break;

                case ViewMode.CollapseAll:
                    this.collapseAllButton.CheckState = CheckState.Checked;
                    break;
            }
        }

        /// <summary>
        /// The grid core applies the mode before subscribers are notified, so ViewModeChanged
        /// handlers run only after Core.UpdateViewMode has returned.
        /// </summary>
        protected internal void OnViewModeChanged()
        {
            this.Grid.Core.UpdateViewMode();

            if (this.ViewModeChanged != null)
            {
                this.ViewModeChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Unhooks from the grid's event so that the grid holds no delegate back to this disposed
        /// toolbar, then drops the reference.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.Grid != null)
                {
                    this.Grid.SelectedObjectChanged -= this.Core_SelectedObjectChanged;
                    this.Grid = null;
                }
            }

            base.Dispose(disposing);
        }

        private void SaveViewModeSetting()
        {
            var writeSettingsService = this.Grid.WriteSettingsService;
            if (writeSettingsService != null)
            {
                // Stored as an Int32 under section "XGrid", key "ViewMode", which is the same pair
                // LoadViewModeSetting reads back.
                writeSettingsService.WriteInt32("XGrid", "ViewMode", (int)this.ViewMode);
            }
        }

        private void LoadViewModeSetting()
        {
            var readSettingsService = this.Grid.ReadSettingsService;
            if (readSettingsService != null)
            {
                // Passes ShowTopLevel as the default value and assigns through the ViewMode
                // setter, so the grid, the check marks and ViewModeChanged all follow the loaded
                // value.
                this.ViewMode = (ViewMode)readSettingsService.ReadInt32("XGrid", "ViewMode", (int)ViewMode.ShowTopLevel);
            }
        }
    }
}
