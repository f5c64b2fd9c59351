/*
 * Maps the frame's window view models onto DevExpress dock panels and translates between the
 * frame's window states and dock item states, floating groups and document groups. A main instance
 * can be paired with a second instance through SetDocumentDockLayoutManager. Lookups, the working
 * area and document placement calls then fall back to or forward to that second instance. Until
 * InitializeLayout runs, requested window states and document placements are only buffered in
 * fields and replayed afterwards, so InitializeLayout needs a WindowManager data context first.
 * Layouts are saved to and restored from view-set streams, with a guard flag set during restores,
 * and floating document positions travel as short text strings through the nested WindowPlacement
 * type. Active window changes flow both ways between the ActiveWindow property, the window manager
 * and the active dock item.
 */
namespace torneTec.Common.Windows.Frame.Views
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Threading;

    using torneTec.Common.Windows.Frame.ComponentModel;
    using torneTec.Common.Windows.Frame.Interop;
    using torneTec.Common.Windows.Frame.Utilities;
    using torneTec.Common.Windows.Frame.ViewModels;
    using FrameComponent = torneTec.Common.FrameComponent;

    using DevExpress.Xpf.Bars;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Core.Serialization;
    using DevExpress.Xpf.Docking;
    using DevExpress.Xpf.Docking.Base;
    using DevExpress.Xpf.Docking.Platform;
    using DevExpress.Xpf.Layout.Core;

    /// <summary>
    /// Derived <see cref="DockLayoutManager"/> class.
    /// </summary>
    internal class FrameLayoutManager : DockLayoutManager, IWindowLayoutManager
    {
        /// <summary>
        /// Represents the backing store for the <see cref="ActiveWindow"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ActiveWindowProperty = DependencyProperty.RegisterAttached(
            nameof(ActiveWindow),
            typeof(WindowViewModel),
            typeof(FrameLayoutManager),
            new FrameworkPropertyMetadata(null, OnActiveWindowPropertyChanged));

        /// <summary>
        /// Represents the backing store for the <see cref="Updating"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty UpdatingProperty = DependencyProperty.Register(
            nameof(Updating),
            typeof(bool),
            typeof(FrameLayoutManager),
            new FrameworkPropertyMetadata(false, OnUpdatingPropertyChanged));

        #region Fields

        /// <summary>
        /// Identifier of default tabbed group.
        /// </summary>
        private const string DefaultTabbedGroupName = "DefaultGroup";

        /// <summary>
        /// Identifier of working area.
        /// </summary>
        private const string WorkingAreaName = "WorkingArea";

        /// <summary>
        /// Identifier of default tabbed group.
        /// </summary>
        private const string DefaultTabbedGroupNameSimple = "DefaultGroupSimple";

        /// <summary>
        /// Identifier of working area.
        /// </summary>
        private const string WorkingAreaNameSimple = "WorkingAreaSimple";

        /// <summary>
        /// Undefined rectangle used for intialization.
        /// </summary>
        private static readonly System.Drawing.Rectangle UndefinedRectangle = new System.Drawing.Rectangle(-1, -1, 0, 0);

        /// <summary>
        /// Window placements.
        /// </summary>
        private readonly Dictionary<string, WindowPlacement> windowPlacements = new Dictionary<string, WindowPlacement>();

        /// <summary>
        /// Save window states (only available before layout has been initialized).
        /// </summary>
        private readonly Dictionary<WindowViewModel, FrameComponent.WindowState> windowStates = new Dictionary<WindowViewModel, FrameComponent.WindowState>();

        /// <summary>
        /// Flag indicating whether updating for floating window titles is running.
        /// </summary>
        private bool isUpdatingFloatingWindowTitles;

        /// <summary>
        /// True while ReloadLayout or RestoreCurrentLayoutInternal restores a layout from a stream;
        /// EnsureParent does nothing while it is set, so panels are not re-docked in the middle of
        /// a restore.
        /// </summary>
        private bool isInRestoreLayout;

        /// <summary>
        /// Tabbed group in docking hierarchy.
        /// </summary>
        private TabbedGroup tabbedGroup;

        /// <summary>
        /// Placement string passed to ShowDocumentWindows before the layout was initialized;
        /// InitializeLayout replays it once and resets it to empty, which is also the value meaning
        /// nothing is pending.
        /// </summary>
        private string lastLayout = string.Empty;
        /// <summary>
        /// Second layout manager that holds the document panels when set; FindLayoutItem,
        /// WorkingArea, ShowDocumentWindows, GetRelativeDocumentPlacement and other members also
        /// look there or forward to it. Null means this instance handles documents itself.
        /// </summary>
        private FrameLayoutManager documentLayoutManager;
        /// <summary>
        /// Set by InitializeLayout, on this instance and on the document layout manager. While
        /// false, SetWindowState only buffers states, ShowDocumentWindows only remembers its input,
        /// and GetRelativeDocumentPlacement returns null.
        /// </summary>
        private bool layoutInitialized;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes static members of the <see cref="FrameLayoutManager"/> class.
        /// </summary>
        static FrameLayoutManager()
        {
            // Routes every change of the inherited active dock item on this type through
            // OnActiveDockItemPropertyChanged, which keeps ActiveWindow in step with what the user
            // activates.
            ActiveDockItemProperty.OverrideMetadata(typeof(FrameLayoutManager), new FrameworkPropertyMetadata(null, OnActiveDockItemPropertyChanged));
            // The class handlers are registered on DockLayoutManager rather than on this derived
            // type, so they apply to every docking manager instance in the process, including ones
            // of other derived types.
            EventManager.RegisterClassHandler(
                typeof(DockLayoutManager),
                DXSerializer.AllowPropertyEvent,
                new AllowPropertyEventHandler(
                    (d, e) =>
                        {
                            // Any property named WindowRestoreBounds is excluded from layout
                            // serialization and the event is marked handled, so the restore bounds
                            // of floating windows are not written to saved layouts.
                            if (e.Property.Name == "WindowRestoreBounds")
                            {
                                e.Allow = false;
                                e.Handled = true;
                            }
                        }));
            EventManager.RegisterClassHandler(
                typeof(DockLayoutManager),
                DXSerializer.BeforeLoadLayoutEvent,
                new BeforeLoadLayoutEventHandler(
                    (d, e) =>
                    {
                        // Before a layout is loaded, the restore bounds of each existing float
                        // group are reset to an empty rect, so values from the current session do
                        // not carry into the loaded layout. The cast expects each float group's
                        // serialization info to be a FloatGroupSerializationInfo.
                        foreach (FloatGroup g in ((DockLayoutManager)d).FloatGroups)
                        {
                            ((FloatGroupSerializationInfo)g.SerializationInfo).WindowRestoreBounds = System.Windows.Rect.Empty;
                        }
                    }));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrameLayoutManager"/> class.
        /// </summary>
        public FrameLayoutManager()
        {
            // The closing handler is static and uses only its event arguments. It asks each
            // document in the closing item to confirm and can cancel the close.
            this.DockItemClosing += OnLayoutManagerDockItemClosing;
            // Each completed dock operation schedules a refresh of the floating window titles,
            // since docking can move items into or out of floating windows.
            this.DockOperationCompleted += this.OnLayoutManagerDockOperationCompleted;
            // Context menus are adjusted per item before they show. The item selector gets
            // tooltips and images; item menus get renamed, removed or added commands.
            this.ShowingMenu += this.OnShowingContextMenu;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the active window view model.
        /// </summary>
        public WindowViewModel ActiveWindow
        {
            get => this.GetValue(ActiveWindowProperty) as WindowViewModel;
            // Setting a new value runs OnActiveWindowPropertyChanged. That handler activates the
            // panel of the window manager's active window and does not read the value passed here.
            set => this.SetValue(ActiveWindowProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether it is updating.
        /// </summary>
        public bool Updating
        {
            get => (bool)this.GetValue(UpdatingProperty);
            // Changing the value locks (true) or unlocks (false) layout updates through
            // OnUpdatingPropertyChanged. Setting the same value again does nothing, so each lock
            // is released by one switch back to false.
            set => this.SetValue(UpdatingProperty, value);
        }

        /// <summary>
        /// Gets or sets the tabbed group.
        /// </summary>
        internal TabbedGroup DefaultTabbedGroup
        {
            get
            {
                // The group is resolved once and cached. Later calls return the cached group even
                // if it has since been renamed or moved, until the setter replaces it.
                if (this.tabbedGroup == null)
                {
                    var tabbedGroupName = DefaultTabbedGroupName;
                    // The group name depends on the window manager's CanSerializeWorkingArea flag:
                    // true selects the Simple name. This dereferences WindowManager, so the data
                    // context must be a WindowManager.
                    if (this.WindowManager.CanSerializeWorkingArea)
                    {
                        tabbedGroupName = DefaultTabbedGroupNameSimple;
                    }

                    // Items are searched in GetLayoutItems order. A group in the main layout tree
                    // therefore wins over floating, auto-hidden, closed, decomposed or hidden
                    // items of the same name.
                    var group = this.GetLayoutItems().FirstOrDefault(g => g.Name == tabbedGroupName);
                    if (group != null)
                    {
                        this.tabbedGroup = group as TabbedGroup;
                        if (this.tabbedGroup == null)
                        {
                            // An item that holds the reserved name but is not a tabbed group loses
                            // its name. This lookup and later ones then skip it, and a fresh group
                            // is created below.
                            group.Name = null;
                        }
                        else if (this.tabbedGroup.IsAutoHidden || this.tabbedGroup.IsFloating || this.tabbedGroup.IsClosed || !this.tabbedGroup.IsVisible)
                        {
                            // A found group that is auto-hidden, floating, closed or not visible
                            // is docked back to the bottom of the layout root before it is cached
                            // and returned.
                            this.DockController.Dock(this.tabbedGroup, this.LayoutRoot, DockType.Bottom);
                        }
                    }

                    if (this.tabbedGroup == null)
                    {
                        this.tabbedGroup = this.CreateTabbedGroup();
                        this.tabbedGroup.Name = tabbedGroupName;
                        // DestroyOnClosingChildren is false, so the group survives when its last
                        // panel closes and the cached reference stays in the layout;
                        // CloseEmptyWindows also skips groups with this flag false.
                        this.tabbedGroup.DestroyOnClosingChildren = false;

                        this.DockController.Dock(this.tabbedGroup, this.LayoutRoot, DockType.Bottom);
                    }
                }

                return this.tabbedGroup;
            }
            // InitializeLayout uses the setter to hand the main manager's group to the document
            // layout manager, so both managers dock tool windows into the same group.
            set => this.tabbedGroup = value;
        }

        /// <summary>
        /// Gets the workplace.
        /// </summary>
        internal DocumentGroup WorkingArea
        {
            get
            {
                // Unlike the tabbed group, the working area is not cached. Each access searches
                // again by name, first in this manager and then in the document layout manager.
                DocumentGroup workingArea = null;

                var workingAreaName = WorkingAreaName;
                // Same naming rule as the default tabbed group: CanSerializeWorkingArea selects
                // the Simple name.
                if (this.WindowManager.CanSerializeWorkingArea)
                {
                    workingAreaName = WorkingAreaNameSimple;
                }

                var wa = this.GetLayoutItems().FirstOrDefault(g => g.Name == workingAreaName);
                if (wa == null && this.documentLayoutManager != null)
                {
                    wa = this.documentLayoutManager.GetLayoutItems().FirstOrDefault(g => g.Name == workingAreaName);
                }

                if (wa != null)
                {
                    workingArea = wa as DocumentGroup;
                    if (workingArea == null)
                    {
                        // An item holding the name that is not a document group is renamed to
                        // null, and a new working area is created below.
                        wa.Name = null;
                    }
                    else if (workingArea.IsAutoHidden || workingArea.IsFloating || workingArea.IsClosed)
                    {
                        // An auto-hidden, floating or closed working area is docked back at the
                        // top of this manager's layout root. Visibility is not checked here,
                        // unlike the default tabbed group.
                        this.DockController.Dock(workingArea, this.LayoutRoot, DockType.Top);
                    }
                }

                if (workingArea == null)
                {
                    // The new group gets the working area name, so later accesses find it by name.
                    workingArea = this.DockController.AddDocumentGroup(DockType.Top);
                    workingArea.Name = workingAreaName;
                    // These settings keep the working area in place when it is empty. It stays
                    // shown, and CloseEmptyWindows never closes it because that method only closes
                    // groups with DestroyOnClosingChildren set.
                    workingArea.DestroyOnClosingChildren = false;
                    workingArea.ShowWhenEmpty = true;
                }

                return workingArea;
            }
        }

        /// <summary>
        /// Gets the window manager.
        /// </summary>
        private WindowManager WindowManager => this.DataContext as WindowManager;

        #endregion Properties

        #region Methods

        /// <summary>
        /// Sets the main dock layout manager which manages the document dock items.
        /// </summary>
        /// <param name="documentLayoutManager">Main dock layout manager.</param>
        public void SetDocumentDockLayoutManager(FrameLayoutManager documentLayoutManager)
        {
            // Only stores the reference and moves no items. InitializeLayout later marks that
            // manager initialized and gives it this manager's default tabbed group.
            this.documentLayoutManager = documentLayoutManager;
        }

        /// <summary>
        /// Ensures that the window is placed in the correct group.
        /// </summary>
        /// <param name="viewModel">Window view model.</param>
        public void EnsureParent(WindowViewModel viewModel)
        {
            // Skipped without a data context and during a layout restore, while panels may be
            // briefly detached.
            if (this.DataContext != null && !this.isInRestoreLayout)
            {
                if (this.FindLayoutItem(viewModel) is LayoutPanel panel)
                {
                    var parentName = panel.ParentName;

                    var parent = this.GetLayoutItems().FirstOrDefault(panelItem => panelItem.Name == parentName);
                    // Only a tool window panel that is closed, has no parent, and whose remembered
                    // parent name matches no current item is re-docked. A closed panel whose old
                    // parent still exists is left alone.
                    if (viewModel is ToolWindowViewModel && panel.Parent == null && panel.Closed && parent == null)
                    {
                        // Docking uses the panel's own manager; if the panel has no manager, the
                        // call is skipped.
                        panel.GetDockLayoutManager()?.DockController.Dock(panel);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the current layout.
        /// </summary>
        /// <param name="viewSet">View set.</param>
        public void SaveCurrentLayout(ViewSet viewSet)
        {
            if (viewSet != null)
            {
                if (viewSet is IViewSetInternal viewSetInternal)
                {
                    // The view set's stream is truncated first, so a shorter layout leaves no
                    // bytes of an older, longer one at its end. View sets that are not
                    // IViewSetInternal are ignored.
                    var stream = viewSetInternal.CurrentLayout;
                    stream.SetLength(0);
                    this.SaveLayoutToStream(stream);
                }
            }
        }

        /// <summary>
        /// Saves current window placements.
        /// </summary>
        public void SaveWindowPlacements()
        {
            // The dictionary is rebuilt from scratch, keyed by panel name, and holds only floating
            // document panels. Docked panels get no entry, so GetDocumentGroup sends them to the
            // working area. A repeated panel name keeps the last placement seen.
            this.windowPlacements.Clear();
            var values = this.GetLayoutItems().OfType<DocumentPanel>();
            foreach (DocumentPanel panel in values)
            {
                WindowPlacement placement = new WindowPlacement(this, panel);
                if (placement.IsFloating)
                {
                    this.windowPlacements[panel.Name] = placement;
                }
            }
        }

        /// <summary>
        /// Gets the window state.
        /// </summary>
        /// <param name="viewModel">Window view model.</param>
        /// <returns>Window state.</returns>
        public FrameComponent.WindowState GetWindowState(WindowViewModel viewModel)
        {
            Guard.NotNull(viewModel, nameof(viewModel));
            // A window without a layout panel reports its default state, before or after
            // initialization.
            if (!(this.FindLayoutItem(viewModel) is LayoutPanel layoutPanel))
            {
                return viewModel.DefaultWindowState;
            }

            // Before initialization, a state buffered by SetWindowState takes precedence over the
            // panel's current dock state.
            if (!this.layoutInitialized && this.windowStates.ContainsKey(viewModel))
            {
                return this.windowStates[viewModel];
            }

            switch (layoutPanel.DockItemState)
            {
                case DockItemState.AutoHidden:
                    return FrameComponent.WindowState.AutoHidden;

                case DockItemState.Floating:
                    return FrameComponent.WindowState.Floating;

                case DockItemState.Closed:
                    return FrameComponent.WindowState.Closed;

                // A docked panel counts as Document only when its direct parent is a document
                // group. A panel docked anywhere else, including inside a tabbed group, is
                // DockedFixed.
                case DockItemState.Docked:
                    var parent = layoutPanel.Parent;
                    if (parent != null && parent.ItemType == LayoutItemType.DocumentPanelGroup)
                    {
                        return FrameComponent.WindowState.Document;
                    }

                    return FrameComponent.WindowState.DockedFixed;

                // Any other dock item state falls back to the view model's default state.
                default:
                    return viewModel.DefaultWindowState;
            }
        }

        /// <summary>
        /// Sets the window state.
        /// </summary>
        /// <param name="viewModel">Window view model.</param>
        /// <param name="windowState">Window state.</param>
        public void SetWindowState(WindowViewModel viewModel, FrameComponent.WindowState windowState)
        {
            Guard.NotNull(viewModel, nameof(viewModel));
            // Before initialization the request is only buffered, overwriting any earlier request
            // for the same view model. InitializeLayout replays the buffered states in one pass.
            if (!this.layoutInitialized)
            {
                this.windowStates[viewModel] = windowState;
                return;
            }

            // A request for the state the window already has does nothing, so replayed states and
            // repeated commands cause no extra dock operations.
            if (this.GetWindowState(viewModel) == windowState)
            {
                return;
            }

            if (!(this.FindLayoutItem(viewModel) is LayoutPanel layoutPanel))
            {
                return;
            }

            // Tool-window operations go through the panel's own manager, which may differ from
            // this one. A panel without a manager turns those calls into no-ops.
            var manager = layoutPanel.GetDockLayoutManager();
            switch (windowState)
            {
                case FrameComponent.WindowState.DockedFixed:
                    // DockedFixed only affects tool windows; other windows reach the outer break
                    // unchanged.
                    if (viewModel is ToolWindowViewModel)
                    {
                        // A closed panel with no parent is restored first, so it has a place in
                        // the layout before it is docked.
                        if (layoutPanel.Parent == null && layoutPanel.Closed)
                        {
                            manager?.DockController.Restore(layoutPanel);
                        }

                        var parent = layoutPanel.Parent;
                        // When the panel floats, its whole float group is docked, so other panels
                        // sharing that floating window move with it.
                        if (parent != null && parent.ItemType == LayoutItemType.FloatGroup)
                        {
                            manager?.DockController.Dock(layoutPanel.Parent);
                        }
                        else
                        {
                            manager?.DockController.Dock(layoutPanel);
                        }

                        break;
                    }

                    break;

                case FrameComponent.WindowState.Document:
                    // Document docking is done by this manager into the working area and needs
                    // both the view model and the panel to allow it; otherwise the request is
                    // ignored.
                    if (viewModel.CanBeDockedAsDocument && layoutPanel.AllowDockToDocumentGroup)
                    {
                        this.DockController.Dock(layoutPanel, this.WorkingArea, DockType.Fill);
                    }

                    break;

                case FrameComponent.WindowState.AutoHidden:
                    if (viewModel is ToolWindowViewModel)
                    {
                        var parent = layoutPanel.Parent;
                        // A tool window inside a tab group passes the whole tab group to Hide, so
                        // its sibling tabs go with it. A standalone panel has only its own
                        // AutoHidden flag set.
                        if (parent != null && parent.ItemType == LayoutItemType.TabPanelGroup)
                        {
                            manager?.DockController.Hide(layoutPanel.Parent);
                        }
                        else
                        {
                            layoutPanel.AutoHidden = true;
                        }
                    }

                    break;

                case FrameComponent.WindowState.Floating:
                    // Floating is handed to FloatWindow, which checks AllowFloat and picks the
                    // panel's own manager.
                    this.FloatWindow(viewModel);
                    break;

                case FrameComponent.WindowState.Closed:
                    (viewModel as ToolWindowViewModel)?.Close(false);
                    break;
            }
        }

        /// <summary>
        /// Reloads the layout.
        /// </summary>
        public void ReloadLayout()
        {
            // The current layout is saved to a memory stream and read straight back, rebuilding
            // the dock tree from its own serialized form. The restore flag keeps EnsureParent from
            // acting meanwhile.
            using (Stream stream = new MemoryStream())
            {
                this.isInRestoreLayout = true;
                this.SaveLayoutToStream(stream);
                if (stream.Length > 0)
                {
                    stream.Seek(0, SeekOrigin.Begin);
                    this.RestoreLayoutFromStream(stream);
                }

                this.isInRestoreLayout = false;
            }
        }

        /// <summary>
        /// Shows the document windows using the relative placement.
        /// </summary>
        /// <param name="relativePlacement">Window placement.</param>
        public void ShowDocumentWindows(string relativePlacement)
        {
            // In CanSerializeWorkingArea mode relative placements are neither applied here nor
            // produced by GetRelativeDocumentPlacement, which returns null in that mode.
            if (this.WindowManager.CanSerializeWorkingArea)
            {
                return;
            }

            if (!this.layoutInitialized)
            {
                // Before initialization only the latest string is kept; InitializeLayout calls
                // this method again with it.
                this.lastLayout = relativePlacement;

                return;
            }

            if (this.documentLayoutManager != null)
            {
                // With a document layout manager set, the whole operation runs on that manager,
                // where the document panels live.
                this.documentLayoutManager.ShowDocumentWindows(relativePlacement);
                return;
            }

            // BeginUpdate and EndUpdate bracket all the moves and restores below.
            BeginUpdate();

            string serializedLayout = null;
            IEnumerable<string> windowsToDock = null;

            // The input has the form windows~layout, where windows is a semicolon list of
            // sortKey,documentKey pairs. With exactly one tilde both halves are used. With none,
            // or more than one, the whole string is read as the window list and no layout is
            // restored. For example, 0,A;1,B~L docks A at index 0 and B at index 1, then restores
            // L.
            string[] documentSeparatorList = relativePlacement.Split('~');
            if (documentSeparatorList.Count() == 2)
            {
                windowsToDock = documentSeparatorList[0].Split(';');
                serializedLayout = documentSeparatorList[1];
            }
            else
            {
                windowsToDock = relativePlacement.Split(';');
            }

            if (!string.IsNullOrEmpty(relativePlacement))
            {
                var zOrders = new Dictionary<int, BaseLayoutItem>();
                var docks = new List<BaseLayoutItem>();
                var floats = new List<BaseLayoutItem>();
                var sortKeys = new Dictionary<BaseLayoutItem, int>();
                int counter = 0;

                // An entry is skipped silently if it does not split into exactly two parts, if its
                // key is not an integer, or if its document key matches no open document window or
                // no document panel.
                foreach (var sortWindow in windowsToDock)
                {
                    var sortDimensions = sortWindow.Split(',');

                    if (sortDimensions.Count() == 2)
                    {
                        if (int.TryParse(sortDimensions[0], out int windowSortKey))
                        {
                            var windowName = sortDimensions[1];
                            var windowItem = this.WindowManager.Windows.OfType<DocumentWindowViewModel>().
                                FirstOrDefault(windowItem => windowItem.DocumentKey == windowName);

                            if (windowItem != null)
                            {
                                // The panel is matched through the view model's LayoutPaneName,
                                // not through its document key.
                                DocumentPanel documentPanel = this.GetLayoutItems().OfType<DocumentPanel>().FirstOrDefault(panelItem => panelItem.Name == windowItem.LayoutPaneName);

                                if (documentPanel != null)
                                {
                                    // A floating panel records its parent under consecutive
                                    // counter keys 0, 1, 2 in input order, and its sort key is not
                                    // used. A docked panel keeps its sort key as its target index
                                    // in the working area.
                                    if (documentPanel.IsFloating)
                                    {
                                        zOrders[counter++] = documentPanel.Parent;
                                        floats.Add(documentPanel);
                                    }
                                    else
                                    {
                                        docks.Add(documentPanel);
                                        sortKeys[documentPanel] = windowSortKey;
                                    }
                                }
                            }
                        }
                    }
                }

                // Floating parents are brought to front in input order, so the last floating entry
                // in the string ends up on top.
                this.SetZOrder(zOrders);

                foreach (DocumentPanel doc in docks)
                {
                    var value = sortKeys[doc];
                    // Each move uses the panel's current index, so earlier moves shift the indexes
                    // seen by later ones. Both indexes must lie within the working area's items,
                    // or the panel stays put. For example, items [X,A,B] with pairs 0,A then 0,B:
                    // A moves from 1 to 0, giving [A,X,B], then B moves from 2 to 0, giving
                    // [B,A,X].
                    var currentKey = this.WorkingArea.Items.IndexOf(doc);

                    if (currentKey != value && currentKey >= 0 && currentKey < this.WorkingArea.Items.Count && value >= 0 && value < this.WorkingArea.Items.Count)
                    {
                        this.WorkingArea.Items.Move(currentKey, value);
                    }
                }

                if (docks.Count > 0)
                {
                    // The first docked panel in input order is activated, which is not always the
                    // one that ends up at index 0.
                    docks[0].IsActive = true;
                }
            }

            if (!string.IsNullOrEmpty(serializedLayout))
            {
                // The layout part may be Base64 or plain text. Text that fails IsBase64String is
                // encoded as UTF-8 and restored directly, which is the form
                // GetRelativeDocumentPlacement produces.
                if (IsBase64String(serializedLayout))
                {
                    using (var stream = new MemoryStream())
                    {
                        UserSettingsMethods.FromBase64String(stream, serializedLayout);
                        if (stream.Length > 0)
                        {
                            stream.Seek(0, SeekOrigin.Begin);
                            this.RestoreLayoutFromStream(stream);
                        }
                    }
                }
                else
                {
                    using (var reader = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(serializedLayout)))
                    {
                        if (reader.Length > 0)
                        {
                            reader.Seek(0, SeekOrigin.Begin);
                            this.RestoreLayoutFromStream(reader);
                        }
                    }
                }

                // Floating document groups left empty by the restore are closed. The working area
                // is kept because its DestroyOnClosingChildren is false.
                this.CloseEmptyWindows(this);

                // Only the first visible working-area item is considered. Its view model becomes
                // ActiveWindow; if it has none, the loop stops and the active window is unchanged.
                foreach (var item in this.WorkingArea.Items)
                {
                    if (item.IsVisible)
                    {
                        if (item.DataContext is not WindowViewModel newActiveWindow)
                        {
                            break;
                        }

                        this.ActiveWindow = newActiveWindow;
                        break;
                    }
                }
            }

            EndUpdate();
        }

        /// <summary>
        /// Gets the relative document placement.
        /// </summary>
        /// <param name="windows">Enumeration of document window names.</param>
        /// <returns>Placement.</returns>
        public string GetRelativeDocumentPlacement(IEnumerable<string> windows)
        {
            // Returns null before initialization and in CanSerializeWorkingArea mode, the same
            // cases in which ShowDocumentWindows ignores its input.
            if (!this.layoutInitialized || this.WindowManager.CanSerializeWorkingArea)
            {
                return null;
            }

            if (this.documentLayoutManager != null)
            {
                return this.documentLayoutManager.GetRelativeDocumentPlacement(windows);
            }

            string workingAreaPlacement = string.Empty;

            using (var stream = new MemoryStream())
            {
                stream.SetLength(0);
                this.SaveLayoutToStream(stream);
                workingAreaPlacement = UserSettingsMethods.ToBase64String(stream);
                stream.Position = 0;
                using (var sr = new StreamReader(stream))
                {
                    workingAreaPlacement = sr.ReadToEnd();
                }
            }

            // The result has an empty window list before the tilde and the layout saved as text
            // after it. ShowDocumentWindows therefore skips the window entries and restores only
            // the layout part.
            return $"{string.Empty}~{workingAreaPlacement}";
        }

        /// <summary>
        /// Gets the window placement.
        /// </summary>
        /// <param name="viewModel">Window view model.</param>
        /// <returns>Placement.</returns>
        public string GetWindowPlacement(DocumentWindowViewModel viewModel)
        {
            // Returns a WindowPlacement string such as 2:d for a docked panel, or null when the
            // view model has no document panel.
            var item = this.FindLayoutItem(viewModel) as DocumentPanel;
            if (item != null)
            {
                return new WindowPlacement(this, item).ToString();
            }

            return null;
        }

        /// <summary>
        /// Indicates whether the tool window is docked as document.
        /// </summary>
        /// <param name="viewModel">Tool window view model.</param>
        /// <returns>True, if docked as document.</returns>
        public bool IsDockedAsDocument(ToolWindowViewModel viewModel)
        {
            // A null or closed tool window is never reported as docked as a document, wherever its
            // panel sits.
            if (viewModel == null || viewModel.IsClosed)
            {
                return false;
            }

            var parent = this.FindLayoutItem(viewModel)?.Parent;

            return parent != null && parent.ItemType == LayoutItemType.DocumentPanelGroup;
        }

        /// <summary>
        /// Floats the window item.
        /// </summary>
        /// <param name="window">Window view model.</param>
        public void FloatWindow(WindowViewModel window)
        {
            var item = this.FindLayoutItem(window);
            if (item != null && item.AllowFloat)
            {
                // Floating goes through the item's own manager, with this one as fallback. Items
                // that disallow floating are left unchanged.
                var manager = item.GetDockLayoutManager() ?? this;
                // A float size of exactly 200 by 200 makes the item float with its current bounds
                // from GetBounds. Any other size uses the single-argument Float call; for example,
                // a panel whose float size is 640 by 480 takes that branch.
                if (!(item.FloatSize.Width == 200 && item.FloatSize.Height == 200))
                {
                    manager.DockController.Float(item);
                }
                else
                {
                    manager.DockController.Float(item, item.GetBounds());
                }
            }
        }

        /// <summary>
        /// Indicates whether the the window can be floated.
        /// </summary>
        /// <param name="window">Window view model.</param>
        /// <returns>True, if the window can be floated.</returns>
        public bool CanFloatWindow(WindowViewModel window)
        {
            var item = this.FindLayoutItem(window);
            // False for items already floating, for items that disallow floating and for windows
            // without a layout item.
            return item != null && item.AllowFloat && !item.IsFloating;
        }

        /// <summary>
        /// Adds a new tab group for the window's document group.
        /// </summary>
        /// <param name="window">Window to add new document tab to.</param>
        /// <param name="horizontal">Whether to add it horizontally (true) or vertically (false).</param>
        public void AddNewDocumentTabGroup(WindowViewModel window, bool horizontal)
        {
            if (window != null)
            {
                var item = this.FindLayoutItem(window) as LayoutPanel;
                var parent = item?.Parent as DocumentGroup;
                // A new tab group is split off only when the document group holds more than one
                // item, the same rule CanAddNewDocumentTabGroup reports. The split runs on the
                // document layout manager when one is set, even though the item was found through
                // this one.
                if (parent != null && parent.Items.Count > 1)
                {
                    var orientation = horizontal ? Orientation.Horizontal : Orientation.Vertical;
                    var manager = this.documentLayoutManager ?? this;
                    manager.DockController.CreateNewDocumentGroup(item, orientation);
                }
            }
        }

        /// <summary>
        /// Brings the window to the front of its current layer.
        /// </summary>
        /// <param name="window">Window view to bring to front.</param>
        public void BringWindowToFront(WindowViewModel window)
        {
            // Only document windows currently in the Floating state are handled; docked documents
            // and tool windows are left as they are.
            if (window != null && window is DocumentWindowViewModel
                && this.GetWindowState(window) == FrameComponent.WindowState.Floating)
            {
                var manager = this.documentLayoutManager ?? this;
                if (manager.FindLayoutItem(window) is LayoutPanel item)
                {
                    if (item.Parent is DocumentGroup docGroup)
                    {
                        var floatGroup = docGroup.FindLogicalAncestor<FloatGroup>();
                        // The native show call on the host window is made only when the float
                        // group is not in the maximized float state; the command value is passed
                        // unchanged to the Win32 ShowWindow function.
                        if (floatGroup == null || floatGroup.FloatState != FloatState.Maximized)
                        {
                            var hostWindow = docGroup.FindAncestor<Window>();
                            if (hostWindow != null)
                            {
                                var hwnd = new WindowInteropHelper(hostWindow).Handle;
                                // A zero handle means the host window has no native window yet, so
                                // the native call is skipped.
                                if (hwnd != IntPtr.Zero)
                                {
                                    NativeMethods.ShowWindow(hwnd, 9);
                                }
                            }
                        }
                    }

                    // BringToFront runs on the manager that owns the panel, whether or not the
                    // native call was made.
                    manager.BringToFront(item);
                }
            }
        }

        /// <summary>
        /// Indicates whether it is allowed to add a new tab group for the window's document group.
        /// </summary>
        /// <param name="window">Window to be checked.</param>
        /// <returns>True, if possible; false otherwise.</returns>
        public bool CanAddNewDocumentTabGroup(WindowViewModel window)
        {
            if (window != null)
            {
                if (this.FindLayoutItem(window) is LayoutPanel item && item.Parent is DocumentGroup parent)
                {
                    // Mirrors AddNewDocumentTabGroup: a document group with one item cannot be
                    // split.
                    return parent.Items.Count > 1;
                }
            }

            return false;
        }

        /// <summary>
        /// Docks the window as document.
        /// </summary>
        /// <param name="window">Window view model.</param>
        public void DockWindowAsDocument(WindowViewModel window)
        {
            if (window != null && window.CanBeDockedAsDocument)
            {
                var item = this.FindLayoutItem(window) as LayoutPanel;
                // Panels already in a document group and panels without a parent are not moved.
                // CanDockWindowAsDocument checks the same conditions for the menu item.
                if (item != null && item.AllowDockToDocumentGroup && item.Parent != null && item.Parent.ItemType != LayoutItemType.DocumentPanelGroup)
                {
                    this.DockController.Dock(item, this.WorkingArea, DockType.Fill);
                }
            }
        }

        /// <summary>
        /// Docks the window to last remembered location.
        /// </summary>
        /// <param name="window">Window view model.</param>
        public void DockWindow(WindowViewModel window)
        {
            if (window != null)
            {
                var item = this.FindLayoutItem(window) as LayoutPanel;
                // Windows already in a document group and panels without a parent are skipped.
                if (item != null && item.Parent != null && item.Parent.ItemType != LayoutItemType.DocumentPanelGroup)
                {
                    // Reading DefaultTabbedGroup may create and dock the group. A panel owned by a
                    // different manager than the group is docked into the group as a fill by the
                    // group's manager; otherwise that manager uses the single-argument Dock call.
                    if (item.GetDockLayoutManager() != this.DefaultTabbedGroup.GetDockLayoutManager())
                    {
                        this.DefaultTabbedGroup.GetDockLayoutManager().DockController.Dock(item, this.DefaultTabbedGroup, DockType.Fill);
                    }
                    else
                    {
                        this.DefaultTabbedGroup.GetDockLayoutManager().DockController.Dock(item);
                    }
                }
            }
        }

        /// <summary>
        /// Indicates whether the tool window can be docked as document.
        /// </summary>
        /// <param name="window">Tool window view model.</param>
        /// <returns>True, if the window can be docked as document; false, otherwise.</returns>
        public bool CanDockWindowAsDocument(ToolWindowViewModel window)
        {
            if (window != null && window.CanBeDockedAsDocument)
            {
                var item = this.FindLayoutItem(window) as LayoutPanel;
                // Must stay in step with DockWindowAsDocument, which applies the same test before
                // docking.
                return item != null && item.AllowDockToDocumentGroup && item.Parent != null && item.Parent.ItemType != LayoutItemType.DocumentPanelGroup;
            }

            return false;
        }

        /// <summary>
        /// Activates the next document window.
        /// </summary>
        /// <param name="forward">Whether to activate the next (true) or the previous (false) document window.</param>
        public void ActivateNextDocumentWindow(bool forward)
        {
            // Documents are matched by item type or by having a document group as parent, so tool
            // windows docked as documents are included.
            this.ActivateNextPanel(panel => panel.ItemType == LayoutItemType.Document || panel.Parent?.ItemType == LayoutItemType.DocumentPanelGroup, forward, false);
        }

        #region IWindowLayoutManager Members

        /// <summary>
        /// Restores current layout.
        /// </summary>
        /// <param name="viewSet">View set.</param>
        public void RestoreCurrentLayout(ViewSet viewSet)
        {
            // States buffered before initialization are dropped before the restore, so
            // InitializeLayout has nothing to replay over the restored layout.
            this.windowStates.Clear();
            this.RestoreCurrentLayoutInternal(viewSet);
        }

        #endregion IWindowLayoutManager Members

        /// <summary>
        /// Activates the next tool window.
        /// </summary>
        /// <param name="forward">Whether to activate the next (true) or the previous (false) tool window.</param>
        public void ActivateNextToolWindow(bool forward)
        {
            // Tool windows are matched as plain panels and are cycled within this manager only.
            this.ActivateNextPanel(panel => panel.ItemType == LayoutItemType.Panel, forward, true);
        }

        /// <summary>
        /// Creates the serialization controller instance.
        /// </summary>
        /// <returns>Created serialization controller instance.</returns>
        protected override ISerializationController CreateSerializationController()
        {
            // Both controller overrides return the frame's own controller types, built around this
            // manager.
            return new LayoutSerializationController(this);
        }

        /// <summary>
        /// Creates the customization controller instance.
        /// </summary>
        /// <returns>Created customization controller instance.</returns>
        protected override ICustomizationController CreateCustomizationController()
        {
            return new LayoutCustomizationController(this);
        }

        /// <summary>
        /// Initializes the layout.
        /// </summary>
        internal void InitializeLayout()
        {
            var manager = this.WindowManager;
            // The active view set's layout is restored first, so panels and groups exist before
            // the steps below look them up. This dereferences WindowManager, so the data context
            // must already be set.
            this.RestoreInitialLayout(manager.ViewSets.ActiveViewSet);

            // Each tool window's panel gets the auto-hide behavior; a tool window without a layout
            // panel passes null to AttachAutoHideBehavior.
            foreach (ToolWindowViewModel toolWindow in manager.ToolWindows)
            {
                AutoHideBehavior.AttachAutoHideBehavior(this.FindLayoutItem(toolWindow) as LayoutPanel);
            }

            // The flag is set before the buffered states are replayed. Otherwise SetWindowState
            // would buffer them again; with it set, the dictionary stays unchanged while its keys
            // are enumerated.
            this.layoutInitialized = true;
            foreach (WindowViewModel windowState in this.windowStates.Keys)
            {
                this.SetWindowState(windowState, this.windowStates[windowState]);
            }

            this.windowStates.Clear();

            // The document layout manager is marked initialized and shares this manager's default
            // tabbed group, so tool windows docked from either manager land in one group.
            if (this.documentLayoutManager != null)
            {
                this.documentLayoutManager.layoutInitialized = true;
                this.documentLayoutManager.DefaultTabbedGroup = this.DefaultTabbedGroup;
            }

            // Initial document windows are added before the remembered placement is applied, so
            // the placement can find their panels.
            manager.AddInitialDocumentWindows();

            if (!string.IsNullOrEmpty(this.lastLayout))
            {
                // A placement deferred by ShowDocumentWindows is applied once and then cleared.
                this.ShowDocumentWindows(this.lastLayout);
                this.lastLayout = string.Empty;
            }
        }

        /// <summary>
        /// Get a list of all items.
        /// </summary>
        /// <returns>Layout items enumeration.</returns>
        internal IEnumerable<BaseLayoutItem> GetLayoutItems()
        {
            // The sequence is lazy and is evaluated again on each enumeration. Callers using
            // FirstOrDefault see items of the main tree first, then floating, auto-hidden, closed,
            // decomposed and hidden items.
            return DockLayoutHelper.GetItems(this.LayoutRoot)
                .Concat(this.FloatGroups.SelectMany(fg => DockLayoutHelper.GetItems(fg)))
                .Concat(this.AutoHideGroups.SelectMany(ag => DockLayoutHelper.GetItems(ag)))
                .Concat(this.ClosedPanels.SelectMany(cp => DockLayoutHelper.GetItems(cp)))
                .Concat(this.DecomposedItems.SelectMany(di => DockLayoutHelper.GetItems(di)))
                .Concat(this.HiddenItems.SelectMany(hi => DockLayoutHelper.GetItems(hi)));
        }

        /// <summary>
        /// Hides all auto hidden windows.
        /// </summary>
        /// <param name="hideInactiveOnly">Whether to hide inactive windows only or all of them.</param>
        internal void HideAutoHiddenWindows(bool hideInactiveOnly)
        {
            foreach (AutoHideGroup autoHideGroup in this.AutoHideGroups)
            {
                // With hideInactiveOnly, any group containing an active panel is skipped;
                // otherwise every auto-hide group is hidden.
                if (hideInactiveOnly && !autoHideGroup.Items.All(panel => !panel.IsActive))
                {
                    continue;
                }

                this.HideView(autoHideGroup, false);
            }
        }

        /// <summary>
        /// Sets the window manager
        /// </summary>
        /// <param name="manager">Window manager.</param>
        internal void SetWindowManager(WindowManager manager)
        {
            Guard.NotNull(manager, nameof(manager));

            // Registration goes from the window manager to this instance; a null manager fails the
            // guard.
            manager.SetLayoutManager(this);
        }

        /// <summary>
        /// Updates the floating pane window titles.
        /// </summary>
        internal void UpdateFloatingPaneWindowTitles()
        {
            // Requests are coalesced. The flag stays set until the queued update runs at
            // application-idle priority, so further calls before then queue nothing;
            // UpdateFloatingPaneWindowTitlesNow clears the flag.
            if (!this.isUpdatingFloatingWindowTitles)
            {
                this.isUpdatingFloatingWindowTitles = true;

                this.Dispatcher.BeginInvoke(
                    new Action(() =>
                    {
                        this.UpdateFloatingPaneWindowTitlesNow();
                    }),
                    DispatcherPriority.ApplicationIdle);
            }
        }

        /// <summary>
        /// Gets the layout item for the given window.
        /// </summary>
        /// <param name="viewModel">Document window view model.</param>
        /// <returns>The layout item or default document group, if not available.</returns>
        internal DocumentGroup GetDocumentGroup(DocumentWindowViewModel viewModel)
        {
            Guard.NotNull(viewModel, nameof(viewModel));
            DocumentGroup result = null;
            var settings = viewModel.WindowSettings;
            var windowPlacement = new WindowPlacement(this, settings.Placement);
            // The window floats if its settings say Floating, or if they name any state other than
            // Document and the placement string is floating. For example, DockedFixed with
            // placement 2:fn 10 20 300 200 floats, but Document with the same placement does not.
            if (settings.WindowState == FrameComponent.WindowState.Floating
                || (settings.WindowState != FrameComponent.WindowState.Document && windowPlacement.IsFloating))
            {
                bool isMaximized = false;
                System.Windows.Rect rect;
                // Explicit bounds in the settings win and are used without maximizing. Only when
                // the bounds equal the undefined rectangle are the placement's rect and maximized
                // flag used.
                if (settings.Bounds != UndefinedRectangle)
                {
                    rect = new System.Windows.Rect(
                        new Point(settings.Bounds.X, settings.Bounds.Y),
                        new System.Windows.Size(settings.Bounds.Width, settings.Bounds.Height));
                }
                else
                {
                    isMaximized = windowPlacement.IsMaximized;
                    rect = windowPlacement.Rect;
                }

                result = this.CreateFloatingDocumentGroup(isMaximized, rect);
            }

            // The settings are cleared on every call, so they affect only the first group lookup
            // for this view model.
            viewModel.ClearWindowSettings();

            // With no floating result from the settings, a placement saved by SaveWindowPlacements
            // under the pane name can still float the window. Everything else goes to the working
            // area.
            if (result == null && this.windowPlacements.TryGetValue(viewModel.LayoutPaneName, out windowPlacement))
            {
                if (windowPlacement.IsFloating)
                {
                    result = this.CreateFloatingDocumentGroup(windowPlacement.IsMaximized, windowPlacement.Rect);
                }
            }

            return result ?? this.WorkingArea;
        }

        /// <summary>
        /// Determines whether the string object is in Base64 format.
        /// </summary>
        /// <param name="s">Input string.</param>
        /// <returns>If true, input string is in Base64 format.</returns>
        private static bool IsBase64String(string s)
        {
            // Whitespace is trimmed first. The string must have a length divisible by four and
            // contain only Base64 characters with up to three trailing equals signs. Text starting
            // with an angle bracket fails the pattern and is treated as plain text.
            s = s.Trim();

            return (s.Length % 4 == 0) && System.Text.RegularExpressions.Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,3}$", System.Text.RegularExpressions.RegexOptions.None);
        }

        /// <summary>
        /// Handles the <see cref="ActiveWindowProperty"/> property changed event.
        /// </summary>
        /// <param name="d">Dependency object.</param>
        /// <param name="args">Event arguments.</param>
        private static void OnActiveWindowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            // Runs only when the data context is a WindowManager. The window to show is read from
            // that manager's ActiveWindow, not from the new property value.
            if (d is FrameLayoutManager dockLayoutManager
                && dockLayoutManager.DataContext is WindowManager manager)
            {
                var windowViewModel = manager.ActiveWindow;
                if (windowViewModel != null)
                {
                    // The panel is searched in this manager first and then in the document layout
                    // manager.
                    var panel = dockLayoutManager.FindLayoutItem(windowViewModel);
                    if (panel == null)
                    {
                        panel = dockLayoutManager.documentLayoutManager?.FindLayoutItem(windowViewModel);
                    }

                    if (panel != null)
                    {
                        // A closed panel is reopened before it is activated.
                        if (panel.IsClosed)
                        {
                            panel.Closed = false;
                        }

                        // Activation is skipped when the panel is already the active dock item.
                        // Activating changes ActiveDockItem, which in turn runs
                        // OnActiveDockItemPropertyChanged.
                        if (dockLayoutManager.ActiveDockItem != panel)
                        {
                            dockLayoutManager.Activate(panel);
                        }

                        var window = panel.FindAncestor<FloatingPaneWindow>();
                        if (window != null)
                        {
                            // If the panel sits in a floating window, that window's title is
                            // updated at once rather than at the next idle-time refresh.
                            window.Title = dockLayoutManager.GetFloatingPaneWindowTitle(windowViewModel);
                        }
                    }
                    else
                    {
                        // If the active window has no panel in either manager, the window
                        // manager's active window is cleared.
                        manager.ActiveWindow = null;
                    }
                }
                else
                {
                    // A null active window on the window manager clears the active dock item.
                    dockLayoutManager.ActiveDockItem = null;
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="UpdatingProperty"/> property changed event.
        /// </summary>
        /// <param name="d">Dependency object.</param>
        /// <param name="e">Event arguments.</param>
        private static void OnUpdatingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var oldValue = (bool)e.OldValue;
            var newValue = (bool)e.NewValue;
            // Lock and unlock calls pair one-to-one with real changes of the value.
            if (oldValue != newValue && d is FrameLayoutManager manager)
            {
                if (newValue)
                {
                    manager.LockUpdate();
                }
                else
                {
                    manager.UnlockUpdate();
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="DockLayoutManager.ActiveDockItemProperty"/> property changed event.
        /// </summary>
        /// <param name="d">Dependency object.</param>
        /// <param name="e">Event arguments.</param>
        private static void OnActiveDockItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FrameLayoutManager dockLayoutManager)
            {
                // ActiveWindow is set on the layout manager the window manager returns from
                // GetLayoutManager, or on this instance when there is none.
                var manager = (dockLayoutManager.DataContext as WindowManager)?.GetLayoutManager() as FrameLayoutManager;
                var docDockLayoutManager = manager != null ? manager : dockLayoutManager;
                var viewModel = (dockLayoutManager.ActiveDockItem as FrameworkElement)?.DataContext as WindowViewModel;
                // When the new active item has no window view model, the active item of that other
                // manager is tried. If neither has one, ActiveWindow keeps its value.
                if (viewModel == null)
                {
                    viewModel = (manager?.ActiveDockItem as FrameworkElement)?.DataContext as WindowViewModel;
                }

                if (viewModel != null)
                {
                    docDockLayoutManager.ActiveWindow = viewModel;
                }
            }
        }

        /// <summary>
        /// Handles the closing of a dock item.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="args">Event arguments.</param>
        private static void OnLayoutManagerDockItemClosing(object sender, ItemCancelEventArgs args)
        {
            var closingItem = args.Item;
            // Each document site of the closing item is asked to confirm. The first refusal
            // cancels the close and no further documents are asked; an item with no document sites
            // closes without asking.
            var docSites = closingItem != null ? DockLayoutHelper.GetDocumentSites(closingItem)?.ToList() : null;
            if (docSites != null)
            {
                foreach (DocumentWindowViewModel sitePanel in docSites)
                {
                    if (!sitePanel.ConfirmClose())
                    {
                        args.Cancel = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the completion of a dock operation.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="eventArgs">Event arguments.</param>
        private void OnLayoutManagerDockOperationCompleted(object sender, DockOperationCompletedEventArgs eventArgs)
        {
            this.UpdateFloatingPaneWindowTitles();
        }

        /// <summary>
        /// Occurs when showing a Docking Library context menu. This event is raised before a context menu is displayed.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="eventArgs">Event arguments.</param>
        private void OnShowingContextMenu(object sender, ShowingMenuEventArgs eventArgs)
        {
            // The items selector menu lists panels; each entry whose tag is a layout panel gets
            // that panel's tooltip and caption image.
            if (eventArgs.Menu is ItemsSelectorMenu)
            {
                foreach (BarItem barItem in eventArgs.Items)
                {
                    var panel = barItem.Tag as LayoutPanel;
                    if (panel != null)
                    {
                        barItem.ToolTip = panel.ToolTip;
                        barItem.Glyph = panel.CaptionImage;
                    }
                }
            }
            else
            {
                // Any menu that is not an items selector is handled as an item context menu when
                // it is one. Other menus give the loop below no items.
                var menu = eventArgs.Menu as ItemContextMenu;

                // The first button named MenuItemCloseAllButThis is routed through
                // OnCloseAllButThis before its command executes.
                foreach (IBarItem item in menu?.Items?.OfType<IBarItem>() ?? Enumerable.Empty<IBarItem>())
                {
                    if (item is BarButtonItem menuItem && menuItem.Name == "MenuItemCloseAllButThis")
                    {
                        menuItem.BeforeCommandExecute += this.OnCloseAllButThis;
                        break;
                    }
                }

                var layoutPanel = menu?.Item;
                if (layoutPanel?.DataContext is WindowViewModel wvm)
                {
                    // For document windows the hide entry is relabeled with the close caption and
                    // the auto-hide entry is removed.
                    if (wvm.IsDocument && menu.Items != null)
                    {
                        RenameHideMenuItem(menu.Items);
                        RemoveAutoHideMenuItem(menu.Items);
                    }
                    else if (wvm is ToolWindowViewModel toolWin && layoutPanel.Parent != null && layoutPanel.Parent.ItemType != LayoutItemType.DocumentPanelGroup)
                    {
                        // Tool windows docked outside a document group get extra actions, but only
                        // when the event provides an action list.
                        if (eventArgs.ActionList != null)
                        {
                            // Outside CanSerializeWorkingArea mode, the built-in dockable entry is
                            // replaced by a Dock item at position 0 that calls DockWindow. It is
                            // enabled only when the panel's parent is floating.
                            if (!this.WindowManager.CanSerializeWorkingArea)
                            {
                                RemoveDockMenuItem(menu.Items);
                                var dockMenuItem = new BarButtonItem();
                                BarItemLinkActionBase.SetItemLinkIndex(dockMenuItem, 0);
                                dockMenuItem.Content = Resource.DockMenuItemCaption;
                                dockMenuItem.IsEnabled = layoutPanel.Parent.IsFloating;
                                dockMenuItem.ItemClick += (object obj, ItemClickEventArgs args) =>
                                    {
                                        this.DockWindow(toolWin);
                                    };
                                eventArgs.ActionList?.Add(dockMenuItem);
                            }

                            // The dock-as-document item goes to position 1. Its enabled state
                            // comes from CanDockWindowAsDocument, the same test
                            // DockWindowAsDocument applies when clicked.
                            var dockAsDocMenuItem = new BarButtonItem();
                            BarItemLinkActionBase.SetItemLinkIndex(dockAsDocMenuItem, 1);
                            dockAsDocMenuItem.Content = Resource.DockAsDocumentMenuItemCaption;
                            dockAsDocMenuItem.IsEnabled = this.CanDockWindowAsDocument(toolWin);
                            dockAsDocMenuItem.ItemClick += (object obj, ItemClickEventArgs args) =>
                            {
                                this.DockWindowAsDocument(toolWin);
                            };
                            ContextHelpBehavior.SetHelpId(dockAsDocMenuItem, "Application.Command.DockWindowAsDocument");
                            eventArgs.ActionList?.Add(dockAsDocMenuItem);
                        }
                    }

                    var menuItems = wvm.WorkbookTabMenuItems;
                    // The view model's tab menu items are appended after a separator when at least
                    // one is visible. Every item, visible or not, is passed to CreateMenuItem, and
                    // items for which it returns null are skipped.
                    if (menuItems.Any(item => item.Visible) && eventArgs.ActionList != null)
                    {
                        eventArgs.ActionList.Add(new BarItemSeparator());
                        foreach (var menuItem in menuItems)
                        {
                            var barButtonItem = BarItemMethods.CreateMenuItem(menuItem);
                            if (barButtonItem != null)
                            {
                                eventArgs.ActionList.Add(barButtonItem);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the close all but this event.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnCloseAllButThis(object sender, ItemClickEventArgs e)
        {
            var closingWindows = new List<DocumentWindowViewModel>();
            // Runs only when the active dock item's view model is a document window; every other
            // open document window is collected for closing.
            var currentDoc = (this.ActiveDockItem as FrameworkElement)?.DataContext as DocumentWindowViewModel;
            if (currentDoc != null)
            {
                foreach (var item in this.WindowManager.Windows.OfType<DocumentWindowViewModel>())
                {
                    if (item != currentDoc)
                    {
                        closingWindows.Add(item);
                    }
                }

                // A window is closed only if it is in the collected list and its close command can
                // execute; the event is then marked handled.
                this.WindowManager?.CloseMultipleDocuments(win => closingWindows.Contains(win) && win.CanExecuteCloseCommand(), window => (closingWindows.Contains(window) && window.ExecuteCloseCommand()));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Updates the floating pane window titles now.
        /// </summary>
        private void UpdateFloatingPaneWindowTitlesNow()
        {
            // While the manager is disposing no titles are touched, but the pending flag is still
            // cleared below so later requests can queue again.
            if (!this.IsDisposing)
            {
                // Each floating window is titled once, from the first item found in it that has a
                // window view model.
                var windows = new HashSet<FloatingPaneWindow>();
                var floatItems = this.FloatGroups.SelectMany(fg => DockLayoutHelper.GetItems(fg));
                foreach (BaseLayoutItem item in floatItems)
                {
                    var vm = item.DataContext as WindowViewModel;
                    if (vm != null)
                    {
                        var floatingPane = item.FindAncestor<FloatingPaneWindow>();
                        if (floatingPane != null && !windows.Contains(floatingPane))
                        {
                            floatingPane.Title = this.GetFloatingPaneWindowTitle(vm);
                            windows.Add(floatingPane);
                        }
                    }
                }

                // When any floating window was titled, the window holding the active dock item is
                // retitled from the active item's view model. For example, a floating window with
                // panels P1 and P2, where P2 is active, ends with P2's title.
                if (windows.Count > 0)
                {
                    var floatingPane = this.ActiveDockItem?.FindAncestor<FloatingPaneWindow>();
                    if (floatingPane != null)
                    {
                        var vm = this.ActiveDockItem.DataContext as WindowViewModel;
                        if (vm != null)
                        {
                            floatingPane.Title = this.GetFloatingPaneWindowTitle(vm);
                        }
                    }
                }
            }

            this.isUpdatingFloatingWindowTitles = false;
        }

        /// <summary>
        /// Gets the floating pane window title
        /// </summary>
        /// <param name="window">Window view model.</param>
        /// <returns>Window title.</returns>
        private string GetFloatingPaneWindowTitle(WindowViewModel window)
        {
            // Null when the data context is not a WindowManager.
            return this.WindowManager?.GetFloatingFrameWindowTitle(window);
        }

        /// <summary>
        /// Creates a floating document group.
        /// </summary>
        /// <param name="isMaximized">Indicates whether the floating group is maximized.</param>
        /// <param name="rect">Window bounds.</param>
        /// <returns>Created floating document group.</returns>
        private DocumentGroup CreateFloatingDocumentGroup(bool isMaximized, System.Windows.Rect rect)
        {
            var docGroup = this.CreateDocumentGroup();
            // The name is DG followed by a 32-digit hexadecimal GUID, so each created floating
            // group gets its own name.
            docGroup.Name = "DG" + Guid.NewGuid().ToString("N");
            // Unlike the working area, this group is destroyed when its last child closes and is
            // hidden when empty, so CloseEmptyWindows may close it.
            docGroup.DestroyOnClosingChildren = true;
            docGroup.ShowWhenEmpty = false;

            var floatGroup = this.CreateFloatGroup();
            floatGroup.Add(docGroup);
            this.FloatGroups.Add(floatGroup);

            // An empty rect leaves size and location unset here. Size is applied only when not
            // maximized and both dimensions are positive; location is applied unless X and Y are
            // both -1. For example, rect (-1, -1, 300, 200) sets only the size.
            if (!rect.IsEmpty)
            {
                if (!isMaximized && rect.Width > 0 && rect.Height > 0)
                {
                    floatGroup.FloatSize = rect.Size;
                }

                if (rect.X != -1 || rect.Y != -1)
                {
                    floatGroup.FloatLocation = rect.Location;
                }
            }

            if (isMaximized)
            {
                Action maximizeAction = () =>
                {
                    var win = docGroup.FindAncestor<Window>();
                    if (win != null)
                    {
                        win.WindowState = WindowState.Maximized;
                    }
                };

                // Maximizing is queued on the dispatcher at input priority, and the host window is
                // looked up only when the action runs; if none exists by then, nothing is
                // maximized.
                this.Dispatcher?.BeginInvoke(DispatcherPriority.Input, maximizeAction);
            }

            return docGroup;
        }

        /// <summary>
        /// Sets the zOrderes.
        /// </summary>
        /// <param name="zOrders">Dictionary of Z-Orders and BaseLayoutItems.</param>
        private void SetZOrder(Dictionary<int, BaseLayoutItem> zOrders)
        {
            // Keys are read as 0 to Count-1, as ShowDocumentWindows produces them. Items are
            // brought to front in ascending key order, so the highest key ends on top; null
            // entries are skipped.
            for (int i = 0; i < zOrders.Count; i++)
            {
                if (zOrders.ContainsKey(i))
                {
                    var hiddenItem = zOrders[i];
                    if (hiddenItem != null)
                    {
                        this.BringToFront(hiddenItem);
                    }
                }
            }
        }

        /// <summary>
        /// Renames hide menu item, if needed.
        /// </summary>
        /// <param name="menuItems">Menu items.</param>
        private static void RenameHideMenuItem(CommonBarItemCollection menuItems)
        {
            // Items are matched by BarItemName; if the item is absent, the menu is left unchanged.
            // The two removal helpers below follow the same rule.
            var hideMenuItem = menuItems.OfType<BarButtonItem>().FirstOrDefault(b => b.BarItemName == "MenuItemHide");
            if (hideMenuItem != null)
            {
                hideMenuItem.Content = Resource.CloseMenuItemCaption;
            }
        }

        /// <summary>
        /// Removes auto hide menu item, if needed.
        /// </summary>
        /// <param name="menuItems">Menu items.</param>
        private static void RemoveAutoHideMenuItem(CommonBarItemCollection menuItems)
        {
            var autoHideMenuItem = menuItems.OfType<BarButtonItem>().FirstOrDefault(b => b.BarItemName == "MenuItemAutoHide");
            if (autoHideMenuItem != null)
            {
                menuItems.Remove(autoHideMenuItem);
            }
        }

        /// <summary>
        /// Removes dock menu item, if needed.
        /// </summary>
        /// <param name="menuItems">Menu items.</param>
        private static void RemoveDockMenuItem(CommonBarItemCollection menuItems)
        {
            var dockMenuItem = menuItems.OfType<BarButtonItem>().FirstOrDefault(b => b.BarItemName == "MenuItemDockable");
            if (dockMenuItem != null)
            {
                menuItems.Remove(dockMenuItem);
            }
        }

        /// <summary>
        /// Restores an initial layout.
        /// </summary>
        /// <param name="viewSet">View set.</param>
        private void RestoreInitialLayout(ViewSet viewSet)
        {
            // The initial restore uses the same path as RestoreCurrentLayout but keeps buffered
            // window states, which InitializeLayout replays afterwards.
            this.RestoreCurrentLayoutInternal(viewSet);
        }

        /// <summary>
        /// Restores the current layout.
        /// </summary>
        /// <param name="viewSet">View set.</param>
        private void RestoreCurrentLayoutInternal(ViewSet viewSet)
        {
            if (viewSet != null)
            {
                if (viewSet is IViewSetInternal viewSetInternal)
                {
                    // An empty stream leaves the current layout as it is; empty floating document
                    // groups are still closed afterwards.
                    var stream = viewSetInternal.CurrentLayout;
                    if (stream.Length > 0)
                    {
                        // Open auto-hide groups are closed before loading. The list is copied
                        // first because closing changes the collections that GetLayoutItems reads.
                        foreach (var autoHideGroup in this.GetLayoutItems().OfType<AutoHideGroup>().ToList())
                        {
                            if (!autoHideGroup.IsClosed)
                            {
                                this.DockController.Close(autoHideGroup);
                            }
                        }

                        // The stream is rewound because reading starts at its current position,
                        // which a previous save leaves at the end.
                        stream.Seek(0, SeekOrigin.Begin);
                        this.isInRestoreLayout = true;
                        this.RestoreLayoutFromStream(stream);
                        this.isInRestoreLayout = false;
                    }

                    this.CloseEmptyWindows(this);
                }
            }
        }

        /// <summary>
        /// Looks for the tool window's layout item with the matching window view model.
        /// </summary>
        /// <param name="window">The view model for which to look for a layout item.</param>
        /// <returns>The matching layout item, if found; otherwise <see langword="null"/>.</returns>
        private BaseLayoutItem FindLayoutItem(WindowViewModel window)
        {
            if (window == null)
            {
                return null;
            }

            BaseLayoutItem result = null;
            // The view model's root element is tried first through GetLayoutItem, before any scan
            // of all items.
            if (window.RawRootElement is var root && root != null)
            {
                result = GetLayoutItem(root);
                if (result != null)
                {
                    return result;
                }
            }

            // Otherwise every content item is scanned for one whose content is this view model,
            // and then the document layout manager is searched the same way.
            result = this.GetLayoutItems().OfType<ContentItem>().FirstOrDefault(panel => panel.GetValue(ContentItem.ContentProperty) == window);
            if (result == null && this.documentLayoutManager != null)
            {
                result = this.documentLayoutManager.FindLayoutItem(window);
            }

            return result;
        }

        /// <summary>
        /// Closes all empty windows
        /// </summary>
        /// <param name="frameLayoutManagerToUse">Layout manager to use.</param>
        private void CloseEmptyWindows(FrameLayoutManager frameLayoutManagerToUse)
        {
            if (frameLayoutManagerToUse != null)
            {
                var openedDocumentWindows = frameLayoutManagerToUse.GetLayoutItems().OfType<DocumentGroup>();
                // Only document groups that are empty and flagged to be destroyed with their
                // children are closed. The list is copied before closing, so the collection is not
                // enumerated while it changes.
                var emptyDocWindows = openedDocumentWindows.Where(g => g.Items.Count == 0 && g.DestroyOnClosingChildren).ToList();
                foreach (var emptyWindow in emptyDocWindows)
                {
                    frameLayoutManagerToUse.DockController.Close(emptyWindow);
                }
            }
        }

        /// <summary>
        /// Activates the next tool window.
        /// </summary>
        /// <param name="predicate">Predicate function.</param>
        /// <param name="forward">Whether the next (true) or the previous (false) window shall be displayed.</param>
        /// <param name="isToolWindow">Whether the activation applies to tool windows (true) or document windows false().</param>
        private void ActivateNextPanel(Func<LayoutPanel, bool> predicate, bool forward, bool isToolWindow)
        {
            FrameLayoutManager layoutManager;
            // Tool windows, and all windows in CanSerializeWorkingArea mode, cycle within this
            // manager. Document windows otherwise cycle in the document layout manager when one
            // exists.
            if (isToolWindow || this.WindowManager.CanSerializeWorkingArea)
            {
                layoutManager = this;
            }
            else
            {
                layoutManager = this.documentLayoutManager ?? this;
            }

            if (layoutManager != null)
            {
                var activeItem = layoutManager.ActiveDockItem as LayoutPanel;
                if (activeItem != null)
                {
                    // Candidates are the panels of the main tree, then auto-hidden ones, then
                    // floating ones; closed and hidden panels are not part of the cycle.
                    var content = DockLayoutHelper.GetItems(layoutManager.LayoutRoot)
                                    .Concat(layoutManager.AutoHideGroups.SelectMany(ag => DockLayoutHelper.GetItems(ag)))
                                    .Concat(layoutManager.FloatGroups.SelectMany(fg => DockLayoutHelper.GetItems(fg)))
                                    .OfType<LayoutPanel>().ToList();
                    // Nothing happens when the active item is not a layout panel or is not in the
                    // list.
                    int index = content.IndexOf(activeItem);
                    if (index >= 0)
                    {
                        LayoutPanel layoutPanel = null;
                        // The search walks circularly from the active panel and stops after
                        // reaching it again. For example, with panels [A, B, C], B active and
                        // forward true, it tests C, then A after wrapping, then B itself; the
                        // first match becomes active. If only B matches, B is activated again.
                        while (layoutPanel != activeItem)
                        {
                            index = forward ? index + 1 : index - 1;
                            if (index >= content.Count)
                            {
                                index = 0;
                            }
                            else if (index < 0)
                            {
                                index = content.Count - 1;
                            }

                            layoutPanel = content[index];
                            if (predicate(layoutPanel))
                            {
                                layoutManager.ActiveDockItem = layoutPanel;
                                return;
                            }
                        }
                    }
                }
            }
        }

        #endregion Methods

        #region Internal classes

        /// <summary>
        /// Helper class for loading/saving window placements.
        /// </summary>
        private class WindowPlacement
        {
            #region Initialization

            /// <summary>
            /// Initializes a new instance of the <see cref="WindowPlacement"/> class.
            /// </summary>
            /// <param name="layoutManager">Frame layout manager.</param>
            /// <param name="placement">Placement string.</param>
            internal WindowPlacement(FrameLayoutManager layoutManager, string placement)
            {
                bool isFloating = false;
                bool isMaximized = false;
                System.Windows.Rect rect = Rect.Empty;

                // A null or empty string yields a docked placement with an empty rect.
                if (!placement.IsNullOrEmpty())
                {
                    if (placement.StartsWith("2:"))
                    {
                        /// 2: current version
                        ///
                        ///@"^2:d$"                   docked
                        ///@"^2:f[mn] X Y W H$"       floating [maximized|not maximized] at X,Y with W,H
                        if (placement == "2:d")
                        {
                            /// Docked, nothing to read here.
                        }
                        else if (placement.Length >= 4 && placement[2] == 'f')
                        {
                            isFloating = true;
                            isMaximized = placement[3] == 'm';

                            // The split keeps at most five parts. For example, 2:fm 10 20 800 600
                            // gives a maximized floating placement at 10,20 with size 800 by 600.
                            var numbers = placement.Split(new char[] { ' ' }, 5, System.StringSplitOptions.RemoveEmptyEntries);
                            if (numbers.Length == 5)
                            {
                                // Numbers that fail to parse become 0. A zero or negative width or
                                // height leaves the rect empty, while the placement still counts
                                // as floating.
                                int.TryParse(numbers[1], out int x);
                                int.TryParse(numbers[2], out int y);
                                int.TryParse(numbers[3], out int w);
                                int.TryParse(numbers[4], out int h);
                                if (w > 0 && h > 0)
                                {
                                    // Stored coordinates are screen coordinates. They are
                                    // converted to the coordinates of the window manager's layout
                                    // manager when one exists and used unchanged otherwise; the
                                    // panel constructor converts the other way with PointToScreen.
                                    var screenPosition = layoutManager.DataContext is WindowManager windowManager && windowManager.GetLayoutManager() is FrameLayoutManager manager ? manager.PointFromScreen(new Point(x, y)) : new Point(x, y);

                                    rect = new System.Windows.Rect(screenPosition, new System.Windows.Size(w, h));
                                }
                            }
                            else
                            {
                                // A floating entry without exactly four numbers is logged, keeps
                                // an empty rect and still counts as floating.
                                Log.Error($"Invalid window placement, position ignored: {placement}");
                            }
                        }
                        else
                        {
                            Log.Error($"Invalid window placement, ignored: {placement}");
                        }
                    }
                    else
                    {
                        // Strings of any other version are logged as a warning and read as docked.
                        Log.Warning($"Unknown window placement version, ignored: {placement}");
                    }
                }

                this.IsFloating = isFloating;
                this.IsMaximized = isMaximized;
                this.Rect = rect;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="WindowPlacement"/> class.
            /// </summary>
            /// <param name="layoutManager">Frame layout manager.</param>
            /// <param name="panel">Document panel.</param>
            internal WindowPlacement(FrameLayoutManager layoutManager, DocumentPanel panel)
            {
                Guard.NotNull(panel, nameof(panel));

                bool isFloating = false;
                bool isMaximized = false;
                System.Windows.Rect rect = Rect.Empty;

                if (panel.IsFloating)
                {
                    FloatGroup floatGroup = null;
                    // The loop walks up the parents and stops at the nearest float group ancestor.
                    // A floating panel without one is recorded as docked.
                    for (var parent = panel.Parent; parent != null && floatGroup == null; floatGroup = parent as FloatGroup, parent = parent.Parent)
                    {
                    }

                    if (floatGroup != null)
                    {
                        isFloating = true;
                        isMaximized = floatGroup.IsMaximized;
                        // The float location is converted to screen coordinates, so the string
                        // form does not depend on this manager's position.
                        var location = layoutManager.PointToScreen(floatGroup.FloatLocation);
                        rect = new System.Windows.Rect(location, floatGroup.FloatSize);
                    }
                }

                this.IsFloating = isFloating;
                this.IsMaximized = isMaximized;
                this.Rect = rect;
            }
        #endregion Initialization

        #region Properties

        /// <summary>
        /// Gets a value indicating whether the window shall be floating.
        /// </summary>
        internal bool IsFloating { get; }

        /// <summary>
        /// Gets a value indicating whether the window shall be maximized.
        /// </summary>
        internal bool IsMaximized { get; }

        /// <summary>
        /// Gets the rect of the window.
        /// </summary>
        internal System.Windows.Rect Rect { get; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Provides a string representation of this object.
        /// </summary>
        /// <returns>String representation of this object.</returns>
        public override string ToString()
        {
            if (!this.IsFloating)
            {
                return "2:d";
            }
            else
            {
                char isMaximized = this.IsMaximized ? 'm' : 'n';
                // Coordinates are rounded with Convert.ToInt32, which rounds halves to even. For
                // example, a maximized rect at (10.4, 20.6) sized 800 by 600 gives 2:fm 10 21 800
                // 600, which the string constructor reads back.
                return $"2:f{isMaximized} {Convert.ToInt32(Rect.X)} {Convert.ToInt32(this.Rect.Y)} {Convert.ToInt32(this.Rect.Width)} {Convert.ToInt32(this.Rect.Height)}";
            }
        }

        #endregion Methods
    }
        #endregion Internal classes
    }
}
