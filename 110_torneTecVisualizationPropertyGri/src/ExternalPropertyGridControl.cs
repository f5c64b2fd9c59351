/*
 * A sizable window that shows a property grid and a close button for one object or several. The
 * Configure methods load the objects into the grid, expand every element, size the window from a
 * per-type store and center it on screen. On close, the current size is written back under the
 * same type key and the grid's selection is cleared. Escape closes the window only when pressed
 * and released while no value editor is open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Common.UndoService;
using torneTec.Visualization.Common;
using torneTec.Visualization.PropertyGrid.Properties;

namespace torneTec.Visualization.PropertyGrid
{
    internal class ExternalPropertyGridControl : Form, IConfigurationProvider
    {
        #region Fields

        /// <summary>
        /// Static, so sizes outlive each window; keyed by the common full type name of the
        /// displayed objects.
        /// </summary>
        private static readonly Dictionary<string, Size> StoredWindowSizes = new Dictionary<string, Size>();
        private readonly Action<HelpRequestEventArgs> helpCallback;
        private Button closeButton;
        private bool closingOnEscape;
        #endregion

        #region Constructors

        public ExternalPropertyGridControl(Size preferredSize, Action<HelpRequestEventArgs> helpCallback)
        {
            this.helpCallback = helpCallback;
            Initialize();
            // Set after Initialize so the anchors stretch the grid and move the button to the
            // requested size.
            this.ClientSize = preferredSize;
        }

        #endregion

        #region Properties
        private XGrid XGrid { get; set; }
        #endregion

        #region Methods

        public void ConfigureMultipleObjects(object[] objects, IUndoStack undoStack, string captionString)
        {
            this.XGrid.SetSelectedObjects(objects, undoStack);
            this.XGrid.ExpandAll();
            this.Size = this.GetStoredWindowSize(objects);
            this.UpdatePosition();
            this.Text = captionString;
        }

        public void ConfigureSingleObject(object obj, IUndoStack undoStack, string captionString)
        {
            this.XGrid.SetSelectedObject(obj, undoStack);
            this.XGrid.ExpandAll();
            this.Size = this.GetStoredWindowSize(new[] { obj });
            this.UpdatePosition();
            this.Text = captionString;
        }

        /// <summary>
        /// The key is the common full type name; mixed types or an empty array get 400 x 400
        /// without storing. A type seen for the first time stores the default so it gets an entry.
        /// </summary>
        public Size GetStoredWindowSize(object[] objects)
        {
            Size size;
            var typeName = string.Empty;
            foreach (var obj in objects)
            {
                // The empty string doubles as "not yet set", so the first object sets the name.
                if (typeName == string.Empty)
                {
                    typeName = obj.GetType().FullName;
                }
                else if (typeName != obj.GetType().FullName)
                {
                    typeName = string.Empty;
                    break;
                }
            }

            if (typeName == string.Empty)
            {
                size = new Size(400, 400);
            }
            else if (!StoredWindowSizes.TryGetValue(typeName, out size))
            {
                size = new Size(400, 400);
                StoredWindowSizes.Add(typeName, size);
            }

            return size;
        }

        /// <summary>
        /// Uses the same key rule as GetStoredWindowSize, so a window showing mixed types stores
        /// nothing.
        /// </summary>
        public void SetExternalWindowSize(object[] objects)
        {
            var typeName = string.Empty;
            foreach (var obj in objects)
            {
                if (typeName == string.Empty)
                {
                    typeName = obj.GetType().FullName;
                }
                else if (typeName != obj.GetType().FullName)
                {
                    typeName = string.Empty;
                    break;
                }
            }

            if (!string.IsNullOrEmpty(typeName))
            {
                if (StoredWindowSizes.ContainsKey(typeName))
                {
                    StoredWindowSizes[typeName] = this.Size;
                }
                else
                {
                    StoredWindowSizes.Add(typeName, this.Size);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            this.XGrid.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnClosed(EventArgs e)
        {
            // The size is keyed by the grid's objects, so it is saved before the selection is
            // cleared.
            this.SetExternalWindowSize(this.XGrid.SelectedObjects);
            this.XGrid.SelectedObjects = null;
            base.OnClosed(e);
        }

        /// <summary>
        /// The empty body skips the base call, so this form does not raise its Closing event.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
        }

        private void CloseButton_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing Return, Space or Escape on the focused button closes the window with OK.
            if (e.KeyCode is Keys.Return or Keys.Space or Keys.Escape)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void CloseButton_MouseUp(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Initialize()
        {
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.SuspendLayout();
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.DoubleBuffered = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            // This later setting replaces the SizableToolWindow style set above.
            this.FormBorderStyle = FormBorderStyle.Sizable;

            this.XGrid = new XGrid { HeaderVisible = true, ViewMode = ViewMode.List, SelectedObject = null, FooterHeight = 60 };
            this.XGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            if (this.helpCallback != null)
            {
                this.XGrid.HelpRequest += (sender, e) => { this.helpCallback(e); };
            }

            this.closeButton = new Button();
            this.closeButton.Text = Resources.EXTENDETPROPERTYGRID_CLOSE_BUTTON;
            this.closeButton.MouseUp += this.CloseButton_MouseUp;
            this.closeButton.KeyUp += this.CloseButton_KeyUp;
            // Placed from the form's initial size and anchored bottom-right; the grid fills the
            // area above, leaving the button height plus 8 pixels.
            this.closeButton.Location = new Point(
                this.Width - this.closeButton.Width - 28,
                this.ClientSize.Height - this.closeButton.Height - 4);
            this.closeButton.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;

            this.XGrid.Bounds = new Rectangle(
                0,
                0,
                this.ClientRectangle.Width,
                this.ClientRectangle.Height - this.closeButton.Height - 8);
            this.Controls.Add(this.XGrid);
            this.Controls.Add(this.closeButton);
            this.ResumeLayout(false);
        }

        private void UpdatePosition()
        {
            this.CenterToScreen();
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            bool processed = false;
            // WM_KEYDOWN for Escape arms the close only when no value editor is open, so Escape
            // inside an editor does not close the window.
            if (m.Msg == 0x0100 && m.WParam == new IntPtr(27))
            {
                if (this.XGrid?.Core?.SelectedValueElement?.EditControl == null)
                {
                    this.closingOnEscape = true;
                }
            }

            // On WM_KEYUP, an armed Escape closes the window and the key is consumed.
            if (this.closingOnEscape && m.Msg == 0x0101)
            {
                if (m.WParam == new IntPtr(27))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    processed = true;
                }
                else
                {
                    // Releasing any other key disarms the pending close.
                    this.closingOnEscape = false;
                }
            }

            if (processed)
            {
                return true;
            }

            return base.ProcessKeyPreview(ref m);
        }
        #endregion
    }
}
