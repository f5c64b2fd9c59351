/*
 * A taskbar-less top-level form hosts a drop-down editor control just below an editor or a given
 * screen point, sized from the hosted control and kept inside the screen's working area. Assigning
 * CurrentControl docks the control, sizes the form and places it. The shared Core is told to close
 * the drop-down when the form loses activation or Escape is released, unless flags say otherwise.
 * Requests for the UI Automation root get a provider that is created once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Automation.Provider;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid {
    /// <summary>
    /// Represents a pop-up window that contains an editor or other UI.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    [DesignerCategory("")]
    class PopUpContainer : Form {
        private readonly Core core;
        /// <summary>
        /// CS_DROPSHADOW window class style, ORed into CreateParams so the pop-up window casts a
        /// shadow.
        /// </summary>
        private const int DropShadow = 0x00020000;
        private Control control;
        /// <summary>
        /// Wanted screen position of the top-left corner; GetOptimalPosition may move it up or
        /// sideways.
        /// </summary>
        private Point preferredLocation;
        private readonly int preferredWidth;
        private IRawElementProviderFragment uiaProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="PopUpContainer"/> class.
        /// </summary>
        /// <param name="core">The core.</param>
        /// <param name="location">The location.</param>
        /// <param name="preferredWidth">The preferred width.</param>
        public PopUpContainer(Core core, Point location, int preferredWidth) {
            this.core = core;
            this.preferredWidth = preferredWidth;
            this.preferredLocation = location;
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PopUpContainer" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        public PopUpContainer(Editor editor) {
            InitializeComponent();
            core = editor.Core;
            if (editor.Parent != null) {
                // With a parent, the editor converts its own bottom-left corner. Otherwise its
                // Bounds are read as core coordinates: Bounds at (10,40) with height 20 gives
                // (10,60), which core converts to screen.
                preferredLocation = editor.PointToScreen(new Point(0, editor.Height));
            } else {
                Point location = editor.Bounds.Location;
                location.Y += editor.Height;
                preferredLocation = core.PointToScreen(location);
            }
            preferredWidth = editor.Bounds.Width;
        }

        /// <summary>
        /// Gets or sets the control.
        /// </summary>
        /// <value>The drop down hosted control.</value>
        public Control CurrentControl {
            get => control;

            set {
                control = value;
                MinimumSize = control.MinimumSize;
                // Only RGB is copied, so a semi-transparent control colour becomes opaque, because
                // a form rejects a transparent back colour.
                BackColor = Color.FromArgb(control.BackColor.R, control.BackColor.G, control.BackColor.B);
                // Width is at least preferredWidth. With preferredWidth 200, a 150x100 control and
                // a preferred size of 180x100, the result is 200x100. An empty preferred size
                // falls back to max(200,150) x 100.
                Size size = control.GetPreferredSize(new Size(Math.Max(preferredWidth, control.Width), control.Height));
                if (size.IsEmpty) {
                    size = new Size(Math.Max(preferredWidth, control.Width), control.Height);
                } else {
                    size = new Size(Math.Max(size.Width, preferredWidth), size.Height);
                }

                control.Dock = DockStyle.Fill;
                Controls.Add(control);
                Size = size;
                // Placement uses Size after assignment, so any MinimumSize adjustment is included.
                Point point = GetOptimalPosition(preferredLocation, Size);
                Location = point;
            }
        }

        /// <summary>
        /// Gets the UI automation provider.
        /// </summary>
        /// <value>The UI automation provider.</value>
        public IRawElementProviderFragment UIAutomationProvider => uiaProvider ?? (uiaProvider = new UIAutomation.PopUpContainerProvider(this, core));

        public bool SetInvisibleOnDeactivate { get; set; }

        internal bool PreventCloseOnDeactivate { get; set; }

        protected override CreateParams CreateParams {
            get {
                CreateParams createParams = base.CreateParams;
                createParams.ClassStyle |= DropShadow;
                return createParams;
            }
        }

        /// <summary>
        /// Raises the <see cref="E:Deactivate" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnDeactivate(EventArgs e) {
            // A visible modal dialog owned by this pop-up keeps it open while the dialog has
            // focus.
            if (OwnedForms.Any(ownedForm => ownedForm.Visible && ownedForm.Modal)) {
                return;
            }

            if (this.PreventCloseOnDeactivate)
                return;

            if (this.SetInvisibleOnDeactivate)
                this.Visible = false;
            else {
                // The flag stays true until the queued reset runs on core's thread after the
                // current messages, so the drop-down is not reopened while this close is handled.
                core.IgnorePopUpDropDown = true;
            core.BeginInvoke((MethodInvoker) (() => core.IgnorePopUpDropDown = false));
            core.CloseDropDown();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            // Only clicks outside the form's bounds, received while the mouse is captured, release
            // capture and dispose the pop-up.
            if (!Bounds.Contains(PointToScreen(e.Location))) {
                Capture = false;
                Dispose(true);
            }
        }

        protected override bool ProcessKeyPreview(ref Message m) {
            // 0x0101 is WM_KEYUP: releasing Escape closes the drop-down, and the message counts as
            // handled.
            if (m.Msg == 0x0101 && m.WParam == new IntPtr((int)Keys.Escape) && core != null) {
                core.CloseDropDown();
                return true;
            }

            return base.ProcessKeyPreview(ref m);
        }

        protected override void OnShown(EventArgs e) {
            base.OnShown(e);
            // Focus on first show lets this form receive keys such as Escape.
            Focus();
        }

        private Point GetOptimalPosition(Point position, Size size) {
            Rectangle workingArea = Screen.GetWorkingArea(position);
            Rectangle rectangle = new Rectangle(position, size);

            // A pop-up that would pass the working area's bottom flips above the anchor, moving up
            // by its height plus DefaultElementHeight. For an area ending at 1040, Y 1000, height
            // 200 and element height 20, Y becomes 780.
            if (rectangle.Bottom > workingArea.Height + workingArea.Y) {
                rectangle = new Rectangle(new Point(position.X, position.Y - rectangle.Height - core.DefaultElementHeight), size);
            }

            // The rectangle is then pushed left and up into the working area, with the left and
            // top edges winning. For a right edge of 1920, X 1800 and width 200, X becomes 1720.
            rectangle.X = Math.Min(rectangle.Right, workingArea.Right) - rectangle.Width;
            rectangle.X = Math.Max(rectangle.X, workingArea.X);
            rectangle.Y = Math.Min(rectangle.Bottom, workingArea.Bottom) - rectangle.Height;
            rectangle.Y = Math.Max(rectangle.Y, workingArea.Y);
            return rectangle.Location;
        }

        /// <summary>
        /// The border style is set twice and ends as FixedSingle. Manual start position makes the
        /// form keep the Location assigned in CurrentControl.
        /// </summary>
        private void InitializeComponent() {
            ShowInTaskbar = false;
            ControlBox = false;
            MinimizeBox = false;
            MaximizeBox = false;
            FormBorderStyle = FormBorderStyle.None;
            Visible = false;
            BackColor = SystemColors.Window;
            StartPosition = FormStartPosition.Manual;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        protected override void WndProc(ref Message m) {
            const int WM_GETOBJECT = 0x003D;
            const int UiaRootObjectId = -25;
            if (m.Msg == WM_GETOBJECT) {
                // Only the UI Automation root request (-25) is answered here; all other messages
                // go to the base handler.
                if (m.LParam.ToInt64() == UiaRootObjectId)     // Used with UI Automation.
                {
                    m.Result = AutomationInteropProvider.ReturnRawElementProvider(m.HWnd, m.WParam, m.LParam, UIAutomationProvider);
                    return;
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Gets the window handle of this instance. Needed for the automation.
        /// </summary>
        internal IntPtr GetWindowHandle() {
            // Calls from other threads are marshalled to the form's UI thread before Handle is
            // read.
            if (InvokeRequired) {
                return this.Invoke<IntPtr>(new Func<IntPtr>(GetWindowHandle));
            }
            return Handle;
        }
    }
}
