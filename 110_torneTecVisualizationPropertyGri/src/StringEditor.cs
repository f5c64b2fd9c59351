/*
 * Edits a property's value as text in a borderless text box hosted inside the editor cell, and
 * writes the text back to the property when focus leaves or before the predefined-value drop-down
 * opens. Typing, pasting and PasteAll set the ValueChanged flag, and WriteValue only assigns
 * Property.Value while that flag is set, then reloads the text from the property. When the
 * property has a MacrosAttribute, an 18-pixel drop-down button is painted at the right edge and
 * the text box is narrowed to leave room for it. A private context menu supplies Undo, Cut, Copy,
 * Paste, Delete and Select All, each enabled according to the text box state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    [DesignerCategory("")]
    class StringEditor : Editor
    {
        const int XPositionOffset = 2;

        #region Constructors

        public StringEditor(EditorContext context) : base(context)
        {
            // The menu has to exist before the text box initializer runs, because that initializer
            // assigns contextMenu; if the order were swapped, the text box would get a null menu.
            CreateContextMenu();
            TextBox = new TextBox
            {
                BorderStyle = BorderStyle.None,
                BackColor = BackColor,
                ForeColor = ForeColor,
                Font = Font,
                ContextMenuStrip = contextMenu
            };
            UpdateText();

            Controls.Add(TextBox);
            // Cells with a custom height get a multiline, non-wrapping text box with both scroll
            // bars; OnResize also moves this box up one pixel.
            if (Property.CustomCellHeightAvailable)
            {
                TextBox.Multiline = true;
                TextBox.WordWrap = false;
                TextBox.ScrollBars = ScrollBars.Both;
            }

            TextBox.KeyDown += TextBox_KeyDown;
            TextBox.TextChanged += TextBox_TextChanged;
            TextBox.LostFocus += TextBox_LostFocus;
            TextBox.TextPasted += TextBox_TextPasted;
            TextBox.KeyPress += TextBox_OnKeyPress;
        }

        #endregion

        #region Properties

        public override bool EditControlHasFocus
        {
            get { return TextBox.Focused; }
        }

        public TextBox TextBox { get; }

        /// <summary>
        /// Dirty flag set by text changes, paste events and PasteAll, and cleared only when
        /// WriteValue actually assigns the property.
        /// </summary>
        public bool ValueChanged { get; set; }

        #endregion

        #region Events

        void TextBox_OnKeyPress(object sender, KeyPressEventArgs keyPressEventArgs)
        {
            OnKeyPress(keyPressEventArgs);
        }
        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            // The WritingValue guard stops a nested write while one is in progress, and the Parent
            // check skips writing once the editor is detached.
            if (Parent != null && !WritingValue)
            {
                WritingValue = true;
                WriteValue();
                WritingValue = false;
            }
            OnLostFocus(e);
        }

        void TextBox_TextChanged(object sender, EventArgs e)
        {
            ValueChanged = true;
            OnTextChanged(e);
        }

        void TextBox_TextPasted(object sender, EventArgs e)
        {
            // Pasting also marks the value dirty, independently of the TextChanged handler.
            ValueChanged = true;
        }

        #endregion

        #region Methods

        public override void ClearValue()
        {
            TextBox.Text = string.Empty;
        }

        public override void CopyAll()
        {
            if (TextBox != null)
            {
                TextBox.SelectAll();
                TextBox.Copy();
            }
        }

        public override void CutAll()
        {
            if (TextBox != null)
            {
                TextBox.SelectAll();
                TextBox.Cut();
            }
        }

        public override void FocusEditControlAtPosition(Point point)
        {
            TextBox.Focus();
            TextBox.DeselectAll();
            int charPos = TextBox.GetCharIndexFromPosition(point);
            // workaround .NET bug: This shifts the last char of the text when selecting it by dragging the mouse,
            // so the last char is never selected
            if (charPos == TextBox.Text.Length - 1)
            {
                charPos++;
            }
            // A zero-length selection puts the caret at the clicked character without selecting
            // anything.
            TextBox.Select(charPos, 0);
        }

        public override void FocusedEditControl()
        {
            TextBox.Focus();
            TextBox.DeselectAll();

            int selStart = 0;
            if (TextBox.Text != null)
            {
                selStart = Math.Max(0, TextBox.Text.Length);
            }

            TextBox.Select(selStart, 0);
        }

        public override void PasteAll()
        {
            if (TextBox != null)
            {
                TextBox.SelectAll();
                TextBox.Paste();
                // The pasted text replaces everything, so the value is marked dirty here directly.
                ValueChanged = true;
            }
        }

        public override void ResetValue()
        {
            PropertyContainer container = Property;
            if (container != null && TextBox != null)
            {
                TextBox.Text = container.ValueAsString;
            }
        }

        public override void SelectAll()
        {
            if (TextBox != null)
            {
                TextBox.SelectAll();
            }
        }

        public virtual void UpdateText()
        {
            if (Property != null && Property.Value != null)
            {
                // A null value leaves the current text unchanged instead of clearing it.
                TextBox.Text = Property.Value.ToString();
            }
        }

        public override void WriteValue()
        {
            // Nothing is written unless the text was edited since the last successful write.
            if (ValueChanged)
            {
                // writes the value and invalidates the textbox if the value is rejected (but verifies)
                if (TextBox.Text != string.Empty || Property.Value != null)
                {
                    // The write is skipped only when the text is empty and the value is already
                    // null. In that case ValueChanged stays true, and UpdateText leaves the box
                    // alone because the value is null.
                    Property.Value = TextBox.Text;
                    ValueChanged = false;
                }
                // Reloads the text from the property, so the box shows whatever the property kept
                // after the assignment.
                UpdateText();
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The rightmost 18 pixels are the drop-down button drawn in OnPaint and kept clear of
            // the text box by OnResize; a click there opens the drop-down.
            if ((Property.MacrosAttribute != null) && (e.X > (this.Width - 18)))
            {
                ShowDropDown();
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (Property.MacrosAttribute != null)
            {
                Renderer.DrawFlatComboDropDown(e.Graphics, this.ClientRectangle, this.Enabled);
            }
        }
        protected override void OnResize(EventArgs e)
        {
            // The text box starts at the left cell margin and two pixels down. For example, a
            // 200-pixel-wide editor gets a box 198 pixels wide minus the margin.
            Rectangle textBoxRect = new Rectangle(Core.LeftCellMargin, XPositionOffset, Size.Width - XPositionOffset - Core.LeftCellMargin, Size.Height);
            if (Property.MacrosAttribute != null)
            {
                // Leaves room for the drop-down button, matching the 18-pixel hit area in
                // OnMouseDown.
                textBoxRect.Width -= 18;
            }
            if (Property.CustomCellHeightAvailable)
            {
                textBoxRect.Y -= 1;
            }
            TextBox.Bounds = textBoxRect;
        }

        private void ShowDropDown()
        {
            // Pending text is written first, so the drop-down works on the committed value;
            // UpdateText is passed as a callback to refresh the box afterwards.
            WritingValue = true;
            WriteValue();
            WritingValue = false;

            if (ValueElementView is StringView stringView)
            {
                stringView.ShowPredefinedValueDropDown(TextBox.SelectionStart, TextBox.SelectionLength, new MethodInvoker(UpdateText));
            }
        }

        #endregion

        void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // With macros available, Alt+Down, Alt+Enter or the same keys with Ctrl+Alt open the
            // drop-down. Those keys are then not forwarded to OnKeyDown.
            if ((Property.MacrosAttribute != null) && ((e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Enter)) && ((e.Modifiers == Keys.Alt) || (e.Modifiers == (Keys.Alt | Keys.Control))))
            {
                ShowDropDown();
            }
            else
            {
                if ((e.KeyCode == Keys.A) && (e.Control))
                {
                    // Ctrl+A is handled explicitly as select-all before the key is passed on to
                    // the editor.
                    TextBox.SelectAll();
                }
                OnKeyDown(e);
            }
        }

        #region ContextMenu

        ContextMenuStrip contextMenu;
        ToolStripMenuItem contextMenuUndoItem;
        ToolStripMenuItem contextMenuCutItem;
        ToolStripMenuItem contextMenuCopyItem;
        ToolStripMenuItem contextMenuPasteItem;
        ToolStripMenuItem contextMenuDeleteItem;
        ToolStripMenuItem contextMenuSelectAllItem;

        void CreateContextMenu()
        {
            contextMenuUndoItem = new ToolStripMenuItem("&Undo");
            contextMenuUndoItem.Click += (sender, args) => TextBox?.Undo();

            contextMenuCutItem = new ToolStripMenuItem("Cu&t");
            contextMenuCutItem.Click += (sender, args) => TextBox?.Cut();

            contextMenuCopyItem = new ToolStripMenuItem("&Copy");
            contextMenuCopyItem.Click += (sender, args) => TextBox?.Copy();

            contextMenuPasteItem = new ToolStripMenuItem("&Paste");
            contextMenuPasteItem.Click += (sender, args) => TextBox?.Paste();

            contextMenuDeleteItem = new ToolStripMenuItem("&Delete");
            contextMenuDeleteItem.Click += ContextMenuDeleteItem_Click;

            contextMenuSelectAllItem = new ToolStripMenuItem("Select &All");
            contextMenuSelectAllItem.Click += (sender, args) => TextBox?.SelectAll();

            contextMenu = new ContextMenuStrip();
            contextMenu.Items.Add(contextMenuUndoItem);
            contextMenu.Items.Add(new ToolStripSeparator());
            contextMenu.Items.AddRange(new ToolStripMenuItem[] { contextMenuCutItem, contextMenuCopyItem, contextMenuPasteItem, contextMenuDeleteItem });
            contextMenu.Items.Add(new ToolStripSeparator());
            contextMenu.Items.Add(contextMenuSelectAllItem);

            contextMenu.Opening += ContextMenu_Opening;
        }

        void ContextMenu_Opening(object sender, CancelEventArgs cancelEventArgs)
        {
            contextMenuUndoItem.Enabled = TextBox?.CanUndo ?? false;
            // Cut and Delete need an editable box with a non-empty selection; Copy only needs a
            // selection.
            contextMenuCutItem.Enabled = TextBox?.ReadOnly == false && TextBox.SelectionLength > 0;
            contextMenuCopyItem.Enabled = TextBox?.SelectionLength > 0;
            contextMenuDeleteItem.Enabled = TextBox?.ReadOnly == false && TextBox.SelectionLength > 0;
            contextMenuSelectAllItem.Enabled = TextBox?.Text.Length > 0;
            try
            {
                // Reading the clipboard can throw while another process holds it, so any failure
                // just disables Paste.
                contextMenuPasteItem.Enabled = TextBox?.ReadOnly == false && System.Windows.Forms.Clipboard.ContainsText();
            }
            catch (Exception)
            {
                contextMenuPasteItem.Enabled = false;
            }
        }

        void ContextMenuDeleteItem_Click(object sender, EventArgs eventArgs)
        {
            if (TextBox == null) return;
          
            int selectionStart = TextBox.SelectionStart;
            int selectionLength = TextBox.SelectionLength;
            string textBeforeDelete = TextBox.Text;

            // Rebuilds the text without the selection. For example, "abcdef" with start 2 and
            // length 3 becomes "ab" + "f" = "abf".
            string textAfterDelete = textBeforeDelete.Substring(0, selectionStart) + textBeforeDelete.Substring(selectionStart + selectionLength);

            TextBox.SelectAll();
            // The new text is pasted over the whole content rather than assigned to Text, so the
            // deletion goes through the same edit path as a paste. The caret is then restored to
            // where the selection began.
            TextBox.Paste(textAfterDelete);
            TextBox.Select(selectionStart, 0);
        }

        #endregion
    }
}
