namespace torneTec.Visualization.PropertyGrid
{
    #region using directives ... with scope
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Linq;

    using torneTec.Common.Types.Utilities;
    using torneTec.Common.Configuration;
    using torneTec.Common.UndoService;
    using torneTec.Common.Help;

    using torneTec.Visualization.Common;
    #endregion

    /// <summary>
    /// Property grid control with a header, the core grid and a footer.
    /// </summary>
    [ComVisible(true)]
    [Guid("B9609A81-2F5C-4CF8-8E8D-B7FFACEE4AB1")]
    [ClassInterface(ClassInterfaceType.None)] // disables automatic support for interfaces of the XGrid class
    [ComSourceInterfaces(typeof(IXGridHelpCOMEvents), typeof(IXGridCOMEvents))]
    [DesignerCategoryAttribute("")]
    public sealed class XGrid : UserControl, IXGrid, IXGrid2, IXGridHelpEvents, IXGridEvents, IXGridPropertyNotifyChanged, IConfigurationProvider, IPropertyGridUpdateLock
    {
        #region Events
        public event System.EventHandler BringToFrontFired;
        public event HelpRequestEventHandler HelpRequest;
        public event EventHandler<PropertyValueChangedEventArgs> PropertyValueChanged;
        public event EventHandler SelectedObjectChanged;
        #endregion

        #region Attributes
        /// <summary>
        /// The width from the last resize that moved the splitter; OnResize compares against it to
        /// tell a width change from a height-only change.
        /// </summary>
        Size windowSize;
        private IWriteSettings writeSettingsService;
        private IReadSettings readSettingsService;
        #endregion

        #region constructor, destructor, initialization ... with scope
        /// <summary>
        /// initialize the XGrid control.
        /// </summary>
        public XGrid()
        {
            // prevent flickering
            this.DoubleBuffered = true;

            // The grid can receive focus by tabbing, and OnGotFocus then hands the focus on to
            // Core.
            TabStop = true;

            // initialize the main PropertyGrid
            this.Core = new Core();

            // initialize header and footer
            InitializeHeader();
            // The header and footer are added before Core. UpdateSize then places Core in the
            // space that is left between them.
            InitializeFooter();

            Controls.Add(this.Core);
            // Called once here so the children get their bounds before the first real resize.
            OnResize(new EventArgs());
            HelpRequested += this.SendHelpRequest;

            // forward events from grid
            Core.KeyUp += (sender, e) =>
            {
                // Esc was pressed, forward key event, return direct execution to the Core.KeyUp
                if (e.KeyCode == Keys.Escape)
                {
                    // Only Escape is passed on from Core to the grid's own KeyUp handlers; all
                    // other keys stay inside Core.
                    OnKeyUp(e);
                }
            };

            Core.SelectedObjectChanged += (sender, e) =>
            {
                this.OnSelectedObjectsChanged(e);
            };

            Core.PropertyValueChanged += (sender, e) =>
            {
                this.OnPropertyValueChanged(e.Object, e.PropertyName);
            };

            // adding internal help event handler
            Core.InternalHelpRequested += (sender, e) =>
            {
                OnInternalHelpRequest(e);
            };

            Core.HelpTextChanged += (sender, e) =>
            {
                this.SetFooterTitle(Core.HelpText);
            };

            Core.HelpDescriptionChanged += (sender, e) =>
            {
                this.SetFooterText(Core.HelpDescription);
            };

            BackColor = SystemColors.Window;
        }
        #endregion

        #region Public properties
        [Browsable(false)]
        public IPropertyGridSearchToolBar SearchToolBar => this.Header?.SearchToolBar;

        /// <summary>
        /// Gets the reference to the common toolbar.
        /// </summary>
        [Browsable(false)]
        public IPropertyGridCommonToolBar CommonToolBar => this.Header?.CommonToolBar;

        /// <summary>
        /// Don't use CellBackgroundColor. This property is obsolete.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Obsolete("Don't use CellBackgroundColor. This property is obsolete.")]
        public Color CellBackgroundColor { get; set; }

        /// <summary>
        /// Don't use DisplayMode. This property is obsolete.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Obsolete("Don't use DisplayMode. This property is obsolete.")]
        public DisplayMode DisplayMode { get; set; }

        /// <summary>
        /// Gets the default font of the XGrid control.
        /// </summary>
        public override Font Font => SystemFonts.DefaultFont;

        /// <summary>
        /// Gets or sets the footer height. Minimal size is 30.
        /// </summary>
        [Browsable(false)]
        public int FooterHeight
        {
            get
            {
                // The backing field is named footerWidth, but it holds the footer height in
                // pixels, with a default of 90.
                return footerWidth;
            }
            set
            {
                // correct the given value if too small or high
                if(value < 30)
                {
                    value = 30;
                }
                // Keeps Core at least 30 pixels high. For example, with Core at 200 and the footer
                // at 90, a request for 300 becomes 90 + 200 - 30 = 260.
                if (Core.Size.Height - value + footerWidth < 30)
                {
                    value = footerWidth + Core.Size.Height - 30;
                }

                // get relative height change
                var delta = value - footerWidth;

                // set the internal footer height value
                footerWidth = value;

                // don't need to do anything more if footer is invisible or doesn't exist
                if (FooterVisible && Footer != null)
                {
                    // change size of main control
                    this.Core.Size = new Size(this.Core.Size.Width, this.Core.Size.Height - delta);

                    // move and change size of the footer
                    this.Footer.Location = new Point(this.Footer.Location.X, this.Footer.Location.Y - delta);
                    // The footer grows upward by delta while Core shrinks by the same amount, so
                    // the total height stays the same.
                    this.Footer.Size = new Size(this.Footer.Size.Width, this.Footer.Size.Height + delta);
                }
            }
        }

        [Category("XGrid")]
        [Description("Gets or sets a value indicating whether the footer can be displayed.")]
        public bool FooterVisible
        {
            get { return footerVisible; }
            set
            {
                // Hiding the footer disposes it completely. Showing it again creates a new Footer,
                // which does not keep the previous title or text.
                if (!value && footerVisible && Footer != null)
                {
                    Controls.Remove(Footer);
                    Footer.Dispose();
                    Footer = null;
                    footerVisible = false;
                    UpdateSize();
                }
                if (value && !footerVisible)
                {
                    InitializeFooter();
                    footerVisible = true;
                    OnResize(EventArgs.Empty);
                }
            }
        }

        [Category("XGrid")]
        [Description("Gets or sets a value indicating whether the header can be displayed.")]
        public bool HeaderVisible
        {
            get { return headerVisible; }
            set
            {
                // Hiding the header disposes it and with it the search tool bar, so SearchToolBar
                // returns null until the header is shown again.
                if (!value && headerVisible && Header != null)
                {
                    Controls.Remove(Header);
                    Header.Dispose();
                    Header = null;
                    headerVisible = false;
                    UpdateSize();
                }
                if (value && !headerVisible)
                {
                    InitializeHeader();
                    headerVisible = true;
                    OnResize(EventArgs.Empty);
                }
            }
        }
        [Category("XGrid")]
        [Description("Gets or sets a value indicating whether the PropertyGrid should display all reflected properties as readonly properties.")]
        public bool IsReadOnly
        {
            get
            {
                return Core.IsReadOnly;
            }
            set
            {
                this.Core.IsReadOnly = value;
            }
        }

        /// <summary>
        /// Don't use IsStoreExpandableStateActive. This property is obsolete.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Obsolete("Don't use IsStoreExpandableStateActive. This property is obsolete.")]
        public bool IsStoreExpandableStateActive { get; set; }

        /// <summary>
        /// Don't use PropertyChangeCounter. This property is obsolete.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Obsolete("Don't use PropertyChangeCounter. This property is obsolete.")]
        public int PropertyChangeCounter { get; set; }

        /// <summary>
        /// Gets or sets the selected object.
        /// </summary>
        [Browsable(false)]
        public object SelectedObject
        {
            get
            {
                var tmp = Core.SelectedObjects;
                // Returns the first selected object only. An empty array or null gives null.
                return tmp != null && tmp.Length > 0 ? tmp[0] : null;
            }
            set
            {
                // Setting null clears the selection and does not create an empty array.
                SelectedObjects = value != null ? new object[] {value} : null;
            }
        }
            
        /// <summary>
        /// Gets or sets the selected objects.
        /// </summary>
        [Browsable(false)]
        public object[] SelectedObjects
        {
            get
            {
                return Core.SelectedObjects;
            }
            set
            {
                Core.SelectedObjects = value;
            }
        }

        /// <summary>
        /// Don't use TableCellBackgroundColor. This property is obsolete.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Obsolete("Don't use TableCellBackgroundColor. This property is obsolete.")]
        public Color TableCellBackgroundColor { get; set; }

        /// <summary>
        /// Gets or sets the undo stack.
        /// </summary>
        [Browsable(false)]
        public IUndoStack UndoStack
        {
            get
            {
                return Core.UndoStack;
            }
            set
            {
                Core.UndoStack = value;
            }
        }

        /// <summary>
        /// Gets or sets the property update interval.
        /// </summary>
        [Browsable(false)]
        public int UpdateInterval
        {
            get
            {
                return Core.UpdateInterval;
            }
            set
            {
                Core.UpdateInterval = value;
            }
        }

        /// <summary>
        /// Gets or sets the view mode.
        /// </summary>
        [Browsable(false)]
        public ViewMode ViewMode
        {
            get
            {
                return Core.ViewMode;
            }
            set
            {
                Core.ViewMode = value;
            }
        }

        /// <summary>
        /// Don't use ViewSerial. This property is obsolete.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Obsolete("Don't use ViewSerial. This property is obsolete.")]
        public bool ViewSerial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to ignore paint requests for properties without active editor control.
        /// </summary>
        [Browsable(false)]
        public bool LimitedRedraw
        {
            get
            {
                return Core.LimitedRedraw;
            }
            set
            {
                Core.LimitedRedraw = value;
            }
        }
        #endregion

        #region internal properties ... with scope
        /// <summary>
        /// Get/Set reference to the core PropertyGrid main control 
        /// </summary>
        internal Core Core { get; set; }

        /// <summary>
        /// Get/Set the reference to the footer.
        /// </summary>
        internal Footer Footer { get; set; }

        /// <summary>
        /// Sets the footer title text.
        /// </summary>
        /// <param name="value">Title text</param>
        internal void SetFooterTitle(string value)
        {
            if (FooterVisible && Footer != null)
            {
                Footer.Title = value;
            }
        }

        /// <summary>
        /// Sets the footer text.
        /// </summary>
        /// <param name="value">Description text</param>
        internal void SetFooterText(string value)
        {
            if (FooterVisible)
            {
                // FooterVisible is checked here but Footer itself is not checked for null, unlike
                // in SetFooterTitle.
                Footer.Text = value;
                if (Core != null)
                {
                    var selectedElement = Core.SelectedElement;
                    if (selectedElement != null && selectedElement.Property != null)
                    {
                        // set the accessible description of the parent control to the editor control value (e.g. 1. for number editor)
                        // so the user hears the current selected value when editing the value via keyboard
                        var propertyValue = selectedElement.Property.Value;
                        // A null value leaves the previous accessible description in place.
                        if (propertyValue != null)
                            this.AccessibleDescription = propertyValue.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Get/Set reference to the header.
        /// </summary>
        internal Header Header { get; set; }

        /// <summary>
        /// Gets a value indicating whether the properties editor can be called by using the quick access button.
        /// </summary>
        internal bool QuickAccessAvailable => this.Core.QuickAccessAvailable;
        #endregion

        #region Settings services
        /// <summary>
        /// Gets the service used to write settings, or null if it is not available.
        /// </summary>
        public IWriteSettings WriteSettingsService
        {
            get
            {
                // The lookup is retried on every access until it succeeds; a failure is swallowed
                // and returns null.
                if (writeSettingsService == null)
                {
                    try
                    {
                        writeSettingsService = ServiceAccess.GetService<IWriteSettings>();
                    }
                    catch (Exception)
                    {
                        // service is not available
                    }
                }
                return writeSettingsService;
            }
        }

        /// <summary>
        /// Gets the service used to read settings, or null if it is not available.
        /// </summary>
        public IReadSettings ReadSettingsService
        {
            get
            {
                // The same lazy lookup as for the write service, and it is just as often retried
                // while it keeps failing.
                if (readSettingsService == null)
                {
                    try
                    {
                        readSettingsService = ServiceAccess.GetService<IReadSettings>();
                    }
                    catch (Exception)
                    {
                        // service is not available
                    }
                }
                return readSettingsService;
            }
        }
        #endregion

        #region Interface Implementation
        public void AddUpdateLock()
        {
            Core.AddSelectedObjectsLock();
        }

        public void CollapseAll(bool ignoreCategries)
        {
            Core.CollapseAll(ignoreCategries);
        }

        public void ConfigureMultipleObjects(object[] objects, IUndoStack undoStack, string captionString)
        {
            // The cast assumes that Core creates an ExternalPropertyGridControl. ShowDialog blocks
            // until the dialog is closed.
            var tmp = (ExternalPropertyGridControl)this.CreatePropertyGridDialog();
            tmp.ConfigureMultipleObjects(objects, undoStack, captionString);
            tmp.ShowDialog();
        }

        public void ConfigureSingleObject(object obj, IUndoStack undoStack, string captionString)
        {
            var tmp = (ExternalPropertyGridControl)this.CreatePropertyGridDialog();
            tmp.ConfigureSingleObject(obj, undoStack, captionString);
            tmp.ShowDialog();
        }

        public void ConfirmValues()
        {
            // true confirms the value being edited, while ResetValues passes false to drop it.
            Core.RemoveEditorControl(true);
        }

        public IConfigurationProvider CreatePropertyGridDialog()
        {
            return Core.CreatePropertyGridDialog();
        }

        public void ExpandAll()
        {
            Core.ExpandAll();
        }

        public long GetHWND()
        {
            // ToInt32 throws on a 64-bit process when the handle value does not fit into 32 bits.
            return this.Handle.ToInt32();
        }

        public void PropertyChangeStart()
        {
            Core.AddNotifyPropertyChangeLock();
        }

        public void PropertyChangeStop()
        {
            Core.ReleaseNotifyPropertyChangedLock();
        }

        public void PropertyChanged(object obj, string path)
        {
            // check if the changed object is involved in the grids
            if (this.SelectedObjects != null)
            {
                // Objects are compared by reference, so an equal but separate object does not
                // start a refresh.
                var foundObj = this.SelectedObjects.Any(o => o == obj);
                if (foundObj)
                {
                    // update grid with property values if correct property
                    this.Core?.UpdatePropertyValues();
                }
            }
        }

        public override void Refresh()
        {
            // The core is refreshed before the control's own repaint.
            Core.Refresh();
            base.Refresh();
        }

        public void RemoveUpdateLock()
        {
            Core.ReleaseSelectedObjectsLock();
        }

        public void ResetValues()
        {
            Core.RemoveEditorControl(false);
        }

        public void SetSelectedObject(object objectToSelect, IUndoStack undoStack)
        {
            SelectedObject = objectToSelect;
            UndoStack = undoStack;
        }

        public void SetSelectedObjects(object[] objectsToSelect, IUndoStack undoStack)
        {
            SelectedObjects = objectsToSelect;
            UndoStack = undoStack;
        }

        void IXGrid.BringToFront()
        {
            if (this.BringToFrontFired != null)
            {
                this.BringToFrontFired(this, new EventArgs());
            }
            Core.BringToFront();
            Core.Focus();
            // Core gets the focus here, and IgnoreKeyUp keeps it from handling a key release that
            // may still follow from before.
            Core.IgnoreKeyUp = true;
        }
        #endregion


        #region Internal methods
        /// <summary>
        /// Handles a internal help request.
        /// </summary>
        /// <param name="helpEventArgs">Event arguments.</param>
        internal void OnInternalHelpRequest(HelpRequestEventArgs helpEventArgs)
        {
            // Registered subscribers take over help handling completely. The help desk is opened
            // directly only when there are none.
            if (HelpRequest != null)
            {
                HelpRequest(this, helpEventArgs);
            }
            else
            {
                // if there are no event handlers, open the help desk directly
                try
                {
                    IHelpDesk helpService = ServiceAccess.GetService<IHelpDesk>();

                    // A GUID is preferred over the numeric ID. Any failure during the lookup or
                    // the call is swallowed.
                    if (!String.IsNullOrEmpty(helpEventArgs.HelpGuid))
                    {
                        if (helpService != null)
                        {
                            helpService.Open(null, helpEventArgs.HelpGuid);
                        }
                    }
                    else
                    {
                        if (helpService != null)
                        {
                            helpService.Open(null, helpEventArgs.HelpID.ToString());
                        }
                    }
                }
                catch (Exception)
                {
                    // exception occured, when calling the help page 
                }
            }
        }

        internal void OnPropertyValueChanged(object obj, string propertyName)
        {
            if (PropertyValueChanged != null)
            {
                PropertyValueChanged(this, new PropertyValueChangedEventArgs(obj, propertyName));
            }
        }

        internal void OnSelectedObjectsChanged(EventArgs e)
        {
            if (SelectedObjectChanged != null)
            {
                SelectedObjectChanged(this, e);
            }
        }

        /// <summary>
        /// Updates the size/location of child controls.
        /// </summary>
        internal void UpdateSize()
        {
            var upperGap = 0;
            var lowerGap = 0;

            // set size of header
            var tmp = Header;
            if (tmp != null && this.HeaderVisible)
            {
                // The header starts at x = 1 but keeps the full client width, unlike the footer
                // and Core, which are 2 pixels narrower to leave the border visible.
                tmp.Bounds = new Rectangle(1, 0, ClientSize.Width, tmp.Height);
                upperGap = tmp.Height;
            }

            // set size of footer
            var footer = Footer;
            if (footer != null && FooterVisible)
            {
                // For example, with a client height of 400 and a footer height of 90, the footer
                // is placed at y = 310 and is 89 pixels high.
                footer.Bounds = new Rectangle(1, ClientSize.Height - FooterHeight, ClientSize.Width - 2, FooterHeight - 1);
                lowerGap = FooterHeight;
            }

            var tmp2 = Core;
            if (tmp2 != null)
            {
                // Core fills the space left between header and footer, inside a 1 pixel border.
                // With 400 height, a 25 header and a 90 footer, that gives y = 26 and a height of
                // 283.
                tmp2.Bounds = new Rectangle(1, upperGap + 1, ClientSize.Width - 2, ClientSize.Height - upperGap - lowerGap - 2);
                // remove editor control to sychronize positions
                tmp2.RemoveEditorControl(true);
            }
            Invalidate();

            if (tmp != null)
            {
                tmp.Invalidate();
            }
        }
        #endregion

        #region Overriden Methods
        /// <summary>
        /// When focus is set on XGrid, it directly passes it to Core.
        /// </summary>
        /// <param name="e">Event arguments data.</param>
        protected override void OnGotFocus(EventArgs e)
        {
            this.Core.Focus();
        }

        /// <summary>
        /// Draw external border.
        /// </summary>
        /// <param name="e">Event arguments data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            var offset = 0;
            var tmp = Header;
            if (tmp != null && HeaderVisible)
            {
                offset += tmp.Height;
            }
            var r = ClientRectangle;
            // The border starts below the header, so the header has no frame drawn around it.
            r = new Rectangle(r.X, r.Y + offset, r.Width - 1, r.Height - offset - 1);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateSize();

            // Calculate the window size change to remember only splitter position if the grid size changes
            var deltaWidth = windowSize.Width - base.Size.Width;
            // check window move
            if (deltaWidth != 0)
            {
                // calculate the relative divided position
                var tmp2 = deltaWidth / 2;
                // check size change
                if (tmp2 != 0)
                {
                    var tmp = Core;
                    if (tmp != null)
                    {
                        // calculate splitter position new
                        tmp.Splitter.Position -= tmp2;
                        // save window width
                        windowSize = base.Size;

                        // prevents to display an empty grid (without property names displayed)
                        // check if somebody shrinks the window so the splitter is moved out of sight left
                        if (tmp.Splitter.Position > Size.Width - 50)
                        {
                            // set the splitter position so that it is visible in the lower right corner
                            tmp.Splitter.Position = Size.Width - 50;
                        }
                    }
                }
            }
            Invalidate();
        }
        #endregion

        #region Private Initialization Methods
        private void InitializeFooter()
        {
            Footer = new Footer(this);
            Controls.Add(Footer);
        }

        private void InitializeHeader()
        {
            Header = new Header(this);
            Controls.Add(Header);
            // Initialize is called after the header has been added to Controls, so the header is
            // already parented to the grid when its tool bars are built.
            Header.Initialize();
        }
        #endregion

        #region Private Helper Methods
        /// <summary>
        /// Send the help request for the current selected property item.
        /// </summary>
        /// <param name="sender">Origin of call.</param>
        /// <param name="hlpEvent">Argument holding the information about the caller position (mouse/keyboard).</param>
        private void SendHelpRequest(object sender, HelpEventArgs hlpEvent)
        {
            // do not send the help event while the Control key is pressed
            if (ModifierKeys.HasFlag(Keys.Control))
            {
                // While Ctrl is held, F1 does not start a help request.
                return;
            }

            // get the item id information of the selected element
            var (itemId, helpItemId) = (0, string.Empty);
            // The selected value element takes precedence over the selected element. If neither
            // exists, the IDs 0 and empty are sent.
            if (Core.SelectedValueElement != null)
            {
                (itemId, helpItemId) = Core.SelectedValueElement.Property.GetHelpIds();
            }
            else if (Core.SelectedElement != null)
            {
                (itemId, helpItemId) = Core.SelectedElement?.Property?.GetHelpIds() ?? (itemId, helpItemId);
            }

            // create the help argument depending of the type of ids (int help id or guid)
            var helpArgs = string.IsNullOrEmpty(helpItemId)
                ? new HelpRequestEventArgs(itemId)
                : new HelpRequestEventArgs(helpItemId);
        
            OnInternalHelpRequest(helpArgs);
        }
        #endregion

        #region Member
        bool footerVisible = true;
        int footerWidth = 90;
        bool headerVisible = true;
        #endregion

        void IXGrid2.BringToFront()
        {
            // Unlike IXGrid.BringToFront, this only brings the control itself to the front and
            // does not raise BringToFrontFired or move the focus.
            base.BringToFront();
        }
    }

    /// <summary>
    /// Arguments for Selection Changed Event
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor to set component member
        /// </summary>
        /// <param name="selectedElements">selected element of this object</param>
        public SelectionChangedEventArgs(object[] selectedElements)
        {
            this.SelectedElements = selectedElements;
        }

        /// <summary>
        /// returns marked element
        /// </summary>
        public object[] SelectedElements { get; private set; }
    }
}
