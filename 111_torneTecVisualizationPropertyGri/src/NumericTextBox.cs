using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Defines a text box with an context menu.
    /// </summary>
    internal class NumericTextBox : TextBox
    {
        private ContextMenuStrip contextMenuStrip; 
        
        private ToolStripMenuItem contextMenuUndoItem, 
                                  contextMenuCutItem, 
                                  contextMenuCopyItem, 
                                  contextMenuPasteItem, 
                                  contextMenuDeleteItem, 
                                  contextMenuSelectAllItem;

        /// <summary>
        /// All chars which should be accepted beside numeric chars.
        /// </summary>
        private readonly char[] allowedChars = ['-', '.', ',', 'e', 'E'];

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericTextBox"/> class.
        /// </summary>
        public NumericTextBox()
        {
            this.CreateContextMenu();
            // Replaces the default text box menu with this one.
            this.ContextMenuStrip = this.contextMenuStrip;
        }

        /// <summary>
        /// Gets the decimal value of the text box content.
        /// </summary>
        public decimal DecimalValue
        {
            // Parses with the current culture and the default number style, which accepts no
            // exponent. Empty or unparsable text throws FormatException.
            get { return decimal.Parse(this.Text); }
        }

        /// <summary>
        /// Gets the int value of the text box content.
        /// </summary>
        public int IntValue
        {
            // Any decimal separator or exponent throws FormatException. Values beyond the int
            // range throw OverflowException.
            get { return int.Parse(this.Text); }
        }
             
        /// <summary>
        /// Accepts only numeric chars, the allowed chars, backspace and the clipboard and select all shortcuts.
        /// </summary>
        /// <param name="e">
        /// The <see cref="KeyPressEventArgs"/> instance containing the event data.
        /// </param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The base runs first, so KeyPress handlers see the key before it is filtered.
            base.OnKeyPress(e);

            // Only single characters are checked, not their position or count, so "1-,e" passes.
            // Pasted text is not filtered.
            if (!char.IsDigit(e.KeyChar) && !this.allowedChars.Contains(e.KeyChar))
            {
                if (e.KeyChar == (char)Keys.Back)
                {
                    return;
                }

                // Keys.A is 65, so minus 64 gives 1, the character Ctrl+A produces. Likewise C
                // gives 3, X gives 24 and V gives 22.
                if (e.KeyChar == (char)Keys.A - 64 /*STRG+A*/
                    || e.KeyChar == (char)Keys.C - 64 /*STRG+C*/
                    || e.KeyChar == (char)Keys.X - 64 /*STRG+X*/
                    || e.KeyChar == (char)Keys.V - 64 /*STRG+V*/)
                {
                    return;
                }

                // Enter and all other control characters are blocked too.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Creates the context menu of the text box.
        /// </summary>
        private void CreateContextMenu()
        {
            this.contextMenuUndoItem = new ToolStripMenuItem("&Undo");
            this.contextMenuUndoItem.Click += new EventHandler(this.VolatileTablePartCell_UndoClick);
            this.contextMenuCutItem = new ToolStripMenuItem("Cu&t");
            this.contextMenuCutItem.Click += new EventHandler(this.VolatileTablePartCell_CutClick);
            this.contextMenuCopyItem = new ToolStripMenuItem("&Copy");
            this.contextMenuCopyItem.Click += new EventHandler(this.VolatileTablePartCell_CopyClick);          
            this.contextMenuPasteItem = new ToolStripMenuItem("&Paste");
            this.contextMenuPasteItem.Click += new EventHandler(this.VolatileTablePartCell_PasteClick);
            this.contextMenuDeleteItem = new ToolStripMenuItem("&Delete");
            this.contextMenuDeleteItem.Click += new EventHandler(this.ContextMenuDeleteItem_Click);
            this.contextMenuSelectAllItem = new ToolStripMenuItem("Select &All");
            this.contextMenuSelectAllItem.Click += new EventHandler(this.VolatileTablePartCell_SelectAllClick);

            this.contextMenuStrip = new ContextMenuStrip();
            this.contextMenuStrip.Items.Add(this.contextMenuUndoItem);
            this.contextMenuStrip.Items.Add(new ToolStripSeparator());
            this.contextMenuStrip.Items.AddRange(
                new ToolStripItem[] {
                    this.contextMenuCutItem, 
                    this.contextMenuCopyItem,
                    this.contextMenuPasteItem, 
                    this.contextMenuDeleteItem});
            this.contextMenuStrip.Items.Add(new ToolStripSeparator());
            this.contextMenuStrip.Items.Add(this.contextMenuSelectAllItem);
            // Item states are recomputed each time the menu opens.
            this.contextMenuStrip.Opening += new CancelEventHandler(this.ContextMenu_Opening);
        }

        /// <summary>
        /// Before the Context menu opens, the possible sections must be configured.
        /// </summary>
        /// <param name="sender">
        /// Sender of the event.
        /// </param>
        /// <param name="cancelEventArgs">
        /// The data for the cancel event.
        /// </param>
        private void ContextMenu_Opening(object sender, CancelEventArgs cancelEventArgs)
        {
            // Block inactive M commands
            this.contextMenuUndoItem.Enabled = this.CanUndo;
            // Cut and Delete need a writable box and a selection. Copy needs only a selection.
            this.contextMenuCutItem.Enabled = this.ReadOnly == false && this.SelectionLength > 0;
            this.contextMenuCopyItem.Enabled = this.SelectionLength > 0;
            this.contextMenuDeleteItem.Enabled = this.ReadOnly == false && this.SelectionLength > 0;
            this.contextMenuSelectAllItem.Enabled = this.Text.Length > 0;

            // Block inactive paste command
            try
            {
                // Clipboard access can throw, for example when another process holds the
                // clipboard. Any failure just disables Paste.
                this.contextMenuPasteItem.Enabled = this.ReadOnly == false && Clipboard.ContainsText();
            }
            catch (Exception)
            {
                this.contextMenuPasteItem.Enabled = false;
            }
        }

        /// <summary>
        /// Called when the item "delete" has been clicked in the context menu.
        /// </summary>
        /// <param name="sender">
        /// Sender of the event.
        /// </param>
        /// <param name="eventArgs">
        /// Data for the event.
        /// </param>
        private void ContextMenuDeleteItem_Click(object sender, EventArgs eventArgs)
        {
            int index = this.SelectionStart;
            int length = this.SelectionLength;
            string currentText = this.Text;
            // Example: "12345" with selection start 1 and length 2 gives "145".
            string newText = currentText.Substring(0, index) + currentText.Substring(index + length);

            // Replacing through Paste keeps the change in the undo buffer, which assigning Text
            // would not.
            this.SelectAll();
            this.Paste(newText);
            // The cursor returns to where the deleted text began.
            this.Select(index, 0);
        }
        
        /// <summary>
        /// 2.1.0
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The arguments.</param>
        private void VolatileTablePartCell_UndoClick(Object sender, EventArgs args)
        {
            this.Undo();
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The arguments.</param>
        private void VolatileTablePartCell_CutClick(Object sender, EventArgs args)
        {
            this.Cut();
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The arguments.</param>
        private void VolatileTablePartCell_CopyClick(Object sender, EventArgs args)
        {
            this.Copy();
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The arguments.</param>
        private void VolatileTablePartCell_PasteClick(Object sender, EventArgs args)
        {
            this.Paste();
        }

        /// <summary>
        /// 2.1.0
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The arguments.</param>
        private void VolatileTablePartCell_SelectAllClick(Object sender, EventArgs args)
        {
            this.SelectAll();
        }
    }
}
