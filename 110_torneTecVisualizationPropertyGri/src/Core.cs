/*
 * Hosts a property grid as a WinForms control that owns and draws every row itself. An array of
 * selected objects is reflected through TypeFactory into property containers, grouped into
 * category views under one root element view, laid out against a vertical scrollbar and painted in
 * OnPaint. Mouse, keyboard and drag input is hit-tested against that tree and forwarded to element
 * views; in-place editors, drop-down popups, context menus and tooltips are shown on top. A new
 * selection may be held back by a lock counter, by a buffer applied at the next paint, or by an
 * automation buffer applied from a timer. Change scopes and notify locks queue notifications and
 * refreshes until their counters return to zero, and Refresh can be throttled by a timer.
 */
namespace torneTec.Visualization.PropertyGrid
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using System.Drawing;
  using System.Drawing.Design;
  using System.Linq;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using Properties;
  using UIAutomation;
  using torneTec.Visualization.Searching;


  /// <summary>
  /// The empty DesignerCategory keeps the Visual Studio designer from opening this class as a
  /// design surface. The one instance also serves as editor service, grid container, search toolbar
  /// site and service provider, so every interface call works on the same selection, tree and
  /// editor state.
  /// </summary>
  [DesignerCategory("")]
  internal sealed class Core : Control, IWindowsFormsEditorServiceEx, IPropertyGridContainer, ISearchToolBarSite, IServiceProvider
  {
    /// <summary>
    /// Static, so it is shared by every Core in the process; IsAutomated clears it once the
    /// automation library fails to load, and later checks skip the call from then on.
    /// </summary>
    private static bool checkAutomationFlag = true;
    /// <summary>
    /// Maps each INotifyObjectChanged object to how many times it was registered, so the
    /// ObjectChanged handler is attached once per object and removed only when its count runs out.
    /// </summary>
    private readonly Dictionary<object, int> objectChangedHandlerDictonary = new Dictionary<object, int>();
    private const int LeftCellMarginConst = 3;
    /// <summary>
    /// Used both as the automation buffer timer's interval and as the quiet period that must pass
    /// since the last selection set before the buffered selection is applied.
    /// </summary>
    private const int AutomationUpdateInterval = 500;
    /// <summary>
    /// WndProc answers this window message with the UI Automation provider when its LParam equals
    /// UiaRootObjectId.
    /// </summary>
    private const int WmGetObject = 0x003D;
    private const long UiaRootObjectId = -25;
    private ToolTip toolTip;
    private IEnumerable<PropertyContainer> properties;
    private MainSplitterVirtualView mainSplitterVirtualView;
    private ElementView capturedElementView;
    /// <summary>
    /// Set by UpdateActivationState; any value above zero makes IsActive false.
    /// </summary>
    private int countOfInactiveSelectedObjects = 0;
    /// <summary>
    /// Elements queued here get their selection border drawn after the whole tree in OnPaint, and
    /// the list is cleared after each paint, so an element must queue itself again on every paint.
    /// </summary>
    private List<ElementView> selectionBorderAdornerDrawingList = new List<ElementView>();
    private string helpDescriptionText = null;
    private string helpText = null;
    private bool isReadOnly = false;
    private int defaultElementHeight;
    /// <summary>
    /// Holds only the most recent selection requested while the selection lock was held;
    /// ReleaseSelectedObjectsLock applies it when the lock count reaches zero.
    /// </summary>
    private object[] lastSelectedObjectsInLockState;
    /// <summary>
    /// Selection lock depth; IsSelectedObjectsLocked and PreventGetValue are true while it is not
    /// zero.
    /// </summary>
    private int lockSelecteObjectsCounter;
    /// <summary>
    /// Depth of nested notify locks, raised by AddNotifyPropertyChangeLock and lowered, never below
    /// zero, by ReleaseNotifyPropertyChangedLock.
    /// </summary>
    private int notifyPropertyChangedLockCounter;
    /// <summary>
    /// Set when OnPaint throws and cleared by the next paint that succeeds; while it is set, the
    /// key and mouse handlers return without doing anything.
    /// </summary>
    private bool paintError = false;
    /// <summary>
    /// Depth of nested property change scopes opened by BeginPropertyChanges and closed by
    /// EndPropertyChanges.
    /// </summary>
    private int propertyValueChangeCounter;
    private CoreProvider provider;
    /// <summary>
    /// Set when an observed object reports a change inside a change scope or notify lock; when the
    /// last one closes, a full refresh runs in place of the queued property notifications.
    /// </summary>
    private bool refreshGridAfterPropertyValueChangeCounterIsZero;
    private RootElementView rootItem;
    private object[] selectedObjects;
    /// <summary>
    /// Reset creates this dictionary, and GetConverter caches and returns converters only while it
    /// exists.
    /// </summary>
    private Dictionary<object, TypeConverter> typeConverterCache = null;
    /// <summary>
    /// Created lazily by GetType; Reset sets it back to null, which drops all cached type lookups.
    /// </summary>
    private Dictionary<string, Type> typesBufferDictonary;
    private ViewMode viewMode;
    private ElementView selectedElement;
    private Editor editControl;
    /// <summary>
    /// The element that got the last MouseDown; OnMouseUp sends the release to it even when the
    /// pointer has moved to another element.
    /// </summary>
    private ElementView mouseDownReceiver;
    /// <summary>
    /// The element that got the last KeyDown, so the matching KeyUp goes to it even if the
    /// selection changed in between.
    /// </summary>
    private ElementView keyDownReciever;
    /// <summary>
    /// While CloseDropDown runs this is false, so nested calls to CloseDropDown made meanwhile do
    /// nothing.
    /// </summary>
    private bool handleCloseDropDown = true;
    private List<ISearchBarSearchItem> searchBarItems = new List<ISearchBarSearchItem>();
    private List<ISearchBarSearchItem> searchBarMatchedItems = new List<ISearchBarSearchItem>();
    private ElementView hotElement;
    /// <summary>
    /// The value element currently under a drag, used to send it enter, over, leave and drop in
    /// matching pairs.
    /// </summary>
    private ValueElementView dropElement;
    /// <summary>
    /// Throttle interval in milliseconds; the ThrottleTimer takes it when it is created, and later
    /// changes reach it through UpdateInterval.
    /// </summary>
    private int updateInterval = 200;

    internal Core()
    {
      // The splitter gets its own context on this control; it is the one element that keeps mouse
      // capture across UpdateInternalBounds.
      this.Splitter = new MainSplitterVirtualView(new ElementViewContext(this));
      this.DoubleBuffered = true;
      this.AllowDrop = true;

      // The scrollbar must exist before Reset runs at the end of the constructor, because Reset
      // disables and hides it.
      var scrollbar = new VerticalScrollBar
      {
        Dock = DockStyle.Right
      };
      // Every scroll position change, including ones set in code by ScrollToSelection, the mouse
      // wheel or UpdateSelectedObjects, goes through Scrollbar_ValueChanged, which writes back the
      // open editor and lays out again.
      scrollbar.ValueChanged += this.Scrollbar_ValueChanged;
      scrollbar.MouseEnter += (sender, e) => { this.Cursor = Cursors.Default; };
      scrollbar.Name = "XGrid.VScrollBar";
      this.Controls.Add(scrollbar);

      this.Scrollbar = scrollbar;

      this.TypeFactory = new TypeFactory();
      this.StoredExpandStates = new ExpandStateInfo(null, true);

      // The search lists are replaced here before Reset, which clears them.
      this.searchBarItems = new List<ISearchBarSearchItem>();
      this.searchBarMatchedItems = new List<ISearchBarSearchItem>();
      // Throttle and ThrottleTimer_Tick depend on this set being non-null.
      this.ThrottledActions = new HashSet<ThrottledAction>();
      this.LimitedRedraw = false;

      // Reset builds the empty root view, collectors and caches, so the control can be painted
      // before any object is selected.
      this.Reset();

      this.ForeColor = SystemColors.ControlText;
    }

    internal event EventHandler HelpDescriptionChanged;

    internal event EventHandler HelpTextChanged;

    internal event HelpRequestEventHandler InternalHelpRequested;

    internal event EventHandler<PropertyValueChangedEventArgs> PropertyValueChanged;

    internal event EventHandler SelectedObjectChanged;

    internal event EventHandler<ElementsChangedEventArgs> ElementsChanged;

    internal event EventHandler<PropertyValueChangedEventArgs> PropertyValueChangedExternal;

    public override Font Font
    {
      // Setting the font first drops any open editor without writing its value, then recomputes
      // every element height and bound for the new font.
      get => base.Font;

      set
      {
        this.RemoveEditorControl(false);
        base.Font = value;
        this.UpdateInternalBounds();
      }
    }

    /// <summary>
    /// The container interface reads the same font as the control.
    /// </summary>
    Font IPropertyGridContainer.Font => this.Font;

    /// <summary>
    /// Gets or sets the throttling interval.
    /// </summary>
    /// <value>
    /// The update interval.
    /// </value>
    public int UpdateInterval
    {
      // Changing the value resets the running ThrottleTimer's interval; with no timer yet,
      // Throttle uses this value when it creates one.
      get => this.updateInterval;

      set
      {
        if (value != this.updateInterval)
        {
          this.updateInterval = value;

          // change is only performed when timer is already instantiated.
          if (this.ThrottleTimer != null)
          {
            this.ThrottleTimer.Interval = value;
          }
        }
      }
    }

    /// <summary>
    /// The search toolbar fills this list with the searchable elements, which
    /// AddSearchBarItemsRecursive collects in tree order.
    /// </summary>
    List<ISearchBarSearchItem> ISearchToolBarSite.Items => this.searchBarItems;

    /// <summary>
    /// The search toolbar fills this list with the matches; selecting the next or previous match
    /// walks the tree and compares against it.
    /// </summary>
    List<ISearchBarSearchItem> ISearchToolBarSite.MatchedItems => this.searchBarMatchedItems;

    /// <summary>
    /// A selection waiting for the next paint; while it is non-null, SelectedObjects returns it and
    /// PreventSetValue is true.
    /// </summary>
    private object[] SelectedObjectsBuffer { get; set; }

    /// <summary>
    /// Auto-property that nothing in this class reads; the constructor sets it to false.
    /// </summary>
    public bool LimitedRedraw { get; set; }

    bool IWindowsFormsEditorServiceEx.PreventCloseOnDeactivate
    {
      // Forwards to the open drop-down container and reads false when none is open.
      get => this.DropDownContainer != null && this.DropDownContainer.PreventCloseOnDeactivate;

      set
      {
        if (this.DropDownContainer != null)
        {
          this.DropDownContainer.PreventCloseOnDeactivate = value;
        }
      }
    }

    internal UITypeEditorContainer ActiveUITypeEditControl { get; set; }

    internal UITypeEditor ActiveUITypeEditor { get; set; }

    /// <summary>
    /// Expands the given view and then, depth first, every descendant that is an ElementsView, so
    /// the whole subtree ends up open.
    /// </summary>
    internal static void ExpandItem(ElementsView expandable)
    {
      expandable.Expand(true);
      foreach (var element in expandable.Children.OfType<ElementsView>())
      {
        ExpandItem(element);
      }
    }

    internal static Point GetOptimalPosition(Point position, Size size)
    {
      // The screen is chosen by the mouse cursor position, not by the requested position, so the
      // result is kept inside the screen under the mouse.
      var screen = Screen.FromPoint(Cursor.Position);
      var screenRect = screen.WorkingArea;
      var rect = new Rectangle(position, size);

      if (rect.Bottom > screenRect.Height + screenRect.Y)
      {
        rect = new Rectangle(new Point(position.X, position.Y), size);
      }

      // Clamps the rectangle to the working area, right and bottom edges first and then left and
      // top. Example: working area X 0, width 1920, position X 1850, width 200 gives Min(2050,
      // 1920) - 200 = 1720, then Max(1720, 0) = 1720; a rectangle wider than the area ends up
      // aligned to its left edge.
      rect.X = Math.Min(rect.X + rect.Width, screenRect.X + screenRect.Width) - rect.Width;
      rect.X = Math.Max(rect.X, screenRect.X);

      rect.Y = Math.Min(rect.Y + rect.Height, screenRect.Y + screenRect.Height) - rect.Height;
      rect.Y = Math.Max(rect.Y, screenRect.Y);

      return rect.Location;
    }

    /// <summary>
    /// Calculates the centered bounds of an image that is scaled down to fit into the given bounds.
    /// </summary>
    private static Rectangle CalculateImageBounds(Size imageSize, Rectangle bounds)
    {
      // Uses the smaller of the two axis ratios so the whole image fits. Example: a 100x50 image
      // in an 80x80 box gives ratios 0.8 and 1.6, so scale 0.8 and size 80x40, placed at x + 0 and
      // y + 20.
      var scaleX = (float)bounds.Width / (float)imageSize.Width;
      var scaleY = (float)bounds.Height / (float)imageSize.Height;
      var scale = scaleX < scaleY ? scaleX : scaleY;
      // The scale is capped at 1, so a small image keeps its own size and is only centred, never
      // enlarged.
      scale = Math.Min(scale, 1f);

      var width = (int)(imageSize.Width * scale);
      var height = (int)(imageSize.Height * scale);
      var x = ((bounds.Width - width) / 2) + bounds.X;
      var y = ((bounds.Height - height) / 2) + bounds.Y;

      return new Rectangle(x, y, width, height);
    }

    /// <summary>
    /// Gets the category name and the sort order of the category of the given property.
    /// </summary>
    private static bool GetCategoryInfos(ICollection<object> objects, PropertyContainer property, out string categoryName, out int? categoryIndex)
    {
      // Returns true whenever objects is non-null, even with no CategoryAttribute; the name then
      // stays at the localized misc category and the index stays null. Only a
      // LocalizableCategoryAttribute supplies a sort order.
      categoryName = Resources.CATEGORY_DISPLAYNAME_MISC;
      categoryIndex = null;
      var hasCategory = false;

      if (objects != null)
      {
        hasCategory = true;
        // When several CategoryAttributes are present only the first is used.
        var categoryAttribute = property.Attributes.OfType<CategoryAttribute>().FirstOrDefault();
        if (categoryAttribute != null)
        {
          categoryName = categoryAttribute.Category;
          if (categoryAttribute is LocalizableCategoryAttribute localizableCategory)
          {
            categoryIndex = localizableCategory.SortOrder;
          }
        }
      }

      return hasCategory;
    }

    internal void AddToSelectionBorderDrawingList(ElementView element)
    {
      // Does nothing when the list is null.
      this.selectionBorderAdornerDrawingList?.Add(element);
    }

    internal ValueElementView SelectedValueElement
    {
      get
      {
        // Only selected elements that contain value elements, such as rows of a collection, give a
        // selected value element; every other selection yields null.
        if (this.SelectedElement is IValueElementViewElementContainer element)
        {
          return element.SelectedValueElement;
        }

        return null;
      }
    }

    internal ElementView CapturedElement
    {
      // Reads null whenever the control no longer holds mouse capture, even though the field still
      // keeps the element, so losing capture to another window ends capture routing.
      get => this.Capture ? this.capturedElementView : null;

      set
      {
        this.capturedElementView = value;
        // Setting an element takes mouse capture and setting null releases it, so capture and the
        // field change together.
        this.Capture = this.capturedElementView != null;
      }
    }

    internal int DefaultElementHeight
    {
      get => this.defaultElementHeight;

      private set
      {
        if (value != this.defaultElementHeight)
        {
          // The stored height is never above 17. Example: FontHeight 10 gives 14 and is kept;
          // FontHeight 15 gives 19 and 17 is stored.
          this.defaultElementHeight = Math.Min(17, value);
        }
      }
    }

    internal DependencyBindingCollector DependencyBindingCollector { get; private set; }

    internal List<PropertyContainer> DependencyMasterProperties { get; private set; }

    internal PopUpContainer ExtendetPopUpContainer { get; set; }

    /// <summary>
    /// True when the control itself has focus or the selected value element has an open editor,
    /// which usually holds the focus itself.
    /// </summary>
    internal bool HasFocus => this.Focused || this.SelectedValueElement?.EditControl != null;

    internal string HelpDescription
    {
      get => this.helpDescriptionText;

      set
      {
        // The change event is raised only when the text really changes, so setting the same
        // description again is silent.
        if (this.helpDescriptionText != value)
        {
          this.helpDescriptionText = value;
          this.OnHelpDescriptionChanged(EventArgs.Empty);
        }
      }
    }

    internal string HelpText
    {
      get => this.helpText;

      set
      {
        // Same rule as HelpDescription: the event is raised only on a real change.
        if (this.helpText != value)
        {
          this.helpText = value;
          this.OnHelpTextChanged(EventArgs.Empty);
        }
      }
    }

    internal bool IgnoreKeyUp { get; set; }

    internal bool IgnorePopUpDropDown { get; set; }

    internal bool IsActive
    {
      get
      {
        // The grid is inactive when it is read-only or when at least one selected object reports
        // itself inactive.
        var active = true;
        if (this.IsReadOnly)
        {
          active = false;
        }
        else if (this.countOfInactiveSelectedObjects > 0)
        {
          active = false;
        }

        return active;
      }
    }

    internal bool IsNotifyPropertyChangedLocked
    {
      get => this.notifyPropertyChangedLockCounter != 0;
    }

    internal bool IsPropertyValueChanging
    {
      get => this.propertyValueChangeCounter != 0;
    }

    internal bool IsReadOnly
    {
      get => this.isReadOnly;

      set
      {
        this.isReadOnly = value;
        this.UpdateActivationState();
      }
    }

    internal int LeftCellMargin => Core.LeftCellMarginConst;

    internal PopUpContainer DropDownContainer { get; set; }

    /// <summary>
    /// Value reads are held back while the selection lock is held.
    /// </summary>
    internal bool PreventGetValue => this.IsSelectedObjectsLocked;

    /// <summary>
    /// Value writes are held back while a new selection is waiting to be applied at the next paint.
    /// </summary>
    internal bool PreventSetValue => this.SelectedObjectsBuffer != null;

    internal PropertyIdentifierCollector PropertyIdentifierCollector { get; private set; }

    internal PropertySynchronizationManager PropertySynchronizationManager { get; private set; }

    /// <summary>
    /// Created on first use, which is usually the first UI Automation request sent through WndProc.
    /// </summary>
    internal CoreProvider Provider => this.provider ?? (this.provider = new CoreProvider(this));

    internal bool QuickAccessAvailable
    {
      get
      {
        // False until InitializeView has built the categories, and false if no category came from
        // a property carrying QuickAccessAttribute.
        if (this.Categories != null)
        {
          return this.Categories.Any(category => category.IsQuickAccess);
        }

        return false;
      }
    }

    internal RootElementView RootItem
    {
      get => this.rootItem;

      private set
      {
        // The previous root is disposed before the new one is stored, so element views never
        // outlive the tree they belonged to.
        if (this.rootItem != null)
        {
          this.rootItem.Dispose();
          this.rootItem = null;
        }

        this.rootItem = value;
        // Carries out an ExpandAll or CollapseAll that was requested while no root existed.
        if (this.ExpandAfterInitialize && this.rootItem != null)
        {
          this.ExpandAll();
        }

        if (this.CollapseAfterInitialize && this.rootItem != null)
        {
          this.CollapseAll(true);
        }
      }
    }

    private VScrollBar Scrollbar { get; set; }

    internal MainSplitterVirtualView Splitter
    {
      get => this.mainSplitterVirtualView;

      private set => this.mainSplitterVirtualView = value;
    }

    [Browsable(false)]
    internal object[] SelectedObjects
    {
      // The automation buffer wins over the paint buffer, which wins over the applied selection,
      // so readers always see the newest requested selection even if it is not shown yet.
      get => this.AutomationBufferSelectedObjects ?? this.SelectedObjectsBuffer ?? this.selectedObjects;

      set
      {
        // Selection in PropertyGrid only works when setting SelectedObjects membervariable.
        // If any UIA enabled client (like NUnit, ReSharper UI Test) is attached, we need to update it asynchronously.
        if (Core.IsAutomated)
        {
          // The timer is created on the first automated set and reused after that.
          if (this.AutomationBufferTimer == null)
          {
            this.AutomationBufferTimer = new Timer();
            this.AutomationBufferTimer.Tick += this.AutomationBufferTimer_Tick;
            this.AutomationBufferTimer.Interval = Core.AutomationUpdateInterval;
            this.AutomationBufferLastAccess = DateTime.Now;
          }

          // The grid is emptied at once and the new value is only buffered; every further set
          // restarts the quiet period, so a burst of sets is applied once, after 500 ms without a
          // set.
          this.UpdateSelectedObjects(null);
          this.AutomationBufferSelectedObjects = value;
          this.AutomationBufferLastAccess = DateTime.Now;
          if (!this.AutomationBufferTimer.Enabled)
          {
            this.AutomationBufferTimer.Start();
          }
        }
        else
        {
          // A non-automated set ends any pending automation buffer so it cannot overwrite this
          // value later.
          if (this.AutomationBufferTimer != null)
          {
            this.AutomationBufferTimer.Stop();
            this.AutomationBufferSelectedObjects = null;
          }

          // Only a value that differs element by element from the applied selection is buffered;
          // setting the same objects again clears the buffer.
          if (value != null && (this.selectedObjects == null || !this.selectedObjects.SequenceEqual(value)))
          {
            this.SelectedObjectsBuffer = value;
          }
          else
          {
            this.SelectedObjectsBuffer = null;
          }

          // Null clears the grid at once, while a new selection is applied by OnPaint, after this
          // Invalidate.
          if (value == null)
          {
            this.UpdateSelectedObjects(null);
          }
          else
          {
            this.Invalidate();
          }
        }
      }
    }

    internal ExpandStateInfo StoredExpandStates { get; set; }

    internal TypeFactory TypeFactory { get; private set; }

    internal bool UITypeEditorControlRequested { get; set; }

    internal torneTec.Common.UndoService.IUndoStack UndoStack { get; set; }

    internal ViewMode ViewMode
    {
      get
      {
        // Default mode without any quick access category is reported as Categorized, so callers
        // and UpdateViewMode never handle a Default grid that has nothing to show as quick access.
        if (!this.QuickAccessAvailable && this.viewMode == ViewMode.Default)
        {
          return ViewMode.Categorized;
        }

        return this.viewMode;
      }

      set
      {
        this.viewMode = value;
        // Changing the mode throws away the stored expand states.
        this.StoredExpandStates = new ExpandStateInfo(null, true);
      }
    }

    internal Rectangle VisibleBounds
    {
      get
      {
        // The client area minus the scrollbar width when the scrollbar is shown; layout, editor
        // width and scroll checks all use this width.
        var bounds = this.ClientRectangle;
        var scrollbar = this.Scrollbar;
        if (scrollbar != null && scrollbar.Visible)
        {
          bounds.Width -= scrollbar.Width;
        }

        return bounds;
      }
    }

    internal bool ThrottlingEnabled { get; set; }

    private static bool IsAutomated
    {
      get
      {
        if (Core.checkAutomationFlag)
        {
          try
          {
            // Only DllNotFoundException is caught; after it the static flag stays off, so the grid
            // counts as not automated for the rest of the process.
            return torneTec.Common.Automation.AutomationFlag.IsAutomated;
          }
          catch (DllNotFoundException)
          {
            Core.checkAutomationFlag = false;
          }
        }

        return false;
      }
    }

    private DateTime AutomationBufferLastAccess { get; set; }

    private object[] AutomationBufferSelectedObjects { get; set; }

    private Timer AutomationBufferTimer { get; set; }

    private CategoryViewCollection Categories { get; set; }

    private bool CollapseAfterInitialize { get; set; }

    private bool ExpandAfterInitialize { get; set; }

    private bool IgnoreCloseDropDown { get; set; }

    private bool Initializing { get; set; }

    private bool IsDCVisible
    {
      get
      {
        bool isDCVisible = true;

        // Reads the clip box of the window's device context; an empty clip box means no part of
        // the window can be drawn right now, for example while it is hidden or covered.
        IntPtr hwnd = this.Handle;
        IntPtr hdc = NativeMethods.GetDC(hwnd);
        NativeMethods.RECT clipBox;
        NativeMethods.GetClipBox(hdc, out clipBox);
        // The DC is released straight after the query, so nothing is held between calls.
        NativeMethods.ReleaseDC(hwnd, hdc);
        Rectangle clipBounds = clipBox.ToRectangle();

        if (clipBounds.Width <= 0 || clipBounds.Height <= 0)
        {
          isDCVisible = false;
        }

        return isDCVisible;
      }
    }

    private bool IsSelectedObjectsLocked
    {
      get => this.lockSelecteObjectsCounter != 0;
    }

    private Dictionary<int, PropertyContainer> PropertyContainerNeedOnValueChange { get; set; }

    private int RootItemHeight
    {
      get
      {
        // Zero when there is no root, so the scrollbar is hidden in that case.
        var height = 0;
        if (this.RootItem != null)
        {
          height = this.RootItem.Bounds.Height;
        }

        return height;
      }
    }

    private ElementView HotElement
    {
      get => this.hotElement;

      set
      {
        // The tooltip is rebuilt only when the hot element changes, not on every mouse move over
        // the same element.
        if (this.hotElement != value)
        {
          this.hotElement = value;
          this.UpdateToolTip(value);
        }
      }
    }

    private List<CollectionPropertyContainer> CollectionNeedsCollectionChanged { get; set; }

    internal bool FilterEnabled { get; private set; }

    internal bool SearchActive { get; private set; }

    private HashSet<ThrottledAction> ThrottledActions { get; set; }

    private Timer ThrottleTimer { get; set; }

    private ThrottledAction RefreshAction { get; set; }

    private Graphics Graphics { get; set; }

    /// <summary>
    /// Closes the drop down.
    /// </summary>
    public void CloseDropDown()
    {
      // The try/finally sets the guard back even if closing throws, so a failed close does not
      // block later calls.
      try
      {
        if (this.handleCloseDropDown)
        {
          this.handleCloseDropDown = false;
          // While DropDownControl sets up a popup, IgnoreCloseDropDown keeps the drop-down
          // container open, but the extended popup below is still closed.
          if (!this.IgnoreCloseDropDown && this.DropDownContainer != null)
          {
            // The container is dropped after Close, which also ends the message loop in
            // DropDownControl, since that loop stops when the field becomes null.
            this.DropDownContainer.Close();
            this.DropDownContainer = null;
            var result = this.Focus();
          }

          if (this.ExtendetPopUpContainer != null)
          {
            this.ExtendetPopUpContainer.Close();
            this.ExtendetPopUpContainer = null;
            var result = this.Focus();
          }
        }
      }
      finally
      {
        this.handleCloseDropDown = true;
      }
    }

    /// <summary>
    /// Creates the PropertyGridDialog.
    /// </summary>
    /// <returns>The displayed Dialog.</returns>
    public torneTec.Visualization.Common.IConfigurationProvider CreatePropertyGridDialog()
    {
      return new ExternalPropertyGridControl(new Size(400, 400), this.OnInternalHelpRequested);
    }

    /// <summary>
    /// Shows the drop down control
    /// </summary>
    /// <param name="control">The Control to show.</param>
    public void DropDownControl(Control control)
    {
      // The popup is created once per open: with a UI type editor container it is placed from that
      // container, otherwise directly under the selected value cell and as wide as it.
      if (this.DropDownContainer == null)
      {
        if (this.ActiveUITypeEditControl != null)
        {
          this.DropDownContainer = new PopUpContainer(this.ActiveUITypeEditControl);
        }
        else if (this.SelectedValueElement != null)
        {
          Point locationPlusHeight = this.PointToScreen(this.SelectedValueElement.Bounds.Location);
          // Moves the screen point down by the cell height so the popup opens below the cell.
          locationPlusHeight.Offset(0, this.SelectedValueElement.Bounds.Height);
          this.DropDownContainer = new PopUpContainer(this, locationPlusHeight, this.SelectedValueElement.Bounds.Width);
        }
      }

      if (this.DropDownContainer != null)
      {
        // Focusing the grid here must not close the container that is being opened.
        this.IgnoreCloseDropDown = true;
        var result = this.Focus();
        this.DropDownContainer.CurrentControl = control;

        // Makes the grid window the owner of the popup for as long as it is shown; the owner is
        // cleared again after the loop.
        _ = NativeMethods.SetWindowLongPtr(new HandleRef(this.DropDownContainer, this.DropDownContainer.Handle), NativeMethods.GWL_HWNDPARENT, this.Handle);
        this.DropDownContainer.Show();
        this.DropDownContainer.Visible = true;
        this.DropDownContainer.SetInvisibleOnDeactivate = true;

        _ = this.DropDownContainer.Focus();
        this.IgnoreCloseDropDown = false;
        // The method blocks until the popup is hidden or the container is cleared by
        // CloseDropDown, pumping messages meanwhile, so the caller sees the edited value only
        // after the popup has closed.
        while (this.DropDownContainer.Visible)
        {
          Application.DoEvents();
          // Waits up to 250 ms for new input before pumping again, so the loop does not spin at
          // full CPU.
          _ = NativeMethods.MsgWaitForMultipleObjects(0, IntPtr.Zero, true, 250, 0xff /*QS_ALLINPUT*/);
          if (this.DropDownContainer == null)
          {
            break;
          }
        }

        // The owner link is removed only while the window still exists.
        if (this.DropDownContainer != null && !this.DropDownContainer.IsDisposed)
        {
          _ = NativeMethods.SetWindowLongPtr(new HandleRef(this.DropDownContainer, this.DropDownContainer.Handle), NativeMethods.GWL_HWNDPARENT, IntPtr.Zero);
        }

        // The container is closed here as well when it was only hidden, so every open ends with
        // the field cleared.
        if (this.DropDownContainer != null)
        {
          this.DropDownContainer.Close();
          this.DropDownContainer.Visible = false;
          this.DropDownContainer = null;
        }
      }
    }

    /// <summary>
    /// Refreshes this instance.
    /// </summary>
    public override void Refresh()
    {
      // Without throttling every call rebuilds the grid at once.
      if (!this.ThrottlingEnabled)
      {
        this.RefreshInternal();
        return;
      }

      // If this is the first refresh action we create it.
      this.RefreshAction ??= new ThrottledAction("Core_Refresh", this.RefreshInternal);

      // We use throttling to be sure that the destination is only refreshed periodical.
      this.Throttle(this.RefreshAction);
    }

    /// <summary>
    /// Runs an action at once if it has not run in the current throttle period, otherwise marks it
    /// to run at the next timer tick. Example with a 200 ms interval: three Refresh calls within 50
    /// ms run RefreshInternal once at once, the other two set DoInvoke, and the next tick runs it
    /// once more.
    /// </summary>
    internal void Throttle(ThrottledAction action)
    {
      // A null action is ignored.
      if (action == null)
      {
        return;
      }

      // Enable throttling for this instance if not already done.
      if (!this.ThrottlingEnabled)
      {
        // Calling Throttle turns throttling on, so later Refresh calls go through it too.
        this.ThrottlingEnabled = true;
      }

      // Create the ThrottleTimer.
      if (this.ThrottleTimer == null)
      {
        // The timer starts once and keeps ticking; only UpdateThrottling stops and drops it.
        this.ThrottleTimer = new Timer
        {
          Interval = this.UpdateInterval
        };
        this.ThrottleTimer.Tick += this.ThrottleTimer_Tick;
        this.ThrottleTimer.Start();
      }

      // The action should be performed instantly only in case it has not been performed
      // during the current throttling periode.
      if (!this.ThrottledActions.Contains(action))
      {
        // If this is a RefreshAction we have to remove all items from the list
        // to force refresh.
        if (action == this.RefreshAction)
        {
          // A refresh rebuilds everything, so it clears the set and each other action counts as
          // not yet run in the period again.
          this.ThrottledActions.Clear();
        }

        // Perform the action.
        action.Action();

        // Add it to fulfilled actions.
        this.ThrottledActions.Add(action);
      }
      else
      {
        // Ok this action has to performed at the end of the current throttling periode.
        // E.g. this could happen if the same action is triggered many times in a short time.
        action.DoInvoke = true;
      }
    }

    /// <summary>
    /// Removes the editor control.
    /// </summary>
    /// <param name="writeData">if set to <c>true</c> [write data].</param>
    public void RemoveEditorControl(bool writeData)
    {
      // The editor reference is taken first because clearing EditControl detaches it.
      var editControl = this.EditControl;
      if (writeData && editControl != null && !editControl.EditingAborted)
      {
        // WritingValue stays true while the value is written and the editor detached; Reset checks
        // this flag and does not write an editor that is already being written.
        editControl.WritingValue = true;
        editControl.WriteValue();
        this.EditControl = null;
        editControl.WritingValue = false;
        return;
      }

      this.EditControl = null;
    }

    /// <summary>
    /// Shows the dialog.
    /// </summary>
    /// <param name="dialog">The dialog.</param>
    /// <returns>
    /// A <see cref="T:System.Windows.Forms.DialogResult"></see> value.
    /// </returns>
    public DialogResult ShowDialog(Form dialog)
    {
      // Shows the form modally and returns its result; the owner is not set.
      return dialog.ShowDialog();
    }

    /// <summary>
    /// Called on the notify property value changed event.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="propertyValue">The property value.</param>
    /// <param name="propertyName">Name of the property.</param>
    public void OnPropertyValueChangedExternal(object sender, object propertyValue, string propertyName)
    {
      // Raised with the original sender, unlike PropertyValueChanged, which always passes this
      // control.
      this.PropertyValueChangedExternal?.Invoke(sender, new PropertyValueChangedEventArgs(propertyValue, propertyName));
    }

    /// <summary>
    /// Removes the control.
    /// </summary>
    /// <param name="writeValue">The writeValue value.</param>
    void IPropertyGridContainer.RemoveControl(bool writeValue) => this.RemoveEditorControl(writeValue);

    /// <summary>
    /// Returns the service object of the specified type, if it is provided.
    /// </summary>
    /// <param name="serviceType">An object that specifies the type of service object to get.</param>
    /// <returns>
    /// A service object of type serviceType, if it is provided, or null if the service object is not provided.
    /// </returns>
    object IServiceProvider.GetService(Type serviceType)
    {
      // Every service request is answered with this control, whatever type is asked for, so
      // callers must cast to an interface it implements.
      return this;
    }

    /// <summary>
    /// Focuses this instance.
    /// </summary>
    void ISearchToolBarSite.Focus()
    {
    }

    /// <summary>
    /// Checks if the Item State is changed
    /// </summary>
    internal void SearchToolBar_FilterStateChanged(bool state)
    {
      // Turning the filter on or off re-lays out the rows and, unless SuppressExpandParent is set,
      // opens the parents of every match.
      this.FilterEnabled = state;
      this.FilterSearchItems();
    }

    /// <summary>
    /// Handle the UI if the search was aborted
    /// </summary>
    internal void SearchToolBar_SearchAborted()
    {
      // Clears the search highlight, rescrolls collections and re-lays out the rows.
      this.SearchActive = false;
      this.UpdateSearchItems();
      this.UpdateInternalBounds();
    }

    /// <summary>
    /// Handle the UI if the search was finished
    /// </summary>
    internal void SearchToolBar_SearchFinished()
    {
      // Update the search Border.
      this.SearchActive = ((ISearchToolBarSite)this).MatchedItems.Count > 0;
      // The search counts as active only when at least one item matched.
      this.UpdateSearchItems();

      // Also apply Filter if necessary
      if (this.FilterEnabled)
      {
        this.FilterSearchItems();
      }
    }

    private void FilterSearchItems()
    {
      // UpdateBounds
      this.UpdateInternalBounds();

      // Update Parent Groups
      if (!this.SuppressExpandParent)
      {
        ((ISearchToolBarSite)this).MatchedItems.ForEach(item => this.ExpandParentsRecursive(item as ElementView));
      }
    }

    /// <summary>
    /// Updates the search items.
    /// </summary>
    private void UpdateSearchItems()
    {
      // Each collection view with at least one matching header is scrolled to its first matching
      // item.
      var collectionViews = ((ISearchToolBarSite)this).MatchedItems.OfType<CollectionHeaderElementView>()
        .Select(view => view.Parent as CollectionView).Distinct();
      foreach (var collectionView in collectionViews)
      {
        var descriptionView = collectionView.Items.First(item => item.Matching) as CollectionHeaderElementView;
        collectionView.ScrollIntoView(descriptionView);
      }

      this.Invalidate();
    }

    internal void CreateEditControl(ValueElementView valueElement)
    {
      // Elements without a property, or whose property value is not accessible, neither get
      // selected nor get an editor.
      if (valueElement?.Property?.IsValueAccessible != true)
      {
        return;
      }

      // Selecting first writes back and removes any editor of the old selection, and
      // RemoveEditorControl then clears what is left before the new editor is made.
      this.SelectedElement = valueElement;
      this.RemoveEditorControl(true);
      // The value is marked outdated so it is read again before editing starts.
      valueElement.Property.IsValueOutdated = true;
      // A read-only value stays selected but gets no editor.
      if (valueElement.IsReadOnly)
      {
        return;
      }

      this.EditControl = this.TypeFactory.CreateEditorControl(new EditorContext(this, valueElement));
    }

    /// <summary>
    /// Each call must be paired with ReleaseNotifyPropertyChangedLock; queued notifications are
    /// sent only when the count returns to zero.
    /// </summary>
    internal void AddNotifyPropertyChangeLock() => this.notifyPropertyChangedLockCounter++;

    /// <summary>
    /// Each call must be paired with ReleaseSelectedObjectsLock; selections requested in between
    /// are held back.
    /// </summary>
    internal void AddSelectedObjectsLock() => this.lockSelecteObjectsCounter++;

    internal void CollapseAll(bool ignoreCategories)
    {
      if (this.RootItem != null)
      {
        // Collapsing cancels a pending collapse and clears the selection before the tree changes.
        this.CollapseAfterInitialize = false;
        this.SelectedElement = null;
        // With ignoreCategories true the category views stay open while everything below them
        // collapses.
        this.ChangeExpandState(false, this.RootItem, ignoreCategories, forceUpdate: false);
        // Each now-visible ElementsView is told it has become invisible.
        foreach (var elementView in this.VisibleElements)
        {
          (elementView as ElementsView)?.OnVisiblityChanged(new VisibleChangeEventArgs(false));
        }

        this.UpdateInternalBounds();
      }
      else
      {
        // With no root yet, the request is stored and carried out when the root is set or the view
        // is built.
        this.CollapseAfterInitialize = true;
      }
    }

    internal void ExpandAll()
    {
      if (this.RootItem != null)
      {
        this.CollapseAfterInitialize = false;
        this.SelectedElement = null;
        this.ChangeExpandState(true, this.RootItem, false, forceUpdate: false);
        this.UpdateInternalBounds();
      }
      else
      {
        this.ExpandAfterInitialize = true;
      }
    }

    internal void FocusCurrentEditControl() => this.SelectedValueElement?.EditControl?.FocusedEditControl();

    /// <summary>
    /// The converter depends only on the runtime type of the object.
    /// </summary>
    internal TypeConverter GetConverter(object component)
    {
      var typeOfObject = component?.GetType();
      return this.GetConverter(typeOfObject);
    }

    internal TypeConverter GetConverter(Type componentType)
    {
      TypeConverter converter = null;
      // Converters are cached by type until the next Reset; before Reset has created the cache
      // nothing is cached and null is returned.
      if (this.typeConverterCache != null && !this.typeConverterCache.TryGetValue(componentType, out converter))
      {
        converter = TypeDescriptor.GetConverter(componentType);
        this.typeConverterCache.Add(componentType, converter);
      }

      return converter;
    }

    internal Type GetType(string typeName)
    {
      Type type = null;
      // Only successful lookups are cached, so a type name that cannot be found is looked up again
      // on every call.
      _ = this.typesBufferDictonary?.TryGetValue(typeName, out type);
      if (type == null)
      {
        type = Type.GetType(typeName);
        if (type != null)
        {
          this.typesBufferDictonary ??= new Dictionary<string, Type>();

          this.typesBufferDictonary.Add(typeName, type);
        }
      }

      return type;
    }

    internal void EndPropertyChanges()
    {
      // The counter never drops below zero, so an extra End call is harmless.
      if (this.propertyValueChangeCounter != 0)
      {
        this.propertyValueChangeCounter--;
      }

      // Only the outermost scope flushes. Example: Begin, Begin, End, End leaves the count at 1
      // after the first End, so nothing happens until the second End brings it to 0.
      if (this.propertyValueChangeCounter == 0)
      {
        // Test if Refresh should be performed. Don't Raise OnValueChangedEvent in this case.
        if (this.refreshGridAfterPropertyValueChangeCounterIsZero)
        {
          // A pending refresh replaces every queued notification, because the rebuild creates new
          // containers anyway.
          this.refreshGridAfterPropertyValueChangeCounterIsZero = false;
          this.Refresh();
        }
        else
        {
          if (this.PropertyContainerNeedOnValueChange != null)
          {
            foreach (var container in this.PropertyContainerNeedOnValueChange.Values)
            {
              // Each queued container is notified once, whatever the number of changes it had in
              // the scope.
              container.NotifyPropertyValueChanged(this, EventArgs.Empty);
            }

            this.PropertyContainerNeedOnValueChange = null;
          }

          if (this.CollectionNeedsCollectionChanged != null)
          {
            foreach (var container in this.CollectionNeedsCollectionChanged)
            {
              // Queued collections get a single Reset change, not one event per modification.
              container.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }

            this.CollectionNeedsCollectionChanged = null;
          }

          // Rebuilds the search items and raises ElementsChanged, then repaints.
          this.OnElementsChanged(string.Empty);
          this.Invalidate();
        }
      }
    }

    internal void BeginPropertyChanges() => this.propertyValueChangeCounter++;

    /// <summary>
    /// Raises InternalHelpRequested with this control as sender.
    /// </summary>
    internal void OnInternalHelpRequested(HelpRequestEventArgs helpEventArgs)
      => this.InternalHelpRequested?.Invoke(this, helpEventArgs);

    public void OnPropertyValueChanged(object obj, string propertyName)
    {
      // The event carries this control as sender and the changed object and property name in its
      // arguments.
      this.PropertyValueChanged?.Invoke(this, new PropertyValueChangedEventArgs(obj, propertyName));
    }

    internal ElementView QueryHitPoint(int x, int y)
    {
      var root = this.RootItem;
      if (root == null)
      {
        return null;
      }

      // Coordinates are client coordinates; each child of the root is asked in order and the first
      // element that reports a hit wins, so null means empty space.
      return root.Children.Select(cat => cat.QueryHitPoint(x, y)).FirstOrDefault(item => item != null);
    }

    internal void RegisterForNotifyPropertyChanged(PropertyContainer property)
    {
      if (this.PropertyContainerNeedOnValueChange == null)
      {
        this.PropertyContainerNeedOnValueChange = new Dictionary<int, PropertyContainer>();
      }

      // Duplicates are detected by hash code alone: a container whose hash code is already queued
      // is not added a second time.
      var key = property.GetHashCode();
      if (!this.PropertyContainerNeedOnValueChange.ContainsKey(key))
      {
        this.PropertyContainerNeedOnValueChange.Add(property.GetHashCode(), property);
      }
    }

    internal void RegisterForCollectionChanged(CollectionPropertyContainer property)
    {
      if (this.CollectionNeedsCollectionChanged == null)
      {
        this.CollectionNeedsCollectionChanged = new List<CollectionPropertyContainer>();
      }

      // The same hash code check as for property containers keeps each collection queued once.
      if (!this.CollectionNeedsCollectionChanged.Any(p => p.GetHashCode() == property.GetHashCode()))
      {
        this.CollectionNeedsCollectionChanged.Add(property);
      }
    }

    internal void RegisterObjectChangedEvent(object[] reflectedObjects)
    {
      if (reflectedObjects != null)
      {
        // Objects that do not implement INotifyObjectChanged are skipped.
        foreach (var reflectedObject in reflectedObjects)
        {
          if (reflectedObject is INotifyObjectChanged notifyObjectChanged)
          {
            int referenceCount;
            // Example: registering the same object twice subscribes once and stores a count of 2;
            // two matching UnregisterObjectChangedEvent calls are then needed before the handler
            // is removed.
            if (this.objectChangedHandlerDictonary.TryGetValue(notifyObjectChanged, out referenceCount))
            {
              this.objectChangedHandlerDictonary[notifyObjectChanged] = referenceCount + 1;
            }
            else
            {
              notifyObjectChanged.ObjectChanged += this.ReflectedObject_ObjectChanged;
              this.objectChangedHandlerDictonary.Add(reflectedObject, 1);
            }
          }
        }
      }
    }

    internal void ReleaseNotifyPropertyChangedLock()
    {
      // (LeaveSetValue)
      this.notifyPropertyChangedLockCounter--;
      // Clamped at zero, so an extra release cannot leave the counter negative.
      this.notifyPropertyChangedLockCounter = Math.Max(0, this.notifyPropertyChangedLockCounter);

      if (this.notifyPropertyChangedLockCounter == 0)
      {
        // Queued collection resets go out as soon as the last notify lock is released, even inside
        // an open change scope.
        if (this.CollectionNeedsCollectionChanged != null)
        {
          foreach (var container in this.CollectionNeedsCollectionChanged)
          {
            container.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
          }

          this.CollectionNeedsCollectionChanged = null;
        }

        // Only if we are at parsing center (LeaveSetValue), notify 'NotifyPropertyChanged'.
        if (this.propertyValueChangeCounter == 0)
        {
          // Test if Refresh should be performed. Don't Raise OnValueChangedEvent in this case.
          if (this.refreshGridAfterPropertyValueChangeCounterIsZero)
          {
            this.refreshGridAfterPropertyValueChangeCounterIsZero = false;
            this.Refresh();
          }
          else if (this.PropertyContainerNeedOnValueChange != null)
          {
            foreach (var container in this.PropertyContainerNeedOnValueChange.Values)
            {
              container.NotifyPropertyValueChanged(this, EventArgs.Empty);
            }

            this.PropertyContainerNeedOnValueChange = null;
          }
        }

        this.Invalidate();
      }
    }

    internal void ReleaseSelectedObjectsLock()
    {
      if (this.lockSelecteObjectsCounter != 0)
      {
        this.lockSelecteObjectsCounter--;
      }

      // Only the last selection requested during the lock is applied, and only when the last lock
      // is released.
      if (this.lockSelecteObjectsCounter == 0 && this.lastSelectedObjectsInLockState != null)
      {
        this.UpdateSelectedObjects(this.lastSelectedObjectsInLockState);
        this.lastSelectedObjectsInLockState = null;
      }
    }

    internal void Scrollbar_ValueChanged(object sender, EventArgs e)
    {
      // The editor's value is written before it is removed, because the rows move when the layout
      // is recomputed.
      this.RemoveEditorControl(true);
      this.UpdateInternalBounds();
    }

    internal Editor EditControl
    {
      get => this.editControl;

      set
      {
        // Takes the old editor down in order: its value view is told first, a CustomEditor removes
        // its own inner control, then it leaves the Controls collection.
        if (this.editControl != null)
        {
          this.editControl.Context?.ValueElementView?.OnEditControlRemoved();

          if (this.editControl is CustomEditor customEditor)
          {
            customEditor.RemoveEditControl();
          }

          this.Controls.Remove(this.editControl);
        }

        this.editControl = value;

        if (this.editControl != null)
        {
          this.Controls.Add(this.editControl);
          // The editor covers the inner bounds of its value cell, clipped to the visible area.
          // Example: inner bounds X -5, width 100, visible width 80 gives X 0 and width Min(100,
          // 80 - 0) = 80.
          var bounds = this.editControl.ValueElementView.InnerBounds;
          bounds.X = Math.Max(bounds.X, 0);
          bounds.Width = Math.Min(bounds.Width, this.VisibleBounds.Width - bounds.X);
          this.editControl.Bounds = bounds;
        }
      }
    }

    internal ElementView SelectedElement
    {
      get => this.selectedElement;

      set
      {
        // A child element is replaced by its selectable element, so selecting a cell inside a row
        // selects the row.
        var newSelection = value?.Parent != null ? value.SelectableElement : value;
        if (this.selectedElement == newSelection)
        {
          return;
        }

        // Any open editor writes its value before the selection moves.
        this.RemoveEditorControl(true);

        if (this.selectedElement != null)
        {
          var currentSelection = this.selectedElement;
          // The field is cleared before the old element is told, so handlers run during the change
          // see no selection and may set a new one safely.
          this.selectedElement = null; // Operation should behave possible in eventhandlers, so lock this variable.
          currentSelection.OnSelectionStateChanged(EventArgs.Empty);
          currentSelection.Invalidate();
        }

        this.selectedElement = newSelection;

        if (this.selectedElement != null)
        {
          this.selectedElement.OnSelectionStateChanged(EventArgs.Empty);
          this.selectedElement.Invalidate();
        }

        // The newly selected value is marked outdated so it is read again.
        var valueElement = this.SelectedValueElement;
        if (valueElement?.Property != null)
        {
          valueElement.Property.IsValueOutdated = true;
        }

        this.UpdateFooterText();

        // Scrolling changes the scrollbar value, which lays out again through
        // Scrollbar_ValueChanged, so the difference of the element's Y before and after is the
        // distance scrolled and is kept in ScrollToSelectionOffsetY.
        if (this.selectedElement != null)
        {
          // start ScrollToSelection: save y-position before scrolling
          var yBefore = this.selectedElement.Bounds.Y;

          // Scroll to the "real" selection (not the elements captured).
          this.ScrollToSelection();

          // end ScrollToSelection: save offset
          this.ScrollToSelectionOffsetY = yBefore - this.selectedElement.Bounds.Y;
        }

        this.Invalidate();
      }
    }

    internal void UpdateFooterText()
    {
      // The selected cell wins over the selected row when the footer help text is chosen.
      var element = this.SelectedValueElement ?? this.SelectedElement;
      if (element?.Property != null)
      {
        this.HelpText = element.Property.DisplayName;
        this.HelpDescription = element.Property.Description;
        element.Property.IsValueOutdated = true;
      }
      else
      {
        // With nothing selected the footer is emptied.
        this.HelpText = string.Empty;
        this.HelpDescription = string.Empty;
      }
    }

    /// <summary>
    /// Corresponds to ScrollToSelectedElement in non-dotnet PropertyGrid
    /// </summary>
    private void ScrollToSelection()
    {
      // Scrolls just far enough to show the selection. Above the view it scrolls by the negative Y
      // of the element; below it, by the overflow plus one row. Example: visible height 200,
      // bottom at 230, row height 17 gives 30 + 17 = 47.
      var selected = this.SelectedElement;

      // never scroll to itself
      if (selected == null || selected is VerticalSplitterVirtualView || selected is RootElementView)
      {
        return;
      }

      var scrollbar = this.Scrollbar;
      var offset = 0;
      // The header is used when there is one, so an expanded group is judged by its title line,
      // not its whole height.
      var selectableBounds = selected.HeaderBounds.IsEmpty ? selected.Bounds : selected.HeaderBounds;

      if (selectableBounds.Y < 0)
      {
        // cell is over viewport.
        offset = selected.Bounds.Y;
      }
      else if (selectableBounds.Bottom > this.VisibleBounds.Height)
      {
        // cell is under viewport
        offset = selectableBounds.Bottom - this.VisibleBounds.Height + this.DefaultElementHeight;
      }

      if (offset != 0)
      {
        // scroll by offset
        var scrollValue = scrollbar.Value + offset;
        // The value is kept between Minimum and Maximum - LargeChange, the largest position this
        // class ever sets.
        scrollValue = Math.Max(scrollbar.Minimum, scrollValue);
        scrollValue = Math.Min(scrollbar.Maximum - scrollbar.LargeChange, scrollValue);
        scrollbar.Value = scrollValue;
      }
    }

    internal void UnregisterObjectChangedEvent(object[] reflectedObjects)
    {
      if (reflectedObjects != null)
      {
        foreach (var notifyObjectChanged in reflectedObjects.OfType<INotifyObjectChanged>())
        {
          int referenceCount;
          if (this.objectChangedHandlerDictonary.TryGetValue(notifyObjectChanged, out referenceCount))
          {
            // A count of one or less removes the subscription and the entry; a larger count is
            // only decreased.
            if (referenceCount <= 1)
            {
              notifyObjectChanged.ObjectChanged -= this.ReflectedObject_ObjectChanged;
              _ = this.objectChangedHandlerDictonary.Remove(notifyObjectChanged);
            }
            else
            {
              this.objectChangedHandlerDictonary[notifyObjectChanged] = referenceCount - 1;
            }
          }
        }
      }
    }

    internal void UpdateActivationState()
    {
      // The count is rebuilt from zero on each call.
      this.ResetActivationState();

      if (this.SelectedObjects != null)
      {
        foreach (object selectedObject in this.SelectedObjects)
        {
          var isActive = true;
          if (selectedObject is IActivatable activatable)
          {
            // Objects that do not implement IActivatable count as active.
            isActive = activatable.IsActive;
          }

          if (!isActive)
          {
            this.countOfInactiveSelectedObjects++;
          }
        }

        this.Invalidate();
      }
    }

    /// <summary>
    /// The scroll position the current element bounds were laid out with; bounds are relative to
    /// it, which is why GetModifiedScrollPosition subtracts the change since then.
    /// </summary>
    private int previousScrollPosition = 0;

    /// <summary>
    /// Corresponds to AutoIncrementScrollOffset in non-dotnet PropertyGrid
    /// </summary>
    private int GetModifiedScrollPosition()
    {
      // Initialize scrolling
      if (!this.Scrollbar.Enabled)
      {
        // With scrolling disabled the position falls back to 0.
        this.previousScrollPosition = 0;
        return 0;
      }

      // Is there any need to update 'previousScrollPosition'.
      var scrollTop = this.Scrollbar.Value;
      // Snaps the scroll position to the nearest row top. Example: rows at Y 0, 20, 40, previous
      // 0, new value 25: delta 25, the first row with Y - 25 >= 0 is at 40, giving +15, the row
      // before it gives 20 - 25 = -5, |-5| is smaller, so the result is 25 - 5 = 20.
      var scrollDelta = scrollTop - this.previousScrollPosition;

      // Find selection scroll default values.
      var selectableItems = this.VisibleElements.Select(e => e.SelectableElement).ToList();
      var lastItem = selectableItems.LastOrDefault();
      // For a category the header line counts, not the height of the whole group.
      var lastItemBounds = lastItem is CategoryView categoryView ? categoryView.HeaderBounds : lastItem?.Bounds ?? Rectangle.Empty;
      // When less than half of the last row remains to scroll, the value is used as is, so the end
      // of the list can be reached.
      if (this.Scrollbar.Maximum - this.Scrollbar.LargeChange - scrollTop < lastItemBounds.Height / 2)
      {
        // We are near to the bottom of 'properties' so it doesn't matter where we scroll.
        this.previousScrollPosition = scrollTop;
      }
      else
      {
        // 'offscreenItem' is the first item of 'items' beginning after scroll delta.
        var offscreenItem = selectableItems.FirstOrDefault(se => se.Bounds.Y - scrollDelta >= 0);
        // If no row qualifies, its top counts as 0 and the result equals the previous position.
        var offscreenItemIndex = selectableItems.IndexOf(offscreenItem);
        var prevOffscreenItem = offscreenItemIndex > 0 ? selectableItems[offscreenItemIndex - 1] : null;
        var offscreenItemTop = offscreenItem is CategoryView categoryBounds ? categoryBounds.HeaderBounds.Y : offscreenItem != null ? offscreenItem.Bounds.Y : 0;
        var prevOffscreenItemTop = prevOffscreenItem is CategoryView prevCategoryBounds ? prevCategoryBounds.HeaderBounds.Y : prevOffscreenItem != null ? prevOffscreenItem.Bounds.Y : 0;

        // 'offsetOfItem' is the distance between the current scroll position and the top of the 'offscreenItem' if we scroll to this offscreenItem.
        // It's the same for the 'prevOffscreenItem'.
        var offsetOfItem = offscreenItemTop - scrollDelta;
        var offsetOfPrevItem = prevOffscreenItemTop - scrollDelta;

        // Scroll to the nearest offscreenItem.
        this.previousScrollPosition =
          System.Math.Abs(offsetOfItem) <= System.Math.Abs(offsetOfPrevItem)
          ? scrollTop + offsetOfItem
          : scrollTop + offsetOfPrevItem;
      }

      return this.previousScrollPosition;
    }

    /// <summary>
    /// Update the sizes of all internals views.
    /// </summary>
    /// <param name="isReentering">Indicates wether this method is called by its own or not.
    /// It is used to prohibit infinite loops at the references to this function.</param>
    internal void UpdateInternalBounds(bool isReentering = false)
    {
      // During UpdateSelectedObjects the tree is being rebuilt, so layout only repaints; the real
      // layout runs once Initializing is false again.
      if (this.Initializing)
      {
        this.Invalidate();
        return;
      }

      // Row height follows the font but is capped at 17 by the DefaultElementHeight setter.
      this.DefaultElementHeight = this.FontHeight + 4;

      // Only the splitter keeps mouse capture across a layout; any other captured element loses it
      // because its bounds are about to change.
      if (!(this.CapturedElement is VerticalSplitterVirtualView))
      {
        this.CapturedElement = null;
      }

      var modifiedScrollPosition = this.GetModifiedScrollPosition();

      var scrollbar = this.Scrollbar;
      var visibleBounds = this.VisibleBounds;
      // One pixel is taken off width and height, and Y is moved up by the snapped scroll position
      // so rows are laid out in scrolled client coordinates.
      visibleBounds.Width--;
      visibleBounds.Height--;
      visibleBounds.Y -= modifiedScrollPosition;
      this.RootItem?.UpdateBounds(visibleBounds);

      // Edge condition that catches calls during initialization.
      if (this.DefaultElementHeight == 0)
      {
        return;
      }

      // The following code tests where scrollbar visibility -> if neccessary to resize the items.
      if (this.RootItemHeight <= this.ClientSize.Height)
      {
        // When all rows fit, the scrollbar is reset to 0 and hidden.
        var isEnabled = false;
        if (scrollbar.Enabled)
        {
          scrollbar.Enabled = false;
          isEnabled = true;
        }

        // Hiding the scrollbar widens VisibleBounds, so the rows were laid out too narrow; one
        // nested run repeats the layout with the new width, and isReentering stops any deeper run.
        scrollbar.Value = 0;
        scrollbar.Visible = false;

        // We reset the enabled states -> resize necessary, so start an additional rerun on resize.
        if (isEnabled && !isReentering)
        {
          // avoid infinite recursion
          this.UpdateInternalBounds(isReentering: true);
          return;
        }
      }
      else
      {
        // When rows overflow, the scrollbar is shown if hidden, which narrows the view, so one
        // nested run lays out again.
        if (!scrollbar.Enabled)
        {
          scrollbar.Enabled = true;
          scrollbar.Visible = true;

          // Resize, so start an additional rerun
          if (!isReentering)
          {
            // avoid infinite recursion
            this.UpdateInternalBounds(isReentering: true);
            return;
          }
        }

        // The range is the full content height with a page of the client height. Example: content
        // 600, client 200 gives Maximum 600, LargeChange 200, and a value above 400 is pulled back
        // to 400.
        if (scrollbar.Maximum != this.RootItemHeight || scrollbar.LargeChange != this.ClientSize.Height)
        {
          scrollbar.Minimum = 0;
          scrollbar.Maximum = this.RootItemHeight;
          // LargeChange and SmallChange are kept at least 1 for a zero-sized client or row height.
          scrollbar.LargeChange = Math.Max(1, this.ClientSize.Height);
          scrollbar.SmallChange = Math.Max(1, this.DefaultElementHeight);
          var scrollMax = Math.Max(0, scrollbar.Maximum - scrollbar.LargeChange);
          if (scrollMax < scrollbar.Value)
          {
            scrollbar.Value = scrollMax;
          }
        }
      }

      this.Invalidate();
    }

    internal void UpdatePropertyValues()
    {
      if (this.properties != null)
      {
        foreach (var property in this.properties)
        {
          if (property != null)
          {
            // Only marks each container outdated and repaints.
            property.IsValueOutdated = true;
          }
        }
      }

      this.Invalidate();
    }

    internal void UpdateViewMode()
    {
      // Any open editor writes its value before rows collapse or expand.
      this.RemoveEditorControl(true);
      switch (this.ViewMode)
      {
        // Quick access categories are opened and every other category is collapsed with its
        // subtree.
        case ViewMode.Default:
          // QuickAccess
          if (this.RootItem != null)
          {
            var quickAccessExists = false;
            foreach (var category in this.RootItem.Children.OfType<CategoryView>())
            {
              if (category.IsQuickAccess)
              {
                quickAccessExists = true;

                // 3 = Highest priority and therefore only property groups with QuickAccess = 'true' is openend
                this.ChangeExpandState(true, category, false, forceUpdate: true);
              }
              else
              {
                // 2 = middle Priority and therefore only property groups with QuickAccess = 'false' / 'undefined' gets closed
                this.ChangeExpandState(false, category, false, forceUpdate: true);
              }
            }

            // 1 = lowest Priority -> no QuickAccess property groups present -> everthing gets expanded
            if (!quickAccessExists)
            {
              // Without any quick access category every top-level group is collapsed with its
              // subtree and then opened one level.
              foreach (var value in this.RootItem.Children.OfType<ElementsView>())
              {
                this.ChangeExpandState(false, value, false, forceUpdate: true);
                value.Expand(true);
              }
            }

            this.Invalidate();
          }

          break;
        case ViewMode.Categorized:
          this.SelectedElement = null;
          if (this.RootItem != null)
          {
            // Categorized shows each top-level group open with everything inside it collapsed, and
            // the selection is cleared first.
            foreach (var value in this.RootItem.Children.OfType<ElementsView>())
            {
              this.ChangeExpandState(false, value, false, forceUpdate: true);
              value.Expand(true);
            }

            this.Invalidate();
          }

          break;
        case ViewMode.Expanded:
          // Returns at once; ExpandAll has done the layout.
          this.ExpandAll();
          return;
        case ViewMode.Simple:
          // Simple collapses the categories themselves too.
          this.CollapseAll(ignoreCategories: false);
          break;
      }
    }

    protected override bool IsInputKey(Keys keyData)
    {
      var doInputKeyHandling = false;

      // Arrow keys are always, and Escape is only with a selection, sent to OnKeyDown as input
      // rather than used by the form for focus or dialog handling.
      switch (keyData)
      {
        case Keys.Escape:
          if (this.SelectedElement != null)
          {
            doInputKeyHandling = true;
          }

          break;

        case Keys.Right:
        case Keys.Left:
        case Keys.Up:
        case Keys.Down:
          doInputKeyHandling = true;
          break;
      }

      // We want to do our inputkey handling first.
      if (!doInputKeyHandling)
      {
        doInputKeyHandling = base.IsInputKey(keyData);
      }

      return doInputKeyHandling;
    }

    protected override void OnGotFocus(EventArgs e)
    {
      base.OnGotFocus(e);
      if (this.SelectedElement != null)
      {
        this.Invalidate(this.SelectedElement.Bounds);
      }
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      // After a failed paint the grid ignores keys until a paint succeeds.
      if (this.paintError)
      {
        return;
      }

      // A new key press allows KeyUp forwarding again.
      this.IgnoreKeyUp = false;
      if (this.SelectedElement != null)
      {
        // The selected element gets the key first and becomes the receiver of the matching KeyUp.
        this.SelectedElement.OnKeyDown(e);
        this.keyDownReciever = this.SelectedElement;
      }

      // Notify child that I have no more interest in this event.
      if (!e.Handled)
      {
        var keyCode = e.KeyCode;

        // Inputs with modifiers are not relevant, except Shift+F10 for the context menu.
        if (e.Modifiers != Keys.None && !(keyCode == Keys.F10 && e.Modifiers == Keys.Shift))
        {
          // Keys with modifiers are left alone, except Shift+F10.
          return;
        }

        switch (keyCode)
        {
          case Keys.Apps:
            this.ShowContextMenuOnSelectedItem();
            break;

          case Keys.F10:
            if (e.Modifiers == Keys.Shift)
            {
              this.ShowContextMenuOnSelectedItem();
            }

            break;

          case Keys.Down:
            this.MoveDown();
            e.SuppressKeyPress = true;
            break;

          case Keys.Up:
            this.MoveUp();
            e.SuppressKeyPress = true;
            break;

          case Keys.Enter:
            if (this.SelectedElement != null)
            {
              // Enter acts only on a writable selected value. If its editor has focus the value is
              // written; if an editor exists but is not focused it is focused; if an editor is
              // needed one is made; otherwise a left click is simulated.
              var valueElement = (this.SelectedElement as IValueElementViewElementContainer)?.SelectedValueElement;

              if (valueElement != null && (valueElement.Property.IsReadOnly == false))
              {
                // If there is still a edit control then focus it
                if (valueElement.EditControl != null && this.SelectedValueElement != null)
                {
                  if (valueElement.EditControl.EditControlHasFocus)
                  {
                    valueElement.EditControl.WritingValue = true;
                    valueElement.EditControl.WriteValue();
                    valueElement.EditControl.WritingValue = false;
                  }
                  else
                  {
                    valueElement.EditControl.FocusedEditControl();
                  }
                }
                else if (valueElement.NeedEditControl == true)
                {
                  // Otherwise try to create one and focus it
                  this.CreateEditControl(valueElement);
                  this.FocusCurrentEditControl();
                }
                else
                {
                  // if there ist no edit control, but a interactive uitypeeditor simulate the left mouse selection
                  valueElement.OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, -1, -1, 0));
                }
              }

              // The layout is redone because writing or editing may change row heights.
              this.UpdateInternalBounds();
            }

            e.SuppressKeyPress = true;
            e.Handled = true;
            break;

          case Keys.Escape:
            this.SelectedElement = null;
            break;
        }
      }

      // Every key reaching this point is marked handled, whatever happened above.
      e.Handled = true;
      base.OnKeyDown(e);
      this.Invalidate();
    }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
      if (this.paintError)
      {
        return;
      }

      // Typed characters go straight to the selected element.
      this.SelectedElement?.OnKeyPress(e);
    }

    protected override void OnKeyUp(KeyEventArgs e)
    {
      if (this.paintError)
      {
        // The stored receiver is dropped so a later KeyUp cannot reach it.
        this.keyDownReciever = null;
        return;
      }

      // IgnoreKeyUp, set elsewhere, stops the KeyUp that follows a key press from reaching the
      // element.
      if (this.keyDownReciever != null && !this.IgnoreKeyUp)
      {
        this.keyDownReciever.OnKeyUp(e);
      }

      if (!e.Handled)
      {
        base.OnKeyUp(e);
      }

      // The footer and tooltip follow the element that got the key, since keys may have moved the
      // selection.
      this.UpdateFooterText();
      this.UpdateToolTip(this.keyDownReciever);
      this.Invalidate();
      this.keyDownReciever = null;
    }

    protected override void OnLostFocus(EventArgs e)
    {
      base.OnLostFocus(e);
      if (this.EditControl != null && !this.EditControl.ContainsFocus)
      {
        // Numeric editors write their value and close when focus leaves both the grid and the
        // editor; other editors stay open.
        if (this.EditControl is NumericEditor || this.EditControl is NumericIntegerEditor)
        {
          this.RemoveEditorControl(true);
        }
      }

      if (this.SelectedElement != null)
      {
        this.Invalidate();
      }
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
      if (this.paintError)
      {
        return;
      }

      // A captured element gets every click; otherwise the element under the pointer does.
      if (this.CapturedElement != null)
      {
        this.CapturedElement.OnMouseClick(e);
      }
      else
      {
        var element = this.QueryHitPoint(e.X, e.Y);
        element?.OnMouseClick(e);
      }
    }

    protected override void OnMouseDoubleClick(MouseEventArgs e)
    {
      if (this.paintError)
      {
        return;
      }

      if (this.CapturedElement != null)
      {
        this.CapturedElement.OnMouseDoubleClick(e);
      }
      else
      {
        var element = this.QueryHitPoint(e.X, e.Y);
        element?.OnMouseDoubleClick(e);
      }
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      // Mouse presses are ignored while a drop-down popup is open.
      if (this.paintError || this.DropDownContainer != null)
      {
        return;
      }

      var captureElement = this.CapturedElement;
      if (captureElement != null)
      {
        captureElement.OnMouseDown(e);
      }
      else
      {
        // A press on a new spot writes back and closes any editor and takes focus before it is
        // forwarded.
        this.RemoveEditorControl(true);

        _ = this.Focus();

        var downReciever = this.QueryHitPoint(e.X, e.Y);
        if (downReciever != null)
        {
          // The pressed element is kept so it gets the release.
          this.mouseDownReceiver = downReciever;
          downReciever.OnMouseDown(e);
        }
      }
    }

    protected override void OnMouseLeave(EventArgs e)
    {
      if (this.paintError)
      {
        return;
      }

      // A captured element gets the leave even though the pointer is outside; otherwise the hot
      // element is told and cleared.
      if (this.CapturedElement != null)
      {
        this.CapturedElement.OnMouseLeave(e);
      }
      else if (this.HotElement != null)
      {
        this.HotElement.OnMouseLeave(e);
        this.HotElement = null;
      }
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      if (this.paintError)
      {
        return;
      }

      // Hot tracking: while capture is held, moves go only to the captured element; otherwise
      // leave, enter and move are sent as the pointer crosses elements.
      var captureElement = this.CapturedElement;
      if (captureElement != null)
      {
        captureElement.OnMouseMove(e);
      }
      else
      {
        var newHoverElement = this.QueryHitPoint(e.X, e.Y);

        // Has mouse left the element?
        var hotElement = this.HotElement;
        if (hotElement != null)
        {
          if (!hotElement.Equals(newHoverElement))
          {
            hotElement.OnMouseLeave(e);

            // This ensures that (HotElement == null), before we give the new element a chance to OnMouseEnter.
            // Without this, OnMouseEnter could merelly return without setting HotElement.
            this.HotElement = null;

            // Leaving an element resets the cursor an element may have changed.
            this.Cursor = Cursors.Default;
          }
          else
          {
            // The mouse is still on the same element => just forward OnMouseMove.
            hotElement.OnMouseMove(e);
          }
        }

        // Has mouse ENTERED the new element?
        if (this.HotElement == null && newHoverElement != null)
        {
          // A newly entered element first gets OnMouseEnter and then a move with the same
          // arguments, so it can set its hover state and cursor at once.
          this.Cursor = Cursors.Default;
          this.HotElement = newHoverElement;
          var newHotElement = newHoverElement;
          newHotElement.OnMouseEnter(e);
          newHotElement.OnMouseMove(e);
        }
      }
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      // After a failed paint the release is dropped along with its pending receiver.
      if (this.paintError)
      {
        this.mouseDownReceiver = null;
        return;
      }

      // Capture is released before the element is told, so its OnMouseUp sees no captured element.
      if (this.CapturedElement != null)
      {
        var captureElement = this.CapturedElement;
        this.CapturedElement = null;
        this.mouseDownReceiver = null;
        captureElement.OnMouseUp(e);
      }
      else
      {
        // The element that got the press wins over the one under the pointer, so pressing on one
        // row and releasing over another still ends on the first.
        var receiver = this.mouseDownReceiver ?? this.QueryHitPoint(e.X, e.Y);
        this.mouseDownReceiver = null;
        // An open editor is written back and closed when the release is over another element than
        // the selected value cell.
        if (!object.ReferenceEquals(null, this.SelectedValueElement?.EditControl) &&
          !object.ReferenceEquals(receiver, this.SelectedValueElement))
        {
          this.RemoveEditorControl(true);
        }

        // A right release opens the context menu of that element at the pointer and skips all
        // other handling.
        if (e.Button == MouseButtons.Right)
        {
          this.ShowContextMenuOnPosition(receiver, new Point(e.X, e.Y));
        }
        else
        {
          this.Capture = false;

          if (receiver != null)
          {
            receiver.OnMouseUp(e);
          }
          else
          {
            // Releasing over empty space clears the selection.
            if (this.SelectedElement != null)
            {
              this.SelectedElement.IsSelected = false;
            }

            this.SelectedElement = null;
          }

          base.OnMouseUp(e);
          // The scroll offsets made by selection changes during this click are discarded.
          this.ScrollToSelectionOffsetX = 0;
          this.ScrollToSelectionOffsetY = 0;
          this.Invalidate();
          this.UpdateFooterText();
          this.UpdateToolTip(receiver);
        }
      }
    }

    protected override void OnMouseWheel(MouseEventArgs e)
    {
      if (this.paintError)
      {
        return;
      }

      // The editor is written back before the content scrolls.
      this.RemoveEditorControl(true);
      var scrollbar = this.Scrollbar;
      if (scrollbar != null)
      {
        var scrollValue = scrollbar.Value;
        // The value moves against the wheel delta, one notch usually being 120, which scrolls 120
        // pixels, and is kept between Minimum and Maximum - LargeChange.
        scrollValue -= e.Delta;
        scrollValue = Math.Max(scrollbar.Minimum, scrollValue);
        scrollValue = Math.Min(scrollbar.Maximum - scrollbar.LargeChange, scrollValue);
        scrollbar.Value = scrollValue;
      }

      base.OnMouseWheel(e);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      try
      {
        // Propagate the value of SelectedObjectsBuffer when drawing is started and we are
        // entitled to draw.
        if (this.SelectedObjectsBuffer != null)
        {
          // A selection set while the window could not draw is applied here, before drawing.
          if (this.selectedObjects == null || !this.selectedObjects.SequenceEqual(this.SelectedObjectsBuffer))
          {
            this.UpdateSelectedObjects(this.SelectedObjectsBuffer);
          }

          // The buffer is cleared even when it equals the shown selection.
          this.SelectedObjectsBuffer = null;
        }

        // Draw the child items.
        this.RootItem?.Draw(e);
        // Selection borders are drawn last so they lie over neighbouring rows.
        if (this.selectionBorderAdornerDrawingList != null)
        {
          foreach (var value in this.selectionBorderAdornerDrawingList)
          {
            value?.DrawSelectionBorder(e, false);
          }

          this.selectionBorderAdornerDrawingList.Clear();
        }

        this.paintError = false;
      }
      catch
      {
        // Any exception during painting flips the grid into error mode: the area is filled with
        // the window colour and the error image is drawn centred and scaled down; input stays
        // blocked until a paint succeeds.
        this.paintError = true;
        var errorImageRect = Core.CalculateImageBounds(Resources.ErrorImage.Size, new Rectangle(0, 0, this.Size.Width, this.Size.Height));
        e.Graphics.FillRectangle(SystemBrushes.Window, new Rectangle(0, 0, this.Size.Width, this.Size.Height));
        e.Graphics.DrawImage(Resources.ErrorImage, errorImageRect);
      }
    }

    protected override void OnResize(EventArgs e)
    {
      // The layout is redone before the base handler raises Resize.
      this.UpdateInternalBounds();
      base.OnResize(e);
    }

    protected override void OnFontChanged(EventArgs e)
    {
      base.OnFontChanged(e);
      // As with the Font setter, an open editor is dropped without writing because its layout
      // belongs to the old font.
      this.RemoveEditorControl(false);
      this.UpdateInternalBounds();
    }

    /// <summary>
    /// Message handler.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
      // Only the request for the UI Automation root object is answered here with the lazily
      // created provider; every other message goes to the base handler.
      if (m.Msg == Core.WmGetObject)
      {
        if (m.LParam.ToInt64() == Core.UiaRootObjectId)
        {
          m.Result = UIAutomation.NativeMethods.UiaReturnRawElementProvider(m.HWnd, m.WParam, m.LParam, this.Provider);
          return;
        }
      }

      base.WndProc(ref m);
    }

    /// <summary>
    /// Applies the automation buffer once no selection was set for at least 500 ms. Example: sets
    /// at 0 ms and 300 ms; the tick at 500 ms sees 200 ms and waits, the tick at 1000 ms sees 700
    /// ms and applies.
    /// </summary>
    private void AutomationBufferTimer_Tick(object sender, EventArgs e)
    {
      // Syncs 'SelectedObjects' with grid.
      if (DateTime.Now - this.AutomationBufferLastAccess >= TimeSpan.FromMilliseconds(Core.AutomationUpdateInterval))
      {
        if (!this.IsDisposed)
        {
          // The buffered value is applied directly, so an active automation client does not cause
          // it to be buffered again.
          var bufferedObjects = this.AutomationBufferSelectedObjects;
          // The buffer is cleared before applying, so the getter returns the applied selection
          // afterwards.
          this.AutomationBufferSelectedObjects = null;
          this.UpdateSelectedObjects(bufferedObjects);
        }

        // The timer is stopped even when the control is disposed, so it does not keep ticking.
        this.AutomationBufferTimer.Stop();
      }
    }

    private void ChangeExpandState(bool expand, ElementsView item, bool ignoreCategory, bool forceUpdate = true)
    {
      if (item != null)
      {
        // With ignoreCategory true a category keeps its state, but its subtree is still changed.
        if (!ignoreCategory || item is not CategoryView)
        {
          if (expand)
          {
            item.Expand(forceUpdate);
          }
          else
          {
            item.Collapse(forceUpdate);
          }
        }

        // Recurses into children depth first whether or not the current item changed.
        var childItems = item.Children;
        if (childItems != null)
        {
          foreach (var value in childItems.OfType<ElementsView>())
          {
            this.ChangeExpandState(expand, value, ignoreCategory, forceUpdate);
          }
        }
      }
    }

    /// <summary>
    /// Depth-first search for the element whose Path equals path, also looking in the cells of
    /// collection rows. Returns null when nothing matches, for example for the empty path of an
    /// empty selection.
    /// </summary>
    private ElementView FindElementViewByPath(string path, ElementsView elementsViewToSearch)
    {
      ElementView view = null;

      if (elementsViewToSearch != null)
      {
        if (elementsViewToSearch.Path == path)
        {
          // this is the element we are searching for.
          view = elementsViewToSearch;
        }
        else
        {
          var children = elementsViewToSearch.Children;

          // Search the appropriate item in children.
          if (children != null)
          {
            foreach (var v in children)
            {
              // Stops at the first sibling after a match found deeper down.
              if (view != null)
              {
                break;
              }

              if (v != null && path == v.Path)
              {
                // Ok.. found it..
                view = v;
                break;
              }
              else if (v is ElementsView elementView)
              {
                // ... search recursive ...
                view = this.FindElementViewByPath(path, elementView);
              }

              if (v is CollectionElementView collectionView)
              {
                foreach (var cv in collectionView.Cells)
                {
                  if (cv != null && path == cv.Path)
                  {
                    // Ok.. found it.
                    view = cv;
                    break;
                  }
                }
              }
            }
          }
        }
      }

      return view;
    }

    private void InitializePropertyContainers()
    {
      // Builds one property container list for all selected objects together.
      this.properties = this.TypeFactory.CreatePropertyContainers(this, this.SelectedObjects, predicate: null);
    }

    private void InitializeView()
    {
      // Nothing is built for an empty selection or one with a null entry.
      if (this.SelectedObjects == null || this.SelectedObjects.Length == 0 || this.SelectedObjects.Any(obj => obj == null))
      {
        return;
      }

      this.Categories = new CategoryViewCollection(this);

      // Add activation for selected objects that can be activated
      var activatable = this.SelectedObjects.Where(obj => obj is IActivatable).Cast<IActivatable>();
      // The activation row is added only if at least one activatable object exposes its active
      // state.
      if (activatable.Any(activatable => activatable.IsActiveStateAccessible))
      {
        this.RootItem.Children.Add(new ActivatableElementView(new ElementViewContext(this, this.RootItem)));
      }

      if (this.properties != null)
      {
        foreach (var property in this.properties)
        {
          string categoryName;
          int? categoryIndex;
          // Categories are created on the first property that names them; the quick access flag
          // and sort order come from that first property only.
          if (Core.GetCategoryInfos(this.selectedObjects, property, out categoryName, out categoryIndex)
            && this.Categories.All(c => c.Name != categoryName))
          {
            var category = new CategoryView(new CategoryViewContext(this, categoryName));
            if (property.PropertyDescriptor.Attributes[typeof(QuickAccessAttribute)] != null)
            {
              category.IsQuickAccess = true;
            }

            category.SortOrder = categoryIndex;
            this.Categories.Add(category);
          }
        }

        // Categories are sorted before the element views are placed in them.
        this.Categories.Sort();
      }

      // TypeFactory creates the element views and places each in the category looked up by the
      // property's category name.
      this.TypeFactory.CreateElementViews(this, this.properties, p => this.Categories[p.Category]);

      // The categories join the root after any activation row, so that row stays first.
      this.RootItem.Children.AddRange(this.Categories);

      // A stored ExpandAll wins over a stored CollapseAll.
      if (this.ExpandAfterInitialize)
      {
        this.ExpandAll();
      }
      else if (this.CollapseAfterInitialize)
      {
        this.CollapseAll(true);
      }

      this.UpdateInternalBounds();
    }

    private void InitializeSearchBarItems(ElementView element)
    {
      ((ISearchToolBarSite)this).Items.Clear();
      // The list is rebuilt in pre-order, so search order equals display order.
      this.AddSearchBarItemsRecursive(element);
    }

    private void AddSearchBarItemsRecursive(ElementView element)
    {
      if (element is ISearchBarSearchItem searchItem)
      {
        ((ISearchToolBarSite)this).Items.Add(searchItem);
      }

      // If child recursive for searching
      if (element is ElementsView elementsView)
      {
        foreach (var childElement in elementsView.Children)
        {
          this.AddSearchBarItemsRecursive(childElement);
        }
      }
    }

    private void MoveDown()
    {
      // Moves the selection one visible row down; when the current selection is not in the list,
      // IndexOf gives -1, so the first row is chosen.
      var nextItem = this.GetNextVisibleElement(this.SelectedElement);

      if (nextItem != null)
      {
        this.SelectedElement = nextItem;
      }
    }

    private void MoveUp()
    {
      // Moves one visible row up; when the selection is not in the list nothing happens, since the
      // index would be -2.
      var nextItem = this.GetPreviouseVisibleElement(this.SelectedElement);

      if (nextItem != null)
      {
        this.SelectedElement = nextItem;
      }
    }

    internal IEnumerable<ElementView> VisibleElements
    {
      // Computed freshly on every read by walking the tree.
      get => this.GetVisibleElements(this.RootItem);
    }

    internal int ScrollToSelectionOffsetX { get; set; }

    internal int ScrollToSelectionOffsetY { get; set; }

    internal bool SuppressExpandParent { get; set; }

    private IEnumerable<ElementView> GetVisibleElements(ElementView item)
    {
      if (item != null)
      {
        // A hidden item itself is skipped, but the children of an expanded hidden item are still
        // returned.
        if (!item.IsHidden)
        {
          yield return item;
        }

        if (item is ElementsView element && element.IsExpanded)
        {
          foreach (var child in element.Children)
          {
            foreach (var descendant in this.GetVisibleElements(child))
            {
              // Filtered descendants are left out at every depth; the root itself is not checked
              // for filtering.
              if (!descendant.IsFiltered)
              {
                yield return descendant;
              }
            }
          }
        }
      }
    }

    private ElementView GetNextVisibleElement(ElementView item)
    {
      var items = this.VisibleElements.Select(e => e.SelectableElement).ToList();
      var next = items.IndexOf(item) + 1;
      if (next < items.Count)
      {
        return items[next];
      }

      return null;
    }

    private void OnHelpDescriptionChanged(EventArgs e)
    {
      this.HelpDescriptionChanged?.Invoke(this, e);
    }

    private void OnHelpTextChanged(EventArgs e)
    {
      this.HelpTextChanged?.Invoke(this, e);
    }

    internal void OnSelectedObjectsChanged(EventArgs e)
    {
      this.SelectedObjectChanged?.Invoke(this, e);
    }

    internal void OnElementsChanged(string propertyName)
    {
      // The search items are rebuilt before ElementsChanged is raised, so handlers see the new
      // items.
      this.InitializeSearchBarItems(this.RootItem);
      this.ElementsChanged?.Invoke(this, new ElementsChangedEventArgs(propertyName));
    }

    private ElementView GetPreviouseVisibleElement(ElementView item)
    {
      var items = this.VisibleElements.Select(e => e.SelectableElement).ToList();
      var next = items.IndexOf(item) - 1;
      if (next >= 0)
      {
        return items[next];
      }

      return null;
    }

    private void Reflect()
    {
      try
      {
        // Reset runs first, so a failed or empty reflection leaves an empty grid.
        this.Reset();

        if (this.selectedObjects == null || this.selectedObjects.Length <= 0)
        {
          return;
        }

        if (this.SelectedObjects.Any(obj => obj == null))
        {
          return;
        }

        this.InitializePropertyContainers();
        this.InitializeView();
        this.InitializeSearchBarItems(this.RootItem);
        // The identifier collector is told collection is over only after the view and search items
        // exist.
        this.PropertyIdentifierCollector.OnEndCollecting();
        this.UpdateInternalBounds();
        // Throttling is switched on or off to match the new selection.
        this.UpdateThrottling();
      }
      catch (Exception)
      {
        // Any failure while reflecting clears the selection and the grid, not leaving a half-built
        // tree.
        this.UpdateSelectedObjects(null);
      }
    }

    private void RefreshInternal()
    {
      // The path of the selection is kept so the same row can be found in the rebuilt tree.
      var path = this.GetPathFromSelectedElement();
      // The open editor is dropped without writing, since its container is about to be replaced.
      this.RemoveEditorControl(writeData: false);

      ElementView view;

      if (this.SelectedObjects != null)
      {
        var reflectedObjects = this.SelectedObjects;
        // The selection is cleared and set again because setting the same objects alone would only
        // repaint.
        this.UpdateSelectedObjects(null);
        this.UpdateSelectedObjects(reflectedObjects);
      }

      view = this.FindElementViewByPath(path, this.RootItem);
      if (view != null)
      {
        // A collection cell cannot be selected directly: its collection row is selected and the
        // cell is set as that row's selected value element.
        if (view.Parent is CollectionElementView cev)
        {
          this.SelectedElement = cev;

          // Test if we should keep the 'SelectedValueElement'.
          if (cev.Cells != null)
          {
            if (view is ValueElementView value)
            {
              cev.SelectedValueElement = value;
            }
          }
        }
        else
        {
          this.SelectedElement = view;
        }
      }

      // Calls the base Refresh, not this class's, which would throttle or rebuild again.
      base.Refresh();
    }

    private void ReflectedObject_ObjectChanged(object sender, EventArgs e)
    {
      // Outside change scopes and notify locks an external change refreshes at once; inside them
      // the refresh is deferred to when the last one ends.
      if (!this.IsPropertyValueChanging && !this.IsNotifyPropertyChangedLocked)
      {
        this.Refresh();
      }
      else
      {
        this.refreshGridAfterPropertyValueChangeCounterIsZero = true;
      }
    }

    private void Reset()
    {
      // A fresh converter cache and no type cache mean a new selection never sees converters or
      // types found for the old one.
      this.typeConverterCache = new Dictionary<object, TypeConverter>();
      this.typesBufferDictonary = null;
      this.ResetActivationState();
      this.notifyPropertyChangedLockCounter = 0;
      this.propertyValueChangeCounter = 0;
      this.CollectionNeedsCollectionChanged = null;
      this.PropertyContainerNeedOnValueChange = null;

      // Mouse capture is released before any element is disposed.
      this.CapturedElement = null; // ViewItem.Splitter.CapturedItem has to be resetted first.
      // The open editor is written only if it exists and is not already writing; with no editor
      // the comparison is false and nothing is written.
      this.RemoveEditorControl(this.EditControl?.WritingValue == false);
      // Setting the root to null disposes the old tree.
      this.RootItem = null;

      // HelpItem right bottom edit region
      this.selectedElement = null;
      // Assigning the fields directly avoids the SelectedElement setter, which would write editors
      // and scroll in a tree being taken down.
      this.mouseDownReceiver = null;

      // reset reference to root item / its content
      this.RootItem = new RootElementView(new ElementViewContext(this));

      // Create a new Identifier collector.
      this.PropertyIdentifierCollector = new PropertyIdentifierCollector();

      // Reset synchronization
      this.PropertySynchronizationManager?.Clear();
      this.PropertyIdentifierCollector?.Clear();

      // Create a new Synchronization Manager
      this.PropertySynchronizationManager = new PropertySynchronizationManager();

      // Reset categories
      this.Categories?.Clear();

      // Every old property container is disposed before the list is dropped.
      if (this.properties != null)
      {
        foreach (var property in this.properties)
        {
          property.Dispose();
        }

        this.properties = null;
      }

      // Property-Dependency
      this.DependencyMasterProperties = new List<PropertyContainer>();
      this.DependencyBindingCollector = new DependencyBindingCollector();

      // Remove HScrollBar
      foreach (var value in this.Controls.Cast<Control>().Where(control => control is HScrollBar))
      {
        // Any horizontal scrollbar children are removed from the control.
        this.Controls.Remove(value);
      }

      // Reset Scrollbar
      this.Scrollbar.Enabled = false;
      // The vertical scrollbar stays a child but is disabled and hidden until the next layout
      // needs it.
      this.Scrollbar.Visible = false;

      this.HelpDescription = string.Empty;
      this.HelpText = string.Empty;

      foreach (var editor in this.Controls.OfType<Editor>())
      {
        // Remaining editor controls are detached from the control.
        editor.Parent = null;
      }

      // Both search lists are emptied so no search item points into the old tree.
      this.searchBarItems.Clear();
      this.searchBarMatchedItems.Clear();
    }

    private string GetPathFromSelectedElement()
    {
      // The empty string stands for no selection, which FindElementViewByPath will not match.
      var path = string.Empty;
      var element = this.SelectedElement;
      if (element != null)
      {
        // Get path of the currently selected element.
        path = element.Path;

        // If the selected element is a collection cell value element i have to append the
        // path of the cell value element.
        var cell = (element as CollectionElementView)?.SelectedValueElement;
        if (cell != null)
        {
          // For a selected collection cell the cell name is appended with a dot, so a row path P
          // and cell name C give P.C.
          path = path + "." + cell.PathElementName;
        }
      }

      return path;
    }

    private void ResetActivationState()
    {
      this.countOfInactiveSelectedObjects = 0;
    }

    private void ShowContextMenuOnPosition(ElementView item, Point p)
    {
      if (item == null)
      {
        return;
      }

      // Point.Empty stands for a keyboard request: the element then picks both menu and position,
      // and p receives that position.
      var contextMenu = p != Point.Empty
                        ? item.GetContexteMenu(new Point(p.X, p.Y))
                        : item.GetContexteMenuAndPosition(out p);

      if (item.Property != null)
      {
        // A property may supply its own menu items, which are appended to the element's menu.
        var customContextMenu = item.Property.GetCustomContextMenu(new Point(p.X, p.Y));

        if (contextMenu == null)
        {
          contextMenu = new ContextMenuStrip();
        }

        if (customContextMenu?.Items != null)
        {
          // Each item is taken from index 0 because adding a ToolStripItem to another strip moves
          // it out of the strip it came from, so the source shrinks by one per step.
          var itemCount = customContextMenu.Items.Count;
          for (var counter = 0; counter < itemCount; counter++)
          {
            var menuItem = customContextMenu.Items[0];
            contextMenu.Items.Add(menuItem);
          }
        }
        else if (item.Property?.Value != null && item.Property.Value.ToString() != item.Property.Value.GetType().FullName)
        {
          // Without custom items a copy entry is offered only when the value's ToString differs
          // from its full type name, that is when the text says more than the type.
          contextMenu ??= new ContextMenuStrip();
          ToolStripItem copy = new ToolStripMenuItem(Resources.Copy);
          contextMenu.Items.Add(copy);
          copy.Click += (e, sender) =>
          {
            if ((item.Property != null) & (item.Property.Value != null))
            {
              var text = item.Property.Value.ToString();
              if (!string.IsNullOrEmpty(text))
              {
                // Copies the value's text to the clipboard; empty text is not copied.
                Clipboard.SetText(text);
              }
            }
          };
        }
      }

      if (contextMenu != null)
      {
        // If the active screen doesn't provide enough space for the context menu to be fully
        // visible then try to open it to the left of the mouse usually is enough space)
        var dropDown = contextMenu.DefaultDropDownDirection;
        var absolutePosition = this.PointToScreen(p);
        var activeScreen = Screen.FromPoint(p);
        // If the menu would run past the screen's right edge it opens to the left of the point.
        if ((((absolutePosition.X >= 0) ? absolutePosition.X : (absolutePosition.X + activeScreen.Bounds.Width)) +
          contextMenu.Bounds.Width) > activeScreen.Bounds.Width)
        {
          dropDown = ToolStripDropDownDirection.Left;
        }

        contextMenu.Show(this, p, dropDown);
      }
    }

    private void ShowContextMenuOnSelectedItem()
    {
      if (this.SelectedElement != null)
      {
        // The default point makes the element choose the menu position, as for Apps or Shift+F10.
        this.ShowContextMenuOnPosition(this.SelectedElement, default);
      }
    }

    /// <summary>
    /// Sets SelectedObject of the property grid.
    /// </summary>
    /// <param name="objectsToSelect">Objects to select.</param>
    [Browsable(false)]
    private void UpdateSelectedObjects(object[] objectsToSelect)
    {
      // if the reference is the same we don't need to do anything
      if (selectedObjects == null && objectsToSelect == null ||
        (objectsToSelect != null && selectedObjects != null &&
        objectsToSelect.SequenceEqual(selectedObjects)))
      {
        // Equal selections, element by element in order, or null replacing null only repaint.
        Invalidate();
        return;
      }

      // end when there is nothing to select
      if (objectsToSelect == null || objectsToSelect.Any(obj => obj == null))
      {
        // Null or a selection with any null entry clears the grid entirely.
        this.Reset();
        this.selectedObjects = null;
        this.Invalidate();
        return;
      }

      // If the lock is active we can't update our 'SelectedObjects' at the moment and so store the value in
      // 'lastSelectedObjectsInLockState'.
      // Or if the Drawing context is not visible we can't update our 'SelectedObjects' at the moment. We store our value
      // in 'SelectedObjectsBuffer' and wait for the next paint.
      if (this.IsSelectedObjectsLocked)
      {
        // While the selection lock is held the request is only stored; ReleaseSelectedObjectsLock
        // applies it.
        this.lastSelectedObjectsInLockState = objectsToSelect;
      }
      else if (!IsDCVisible)
      {
        // When the window cannot draw, the selection waits in the paint buffer, and OnPaint
        // applies it.
        this.SelectedObjectsBuffer = objectsToSelect;
      }
      else // Update our 'SelectedObjects'.
      {
        // Clear the 'SelectedObjectsBuffer' to use the real variable directly.
        // This is important to do before calling Reflect which executes
        // evaluation of the SelectedObjects by reflection.
        this.SelectedObjectsBuffer = null;
        // Sometimes refresh was called from within drawing process and so the
        // variable is set to false, so we need to init it again.
        this.refreshGridAfterPropertyValueChangeCounterIsZero = false;

        // Setting member acccess while initializing (fe. called on OnSizeChanged) should avoid
        // access on 'this.RootItem' because this variable is resetted on 'Reflect' (so be "null") and
        // an exception would be thrown.
        this.Initializing = true;

        // The field is set before Reflect, which reads the selection while building; clearing the
        // paint buffer first makes SelectedObjects return this new value.
        this.selectedObjects = objectsToSelect;
        this.Reflect();

        // Layout is allowed again only after the new root is complete.
        this.Initializing = false;

        // Init DefaultItemMargin and DefaultItemHeigt for their children and query bounds they need.
        this.UpdateInternalBounds();

        var scrollBar = Scrollbar;
        // The old scroll position is put back within the new content. Example: content 1000, view
        // 300 gives diff 700; a previous position of 900 becomes 700, then is clamped to Maximum -
        // LargeChange.
        var diff = RootItem.Bounds.Height - this.VisibleBounds.Height;
        if (diff > 0 && previousScrollPosition > 0)
        {
          var offset = Math.Min(previousScrollPosition, diff);
          offset = Math.Max(scrollBar.Minimum, offset);
          offset = Math.Min(scrollBar.Maximum - scrollBar.LargeChange, offset);
          scrollBar.Value = offset;
          this.previousScrollPosition = offset;
        }

        // Activation is counted against the new objects before SelectedObjectChanged is raised.
        this.UpdateActivationState();

        this.OnSelectedObjectsChanged(EventArgs.Empty);
      }
    }

    protected override void OnDragOver(DragEventArgs e)
    {
      // Drag coordinates are screen points and are turned into client points for hit testing.
      var viewPoint = this.PointToClient(new Point(e.X, e.Y));
      var target = this.QueryHitPoint(viewPoint.X, viewPoint.Y) as ValueElementView;

      // inform the previously hit item that it is left
      if (this.dropElement != null && this.dropElement != target)
      {
        // The element left behind gets a leave before a new one gets an enter.
        this.dropElement.OnDragLeave(EventArgs.Empty);
      }

      // Only value elements that support drag and drop can be targets; an element first gets an
      // enter and then over for each later move.
      if (target != null && target.SupportsDragDrop)
      {
        // drag operations are supported on the hit item
        if (this.dropElement != target)
        {
          this.dropElement = target;
          this.dropElement.OnDragEnter(e);
        }
        else
        {
          this.dropElement.OnDragOver(e);
        }
      }
      else
      {
        // no item was hit or drag operations are NOT supported on the hit item - clean state
        this.dropElement = null;
        // Anywhere else the drop is refused and the base handler runs.
        e.Effect = DragDropEffects.None;
        base.OnDragOver(e);
      }
    }

    protected override void OnDragDrop(DragEventArgs e)
    {
      // The drop goes to the last target OnDragOver accepted, if any.
      if (this.dropElement != null)
      {
        // one item was hit so inform it
        this.dropElement.OnDragDrop(e);
      }
      else
      {
        // no item was hit
        base.OnDragDrop(e);
      }
    }

    protected override void OnDragLeave(EventArgs e)
    {
      // The leave goes to the current target, and otherwise to the base handler.
      if (this.dropElement != null)
      {
        // one item was hit so inform it
        this.dropElement.OnDragLeave(e);
      }
      else
      {
        // no item was hit
        base.OnDragLeave(e);
      }
    }

    /// <summary>
    /// Selects the askes element and opens the expandstate if neccessary.
    /// </summary>
    internal void SelectMatch(ElementView element)
    {
      // Null matches are ignored.
      if (element == null)
      {
        return;
      }

      // Special handling is necessary for cell value elements of an array because we can't select them
      // directly but must select the dimension header - so pass the cell value element on to the dimension
      // header afterwards.
      var parent = element.Parent as CollectionElementView;
      // A collection cell is made the row's selected cell, and a description of a dimension clears
      // the column choice with -1; the row itself becomes the selected element.
      if (parent != null)
      {
        if (element is ValueElementView valueView)
        {
          // collection cell
          parent.SelectedValueElement = valueView;
        }
        else if (element is CollectionElementDescriptionView)
        {
          // collection dimension
          ((CollectionView)parent.Parent).IndexOfSelectedColumn = -1;
        }
      }

      // Set focus now to the found ValueElementView.
      var selectableElement = element.SelectableElement;
      // Selecting the selectable element selects the row, scrolling it into view.
      this.SelectedElement = selectableElement;

      // Scroll to the found element.
      parent?.ScrollToSelectedValueElement();
    }

    internal void SearchToolBar_SelectNextMatch()
    {
      // Moves the selection to the next match. With no selection or the root selected the first
      // match is taken; otherwise the tree is searched after the current selection, and if nothing
      // follows it wraps to the first match.
      if (!this.Focused)
      {
        this.Focus();
      }

      var matches = ((ISearchToolBarSite)this).MatchedItems;

      if (matches.Count == 0)
      {
        return;
      }

      // Search helpers return null after selecting a match, true once the current selection has
      // been passed, false before that; a non-null result therefore means nothing was selected.
      bool? searchResult = false;
      if (this.SelectedElement == null || this.SelectedElement == this.RootItem)
      {
        var rootElement = matches.FirstOrDefault() as ElementView;
        this.SelectMatch(rootElement);
        searchResult = null;
      }

      // Try to find and select the next match assuming that the currently selected element is the topmost
      // element in the tree so try to find the next match recursively from root downwards.
      if (searchResult.HasValue)
      {
        searchResult = this.FindAndSelectNextMatchRecursive(this.RootItem, false);
      }

      // No further match was selected, so start again with the first match.
      if (searchResult.HasValue)
      {
        var result = matches.FirstOrDefault() as ElementView;
        this.SelectMatch(result);
      }

      // Closed ancestors of the selection are opened before scrolling, so the match becomes
      // visible.
      this.ExpandParentsRecursive(this.SelectedElement);

      this.ScrollToSelection();
      if (this.SelectedElement is CollectionHeaderElementView descriptionView)
      {
        (descriptionView.Parent as CollectionView)?.ScrollIntoView(descriptionView);
      }
    }

    private bool? SearchInItemsForward(List<ISearchBarSearchItem> itemList, bool found)
    {
      // Items are checked in order; a SingleElementView's own items are checked before it, and the
      // first matching item after the selection is selected.
      foreach (var item in itemList)
      {
        if (item != null)
        {
          if ((item is SingleElementView) == true)
          {
            var headerSearchResult = this.SearchInItemsForward(((SingleElementView)item).Items, found);
            if (headerSearchResult == null)
            {
              return null;
            }

            if (!found && headerSearchResult.GetValueOrDefault())
            {
              found = true;
            }
          }

          if (!found && this.SelectedElement == item)
          {
            found = true;
          }
          else
          {
            var selectableElement = (item as ElementView)?.SelectableElement;
            // The current selection's own row is never picked again as the next match.
            if (found && item.Matching && (this.SelectedElement != selectableElement))
            {
              this.SelectMatch(item as ElementView);
              return null;
            }
          }
        }
      }

      return found;
    }

    private bool? SearchInCollectionItemsForward(CollectionElementView element, bool found)
    {
      // Searches the row's items after its selected cell. When Items begins with the description,
      // item indices are one ahead of cell indices. Example: selected cell 2 gives start 3, and
      // with the description first, 4, the item right after that cell.
      var items = element.Items;
      var startIndexToCheckItems = 0;

      // If the selected item is part of a collection element then start checking at the 'selected item + 1'
      // otherwise start at index '0'.
      if (object.ReferenceEquals(this.SelectedElement, element))
      {
        if (element.SelectedValueElement != null)
        {
          startIndexToCheckItems = element.Cells.IndexOf(element.SelectedValueElement) + 1;
        }

        if (object.ReferenceEquals(items[0], element.Description))
        {
          startIndexToCheckItems++;
        }
      }

      for (int i = startIndexToCheckItems; i < items.Count; i++)
      {
        var item = items[i];
        if (item != null)
        {
          if ((found == false) && (element.SelectedValueElement == item))
          {
            found = true;
          }
          else if ((found == true) && item.Matching)
          {
            this.SelectMatch(item as ElementView);
            return null;
          }
        }
      }

      return found;
    }

    private bool? FindAndSelectNextMatchRecursive(ElementView element, bool found)
    {
      // Pre-order search: the element itself, then its items, then its children, so matches come
      // in display order.
      var collectionElementView = element as CollectionElementView;
      var elementsView = element as ElementsView;

      // If we have found the previously selected element then check if the current element
      // matches the searchpattern. If it matches we have found the next match but if it doesn't
      // match we continue searching.
      if (found == true && element.Matching == true)
      {
        this.SelectMatch(element);
        return null;
      }

      // Found the element so mark the next matching element as the right one.
      if (found == false && this.SelectedElement == element.SelectableElement)
      {
        found = true;
      }

      if (element.Items != null)
      {
        var itemSearchResult = false as bool?;

        if (collectionElementView != null)
        {
          itemSearchResult = this.SearchInCollectionItemsForward(collectionElementView, found);
        }
        else
        {
          itemSearchResult = this.SearchInItemsForward(element.Items, found);
        }

        // A match found among the items ends the whole search.
        if (itemSearchResult == null)
        {
          return null;
        }

        if (!found && itemSearchResult == true)
        {
          found = true;
        }
      }

      // Search in children of the current element
      if (elementsView?.Children != null)
      {
        foreach (var item in elementsView.Children)
        {
          var childSearchResult = this.FindAndSelectNextMatchRecursive(item, found);

          // A match found in a child ends the search at every level.
          if (childSearchResult == null)
          {
            return null;
          }

          if (!found && (childSearchResult == true))
          {
            found = true;
          }
        }
      }

      return found;
    }

    internal void SearchToolBar_SelectPreviousMatch()
    {
      // Moves the selection to the previous match; with nothing selected it takes the last match,
      // and if nothing lies before the selection it wraps to the last match.
      if (!this.Focused)
      {
        this.Focus();
      }

      var matches = ((ISearchToolBarSite)this).MatchedItems;

      if (matches.Count == 0)
      {
        return;
      }

      bool? searchResult = false;

      if (this.SelectedElement == null)
      {
        this.SelectMatch(matches.LastOrDefault() as ElementView);

        searchResult = null;
      }

      // Try to find and select the prev match assuming that the currently selected element is the bottom
      // most element in the tree so try to find the prev match recursively from root upwards.
      if (searchResult.HasValue)
      {
        searchResult = this.FindAndSelectPreviousMatchRecursive(this.RootItem, false);
      }

      // No previous match was selected, so start again with the last match.
      if (searchResult.HasValue)
      {
        var result = matches.LastOrDefault() as ElementView;

        this.SelectMatch(result);
      }

      this.ExpandParentsRecursive(this.SelectedElement);
      this.ScrollToSelection();
      if (this.SelectedElement is CollectionHeaderElementView descriptionView)
      {
        (descriptionView.Parent as CollectionView)?.ScrollIntoView(descriptionView);
      }
    }

    private bool? SearchInItemsBackwards(List<ISearchBarSearchItem> itemList, bool found)
    {
      // Items are checked from last to first, with a SingleElementView's own items checked before
      // it.
      for (int i = itemList.Count - 1; i >= 0; i--)
      {
        var item = itemList[i];

        if ((item is SingleElementView) == true)
        {
          var headerSearchResult = this.SearchInItemsBackwards(((SingleElementView)item).Items, found);
          if (headerSearchResult == null)
          {
            return null;
          }

          if (!found && headerSearchResult.GetValueOrDefault())
          {
            found = true;
          }
        }

        if (!found && this.SelectedElement == item)
        {
          found = true;
        }
        else
        {
          var selectableElement = (item as ElementView)?.SelectableElement;
          if (found && item.Matching && (this.SelectedElement != selectableElement))
          {
            this.SelectMatch(item as ElementView);
            return null;
          }
        }
      }

      return found;
    }

    private bool? SearchInCollectionItemsBackwards(CollectionElementView element, bool found)
    {
      var items = element.Items;
      // Searches backwards before the selected cell. Example: selected cell 2 with the description
      // first gives end 2, the item just before that cell; without the description it becomes 1.
      var endIndexToCheckItems = items.Count - 1;
      var startIndexToCheckItems = 0;

      // If the selected item is part of a collection element then start checking at the 'selected item - 1'
      // otherwise start at index 'last'.
      if (object.ReferenceEquals(this.SelectedElement, element))
      {
        if (element.SelectedValueElement != null)
        {
          endIndexToCheckItems = element.Cells.IndexOf(element.SelectedValueElement);
        }

        if (!object.ReferenceEquals(items[0], element.Description))
        {
          endIndexToCheckItems--;
        }
      }

      for (int i = endIndexToCheckItems; i >= startIndexToCheckItems; i--)
      {
        var item = items[i];
        if (item != null)
        {
          if ((found == false) && (element.SelectedValueElement == item))
          {
            found = true;
          }
          else if ((found == true) && item.Matching)
          {
            this.SelectMatch(item as ElementView);
            return null;
          }
        }
      }

      return found;
    }

    private bool? FindAndSelectPreviousMatchRecursive(ElementView element, bool found)
    {
      // Reverse order of the forward search: children from last to first, then items, then the
      // element itself.
      var collectionElementView = element as CollectionElementView;
      var elementsView = element as ElementsView;

      // Found the element so mark the previouse matching element as the right one.
      if (found == false && (this.SelectedElement == element))
      {
        // When the selected element has no selected cell, nothing inside it lies before it, so
        // true is returned at once and earlier siblings are searched by the caller.
        if ((collectionElementView?.SelectedValueElement) == null)
        {
          return true;
        }

        found = true;
      }

      // Search in children of an elementsView in descendent order because we want the previous
      // match and the children are displayed later in the tree than the item itself.
      if (elementsView?.Children != null)
      {
        // Children are visited from last to first so the nearest earlier match is found first.
        for (int i = elementsView.Children.Count - 1; i >= 0; i--)
        {
          var item = elementsView.Children[i];
          var childSearchResult = this.FindAndSelectPreviousMatchRecursive(item, found);

          if (childSearchResult == null)
          {
            return null;
          }

          if (!found && (childSearchResult == true))
          {
            found = true;
          }
        }
      }

      if (element.Items != null)
      {
        var itemSearchResult = false as bool?;
        if (collectionElementView != null)
        {
          itemSearchResult = this.SearchInCollectionItemsBackwards(collectionElementView, found);
        }
        else
        {
          itemSearchResult = this.SearchInItemsBackwards(element.Items, found);
        }

        if (itemSearchResult == null)
        {
          return null;
        }

        if (!found && (itemSearchResult == true))
        {
          found = true;
        }
      }

      // If we have found the previously selected element then check if the current element
      // matches the searchpattern. If it matches we have found the previouse match but if it doesn't
      // match we continue searching.
      if (found == true && element.Matching == true)
      {
        this.SelectMatch(element);
        return null;
      }

      return found;
    }

    private void ExpandParentsRecursive(ElementView element)
    {
      // Opens the element and every closed ancestor, so a match deep in the tree becomes visible.
      if (element == null)
      {
        return;
      }

      // expand if neccessary
      if (element is ElementsView elementsView && ((elementsView.IsExpanded) == false))
      {
        elementsView.Expand(true);
      }

      // is descriptionview but has expandbinding ?
      // if yes, check if the expand binding is present
      if ((element is ElementDescriptionView elementDescriptionView) && (elementDescriptionView.ExpandStateBinding != null))
      {
        // A description view with an expand binding follows that binding, not its parent.
        this.ExpandParentsRecursive(elementDescriptionView.ExpandStateBinding);
        return;
      }

      if (element.Parent != null)
      {
        this.ExpandParentsRecursive(element.Parent);
      }
    }

    private void UpdateToolTip(ElementView element)
    {
      // Remove the shown Tooltip
      if (this.toolTip != null)
      {
        // The previous tooltip is hidden and disposed before another may be shown.
        this.toolTip.Hide(this);
        this.toolTip.Dispose();
        this.toolTip = null;
      }

      // The element is asked for a tooltip at the current mouse position; no text means no
      // tooltip.
      var toolTipInfo = element?.GetToolTip(this.PointToClient(Control.MousePosition)) ?? ToolTipInfo.Empty;
      if (string.IsNullOrEmpty(toolTipInfo.Text))
      {
        return;
      }

      // for styling of the ToolTipWindow we need a custom ToolTip
      if (toolTipInfo.Font != null)
      {
        var toolTip = new CustomToolTip(toolTipInfo.Font)
        {
          ToolTipTitle = toolTipInfo.Caption,
          UseAnimation = false,
          AutomaticDelay = 0,
          ShowAlways = true
        };
        this.toolTip = toolTip;
        // A custom font needs the custom tooltip class; the maximum duration keeps it shown until
        // the next UpdateToolTip replaces it.
        toolTip.Show(toolTipInfo.Text, this, toolTipInfo.Location, int.MaxValue);
      }
      else
      {
        // no customized font is set, use default WindowsForms.ToolTip
        this.toolTip = new ToolTip
        {
          ToolTipIcon = toolTipInfo.ToolTipIcon,
          ToolTipTitle = toolTipInfo.Caption,
          UseAnimation = false,
          AutomaticDelay = 0,
          ShowAlways = true,
        };
        // The same settings apply without a custom font, using the standard tooltip and its icon.
        this.toolTip.Show(toolTipInfo.Text, this, toolTipInfo.Location, int.MaxValue);
      }
    }

    /// <summary>
    /// Handles the Tick event of the ThrottleTimer control.
    /// </summary>
    private void ThrottleTimer_Tick(object sender, EventArgs e)
    {
      // A pending refresh replaces every other pending action: the set is cleared and only the
      // refresh runs. Otherwise each action marked DoInvoke runs once and is unmarked, and all
      // stay in the set.
      if (this.RefreshAction != null && this.ThrottledActions.Contains(this.RefreshAction) && this.RefreshAction.DoInvoke == true)
      {
        this.ThrottledActions.Clear();
        this.RefreshAction.Action();
        this.RefreshAction.DoInvoke = false;
      }
      else
      {
        // Perform all throttling actions.
        foreach (var action in this.ThrottledActions)
        {
          if (action.DoInvoke == true)
          {
            action.Action();
            action.DoInvoke = false;
          }
        }
      }
    }

    internal Size MeasureString(string text, Font font)
    {
      // NOTE: CreateGraphics is only relevant once during initialization. Each repeated call doesn't have an effect.
      this.Graphics ??= this.CreateGraphics();
      // The Graphics is created on the first call and reused for every later measurement.
      SizeF sizeF = this.Graphics.MeasureString(text, font);
      return sizeF.ToSize();
    }

    private void UpdateThrottling()
    {
      // The first selected object that supplies throttling settings decides; without one
      // throttling is switched off and the timer and pending actions are dropped.
      var t = this.SelectedObjects.FirstOrDefault(o => o is IPropertyGridThrottling) as IPropertyGridThrottling;
      if (t != null)
      {
        this.ThrottlingEnabled = true;
        this.UpdateInterval = t.UpdateInterval;
      }
      else
      {
        this.ThrottlingEnabled = false;
        this.ThrottleTimer?.Stop();
        this.ThrottleTimer = null;
        this.ThrottledActions?.Clear();
      }
    }
  }
}
