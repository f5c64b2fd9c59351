/*
 * Edits a floating-point property in a grid cell with a borderless TextBox and a DoubleSpinButton
 * that the control draws itself. Typing, spin clicks, Enter, PageUp/PageDown and loss of focus all
 * end in WriteValue. WriteValue normalises the text with StringToNumberConverter, converts it with
 * the property's TypeConverter, range-checks it when a RangeCheck exists, and stores it in
 * Property.Value. After a store the spin button is resynced from the stored value, and spin
 * changes write their text back through SpinButton_ValueChanged. WriteValue stores nothing unless
 * ValueChanged is set, and the changing flag blocks nested writes.
 */
using System;
using System.Globalization;

using System.Windows.Forms;
using System.Drawing;
using torneTec.Visualization.Common;
using torneTec.Visualization.SpinButton;
using torneTec.Common.Utilities;
using System.ComponentModel;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// An empty designer category keeps Visual Studio from opening this control class in the
    /// Windows Forms designer.
    /// </summary>
    [DesignerCategory("")]
    class NumericEditor : Editor, IParentWindow
    {
        /// <summary>
        /// Gets this editor as its IParentWindow, which gives it mouse capture, the cursor and
        /// region invalidation; all mouse input reaches it only through the overrides below.
        /// </summary>
        private readonly DoubleSpinButton spinButton;
        /// <summary>
        /// Reentrancy guard held for the duration of WriteValue, so a nested WriteValue call (for
        /// example one reached by assigning spinButton.Value inside it) returns without writing.
        /// </summary>
        private bool changing = false;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem contextMenuUndoItem, contextMenuCutItem, contextMenuCopyItem, contextMenuPasteItem,
            contextMenuDeleteItem, contextMenuSelectAllItem;


        /// <summary>
        /// Last value WriteValue converted. Because it starts as a boxed int, a converted double
        /// 0.0 does not Equals it, so the first write of 0 still resyncs the spin button.
        /// </summary>
        private object lastConvertedValue = 0;

        public NumericEditor(EditorContext context)
            : base(context)
        {
            // The handlers subscribed here later enable or disable the spin button when the
            // increment settings or their undefined state change.
            if (Property.IncrementInfo != null)
            {
                Property.IncrementInfo.IncrementInfoChanged += IncrementInfo_IncrementInfoChanged;
                Property.IncrementInfo.UndefineStateChanged += IncrementInfo_DirtyStateChange;
            }

            // Must run before the TextBox initializer, which assigns the context menu.
            this.CreateContextMenu();


            // The initial width reserves 20 pixels for the spin button; the branches below widen
            // or narrow it depending on whether the spin button is used.
            this.TextBox = new TextBox()
            {
                BorderStyle = BorderStyle.None,
                Bounds = new Rectangle(Core.LeftCellMargin, 2, this.Bounds.Width - 20, 16),
                BackColor = this.BackColor,
                ForeColor = this.ForeColor,
                ContextMenuStrip = contextMenu
            };

            if (Property.Value != null)
            {   // use property string for correct formatting
                this.TextBox.Text = Property.ValueAsString;
            }

            this.TextBox.KeyDown += this.TextBox_KeyDown;
            this.TextBox.KeyPress += this.TextBox_KeyPress;
            this.TextBox.LostFocus += this.TextBox_LostFocus;

            this.Controls.Add(this.TextBox);

            // The spin button sits at the right edge of the cell, 17 by 16 pixels, starting 18
            // pixels from the right.
            this.spinButton = new DoubleSpinButton(new Rectangle(this.Bounds.Width - 18, 0, 17, 16), this);

            // For a read-only property none of this runs, so the spin button keeps the enabled and
            // visibility state it was constructed with.
            if (!Property.IsReadOnly)
            {
                if (Property.IncrementInfo != null)
                {
                    spinButton.SetDisabled(false);
                    spinButton.IsInvisible = false;
                    this.TextBox.Width = this.Bounds.Width - spinButton.Rect.Width;
                    if (Property.IncrementInfo.IsUndefined)
                    {
                        // An undefined increment state leaves the button visible but disabled
                        // until IncrementInfo_DirtyStateChange reports otherwise.
                        spinButton.SetDisabled(true);
                    }
                    else
                    {
                        // Each limit is copied only when IncrementInfo supplies it; a missing
                        // limit leaves the spin button's own default.
                        if (Property.IncrementInfo.Max.HasValue)
                        {
                            spinButton.RangeMax = Property.IncrementInfo.Max.Value;
                        }
                        if (Property.IncrementInfo.Min.HasValue)
                        {
                            spinButton.RangeMin = Property.IncrementInfo.Min.Value;
                        }
                        if (Property.IncrementInfo.UpperBounds.HasValue)
                        {
                            spinButton.UpperBound = Property.IncrementInfo.UpperBounds.Value;
                        }
                        if (Property.IncrementInfo.LowerBounds.HasValue)
                        {
                            spinButton.LowerBound = Property.IncrementInfo.LowerBounds.Value;
                        }
                        if (Property.Value != null)
                        {
                            // ToString and double.Parse both use the current culture, so a double
                            // value's text parses back to the same number.
                            spinButton.Value = double.Parse(Property.Value.ToString());
                        }
                    }
                }
                else
                {
                    spinButton.SetDisabled(true);
                    spinButton.IsInvisible = true;
                    this.TextBox.Width = this.Bounds.Width;
                }
            }

            // The handlers are attached after the initial Value and range assignments, so those
            // assignments cannot reach SpinButton_ValueChanged and cause a write.
            spinButton.ValueChanged += SpinButton_ValueChanged;
            spinButton.ProcessingIncrementDecrement += SpinButton_ProcessingIncrementDecrement;
        }

        public override bool EditControlHasFocus
        {
            get
            {
                // Reports false regardless of whether the TextBox holds focus.
                return false;
            }
        }

        /// <summary>
        /// Dirty flag that WriteValue requires. It is set by accepted key presses, Enter and spin
        /// changes, and cleared again at the end of SpinButton_ValueChanged.
        /// </summary>
        public bool ValueChanged { get; set; }

        public TextBox TextBox { get; }

        /// <summary>
        /// Only the text is cleared. The property changes at the next WriteValue, which stores null
        /// for a nullable number.
        /// </summary>
        public override void ClearValue()
        {
            this.TextBox.Text = string.Empty;
        }

        public override void CopyAll()
        {
            if (this.TextBox != null)
            {
                this.TextBox.SelectAll();
                this.TextBox.Copy();
            }
        }

        public override void CutAll()
        {
            if (this.TextBox != null)
            {
                this.TextBox.SelectAll();
                this.TextBox.Cut();
            }
        }

        public override void FocusedEditControl()
        {
            this.TextBox.Focus();
            // Puts the caret after the last character with nothing selected, so typing appends.
            this.TextBox.SelectionStart = TextBox.Text.Length;
            this.TextBox.DeselectAll();
        }

        public void MouseIsDown(MouseEventArgs e)
        {
            // Capturing routes the following move and up events to this control even outside its
            // bounds; OnMouseUp releases the capture.
            this.Capture = true;
            if (spinButton.Rect.Contains(e.Location))
            {
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        spinButton.OnLButtonDown(e);
                        break;
                    case MouseButtons.Right:
                        spinButton.OnRButtonDown(e);
                        break;
                }

                // When the spin button is hidden, the press still reaches it but focus moves to
                // the TextBox.
                if (spinButton.IsInvisible)
                {
                    this.TextBox.Focus();
                }

                this.Invalidate(spinButton.Rect);
            }
            else
            {
                // Set selection no matter if control has focus.
                this.TextBox.Focus();
                // Clicks outside the spin rectangle put the caret at the end of the text.
                this.TextBox.SelectionStart = TextBox.Text.Length;
            }
        }

        public override void PasteAll()
        {
            if (this.TextBox != null)
            {
                // Selecting all first makes the paste replace the whole text, not insert at the
                // caret.
                this.TextBox.SelectAll();
                this.TextBox.Paste();
            }
        }

        public override void ResetValue()
        {
        }

        public override void SelectAll()
        {
            if (this.TextBox != null)
            {
                this.TextBox.SelectAll();
            }
        }

        public override void WriteValue()
        {
            // A write needs an edit flagged in ValueChanged, no write already in progress, and no
            // Escape abort.
            if (!this.changing && this.ValueChanged && !EditingAborted)
            {
                try
                {
                    this.changing = true;
                    if (this.TextBox.Text != null)
                    {
                        // An empty text clears a nullable number to null; for non-nullable types
                        // it goes to the converter, and a throw there is swallowed, so the
                        // property keeps its value.
                        if (Property.IsNullableNumber && string.IsNullOrEmpty(TextBox.Text))
                        {
                            Property.Value = null;
                        }
                        else
                        {
                            // Text is normalised to a number and turned back into a string before
                            // the property's own TypeConverter parses it, so the TypeConverter
                            // only parses that normalised string.
                            string newString = torneTec.Common.Utilities.StringToNumberConverter.Convert(this.TextBox.Text).ToString();
                            object value = this.Property.TypeConverter.ConvertFrom(newString);

                            // switch implicit increment
                            Property.IncrementSpecificChange = true;
                            // IncrementSpecificChange is true only for this single assignment.
                            Property.Value = (this.Property.RangeCheck != null ? this.Property.CheckRange(value) : value);
                            Property.IncrementSpecificChange = false;

                            // set spin button value
                            if (value != null && !value.Equals(lastConvertedValue))
                            {
                                lastConvertedValue = value;
                                if (Property.Value != null)
                                {
                                    // The spin button follows ValueAsString, the stored value
                                    // after any range check, not the typed value. The epsilon test
                                    // skips assignments that would change nothing.
                                    double newValue = double.Parse(Property.ValueAsString);
                                    if (Math.Abs(spinButton.Value - newValue) > double.Epsilon)
                                    {
                                        spinButton.Value = newValue;
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    // Reset in finally so a conversion exception, swallowed above, cannot leave
                    // the editor permanently refusing writes.
                    this.changing = false;
                }
            }
        }


        /// <summary>
        /// The explicit IParentWindow members map the spin button's requests onto this control's
        /// base Control members.
        /// </summary>
        bool IParentWindow.Capture
        {
            get
            {
                return base.Capture;
            }
            set
            {
                base.Capture = value;
            }
        }

        Cursor IParentWindow.Cursor
        {
            get
            {
                return this.Cursor;
            }
            set
            {
                this.Cursor = value;
            }
        }

        Control IParentWindow.Parent
        {
            get
            {
                // The spin button's parent is the grid Core, not the WinForms Parent of this
                // editor.
                return this.Core;
            }
        }

        void IParentWindow.Invalidate(Rectangle rect)
        {
            base.Invalidate(rect);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            if (spinButton.Rect.Contains(e.Location))
            {
                spinButton.OnMouseDoubleClick(e);
                this.Invalidate(spinButton.Rect);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (spinButton.Rect.Contains(e.Location))
            {
                // Before the press is handled, typed but unwritten text is pushed into the spin
                // button and stored. Example: text "2.5" with spin value 1 sets the spin to 2.5
                // and writes it, so the step starts from 2.5.
                if (TextBox.Text != string.Empty)
                {
                    if (double.TryParse(TextBox.Text, out double newValue))
                    {
                        if (Math.Abs(spinButton.Value - newValue) > double.Epsilon)
                        {
                            spinButton.Value = newValue;

                            // in color editor we need to step through possible sources
                            // when spin number controls are integrated into color editor we need also to write value here
                            this.ValueChanged = true;
                            this.WritingValue = true; // WriteValue must be called immediately - color editor can override WritingValue property
                            this.WriteValue();
                            this.WritingValue = false;
                        }
                    }
                }

                // Only presses inside the spin rectangle are passed to MouseIsDown from this
                // override.
                MouseIsDown(e);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            spinButton.OnMouseEnter(e);
            this.Invalidate(spinButton.Rect);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            spinButton.OnMouseLeave(e);
            this.Invalidate(spinButton.Rect);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Moves are not followed by an invalidation; only enter, leave, down, up and
            // double-click repaint the spin rectangle.
            spinButton.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            spinButton.OnMouseUp(e);
            this.Invalidate(spinButton.Rect);
            // Releases the capture taken in MouseIsDown.
            Capture = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The spin button is drawn on top of whatever the base paints.
            spinButton.Draw(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Example: a 120-pixel-wide editor with a visible spin button gets a TextBox 100
            // pixels wide at LeftCellMargin, and the spin button starts at x = 102.
            Rectangle rect = new Rectangle(Core.LeftCellMargin, 2, Bounds.Width, 16);
            if (!spinButton.IsInvisible)
            {
                rect.Width -= 20;
            }
            TextBox.Bounds = rect;
            spinButton.Rect = new Rectangle(this.Bounds.Width - 18, 0, 17, 16);
        }

        private void IncrementInfo_DirtyStateChange(object sender, UndefinedStateEventArgs eventArgs)
        {
            if (this.spinButton != null)
            {
                // Disabled while the increment state is undefined, enabled once it is defined
                // again.
                spinButton.SetDisabled(eventArgs.IsUndefined);
            }
        }

        private void IncrementInfo_IncrementInfoChanged(object sender, IncrementInfoEventArgs eventArgs)
        {
            if (this.spinButton != null)
            {
                // Reads Property.IncrementInfo at event time and disables the button when it has
                // become null.
                spinButton.SetDisabled(Property.IncrementInfo == null);
            }
        }

        /// <summary>
        /// Supplies the value the spin button steps from. This is the typed text converted with the
        /// current culture, or the spin button's own value when the text does not convert, for
        /// example "abc".
        /// </summary>
        private double SpinButton_ProcessingIncrementDecrement(SpinButtonItem sender)
        {
            double currentValue = spinButton.Value;
            try
            {
                currentValue = Convert.ToDouble(TextBox.Text);
            }
            catch { }

            return currentValue;
        }

        private void SpinButton_ValueChanged(DoubleSpinButton sender, double newValue)
        {
            // The text compares against the invariant-culture form, so 2.5 appears as "2.5"
            // whatever the user's culture.
            if (newValue.ToString(CultureInfo.InvariantCulture) != this.TextBox.Text)
            {
                this.TextBox.Text = newValue.ToString(CultureInfo.InvariantCulture);
                this.ValueChanged = true;
                // The write must happen now, within this spin event, not at focus loss.
                this.WritingValue = true;   // WriteValue must be called immediately - color editor can override WritingValue property
                this.WriteValue();
                this.WritingValue = false;

                if (Property.Value != null)
                {   // use property string for correct formatting
                    // Replaces the invariant text with the property's own formatting of the stored
                    // value.
                    this.TextBox.Text = Property.ValueAsString;
                }

                // Cleared so a later WriteValue, such as the one on focus loss, does not write
                // again until the user edits the text.
                this.ValueChanged = false;
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    double oldValue = spinButton.Value;

                    try
                    {
                        this.ValueChanged = true;

                        if (TextBox != null && !string.IsNullOrEmpty(TextBox.Text))
                        {
                            try
                            {
                                // Only a double result reaches the spin button, which then writes
                                // it through SpinButton_ValueChanged; other results and conversion
                                // errors are ignored.
                                if (torneTec.Common.Utilities.StringToNumberConverter.Convert(TextBox.Text) is double result)
                                {
                                    spinButton.Value = result;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch
                    {
                        spinButton.Value = oldValue;
                    }

                    // Passing true closes the editor with its value kept, unlike Escape below.
                    Core.RemoveEditorControl(true);
                    break;
                case Keys.Escape:
                    // EditingAborted makes any following WriteValue, including the one on focus
                    // loss, do nothing.
                    this.EditingAborted = true;
                    Core.RemoveEditorControl(false);
                    break;
                case Keys.A:
                    if (e.Control)
                    {
                        TextBox.SelectAll();
                    }
                    break;
                case Keys.PageUp:   // Increment key
                    spinButton.PerformIncrementSmall();
                    break;
                case Keys.PageDown:
                    spinButton.PerformDecrementSmall();
                    break;
            }
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Escape are handled in KeyDown; here they are marked handled so the TextBox
            // does not also process them as typed characters.
            if (e.KeyChar == (char)13 || e.KeyChar == (char)27)
            {
                e.Handled = true;
            }


            // Digits, punctuation (which covers '.', ',' and '-'), control characters and the
            // exponent characters e, E, + and - pass; other letters and symbols are discarded.
            // Accepted control characters, Enter among them, also set ValueChanged.
            if ((!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar)) &&
                (e.KeyChar != 'e' && e.KeyChar != 'E' && e.KeyChar != '+' && e.KeyChar != '-'))
            {
                e.Handled = true;
            }
            else
            {
                this.ValueChanged = true;
            }
        }

        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            // Type pattern used as a null check on the spin button.
            if (this.spinButton is not DoubleSpinButton sb)
            {
                return;
            }

            double oldValue = sb.Value;
            try
            {
                if (TextBox.Text != string.Empty)    // for empty string keep actual value (don't set to 0)
                {
                    try
                    {
                        object result = torneTec.Common.Utilities.StringToNumberConverter.Convert(TextBox.Text);
                        if (result != null)
                        {
                            // The cast throws when the converter returns a non-double; the
                            // exception is caught below, so no write happens.
                            sb.Value = (double)result;
                        }

                        // Nothing is written after Escape, or once the editor has been detached
                        // from its parent.
                        if (!EditingAborted && this.Parent != null)
                        {
                            this.WritingValue = true;   // WriteValue must be called immediately - color editor can override WritingValue property
                            this.WriteValue();
                            this.WritingValue = false;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                sb.Value = oldValue;
            }

            // Removal keeps the value only while WritingValue reads false and the TextBox is still
            // attached.
            this.Core?.RemoveEditorControl(WritingValue == false && this.TextBox.Parent != null);
        }

        /// <summary>
        /// Builds a standard edit menu acting on the TextBox; Delete has its own handler, the other
        /// items call the TextBox directly.
        /// </summary>
        private void CreateContextMenu()
        {
            this.contextMenuUndoItem = new ToolStripMenuItem("&Undo");
            this.contextMenuUndoItem.Click += (object sender, EventArgs args) => this.TextBox?.Undo();

            this.contextMenuCutItem = new ToolStripMenuItem("Cu&t");
            this.contextMenuCutItem.Click += (object sender, EventArgs args) => this.TextBox?.Cut();

            this.contextMenuCopyItem = new ToolStripMenuItem("&Copy");
            this.contextMenuCopyItem.Click += (object sender, EventArgs args) => this.TextBox?.Copy();

            this.contextMenuPasteItem = new ToolStripMenuItem("&Paste");
            this.contextMenuPasteItem.Click += (object sender, EventArgs args) => this.TextBox?.Paste();

            this.contextMenuDeleteItem = new ToolStripMenuItem("&Delete");
            this.contextMenuDeleteItem.Click += this.ContextMenuDeleteItem_Click;

            this.contextMenuSelectAllItem = new ToolStripMenuItem("Select &All");
            this.contextMenuSelectAllItem.Click += (object sender, EventArgs args) => this.TextBox?.SelectAll();

            this.contextMenu = new ContextMenuStrip();
            this.contextMenu.Items.Add(this.contextMenuUndoItem);
            this.contextMenu.Items.Add(new ToolStripSeparator());
            this.contextMenu.Items.AddRange(new ToolStripMenuItem[] { this.contextMenuCutItem, this.contextMenuCopyItem, this.contextMenuPasteItem, this.contextMenuDeleteItem });
            this.contextMenu.Items.Add(new ToolStripSeparator());
            this.contextMenu.Items.Add(this.contextMenuSelectAllItem);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
        }

        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs cancelEventArgs)
        {
            // Each item is enabled from the TextBox state at the moment the menu opens: Cut and
            // Delete need a writable box with a selection, Copy needs a selection, Select All
            // needs text.
            this.contextMenuUndoItem.Enabled = this.TextBox?.CanUndo ?? false;
            this.contextMenuCutItem.Enabled = this.TextBox?.ReadOnly == false && this.TextBox.SelectionLength > 0;
            this.contextMenuCopyItem.Enabled = this.TextBox?.SelectionLength > 0;
            this.contextMenuDeleteItem.Enabled = this.TextBox?.ReadOnly == false && this.TextBox.SelectionLength > 0;
            this.contextMenuSelectAllItem.Enabled = this.TextBox?.Text.Length > 0;

            try
            {
                // Clipboard access can throw when another process holds the clipboard, so Paste is
                // disabled then.
                this.contextMenuPasteItem.Enabled = this.TextBox?.ReadOnly == false && Clipboard.ContainsText();
            }
            catch (Exception)
            {
                this.contextMenuPasteItem.Enabled = false;
            }
        }

        private void ContextMenuDeleteItem_Click(object sender, EventArgs eventArgs)
        {
            if (this.TextBox == null)
            {   // no text box available, nothing to do
                return;
            }

            int selStart = this.TextBox.SelectionStart;
            int selLength = this.TextBox.SelectionLength;

            string oldTxt = this.TextBox.Text;
            // Removes the selected span. Example: "abcdef" with start 2 and length 2 becomes
            // "abef", and the caret is placed at 2.
            string newTxt = oldTxt.Substring(0, selStart) + oldTxt.Substring(selStart + selLength);

            this.TextBox.SelectAll();
            this.TextBox.Paste(newTxt);
            this.TextBox.Select(selStart, 0);
        }
    }
}
