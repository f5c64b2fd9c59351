namespace torneTec.Visualization.PropertyGrid
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Linq;

	/// <summary>
	/// This class provides the editor component for a property with combo box editor.  It consist of a
	/// combo listbox and an editing textbox.  It is placed in a form and is anchored at the
	/// corresponding label (property name) within the property area.
	/// </summary>
	public class ComboBoxEditorTextBox : System.Windows.Forms.TextBox
	{
		#region Members
		/// <summary>
		/// Flag to indicate if an the editor window is being created.
		/// </summary>
		private bool isListBoxCreating;

		/// <summary>
		/// The topLevelControl owns the combo box. It is used to enable the editor combo box to outlive
		/// the PropertyGrid control bounds.
		/// </summary>
		private Form topLevelControl;

		/// <summary>
		/// Flag to indicate if the current cell value is to be discarded, wether to commit or discard
		/// the cell value when the focus is lost depends on this flag.
		/// </summary>
		private bool isValueDiscarding;

		/// <summary>
		/// The color provider to get the text color and the background color for items in the auto complete list box
		/// </summary>
		private IComboBoxItemColorProvider colorProvider;

		/// <summary>
		/// ContextMenu and it's items
		/// </summary>
		private ContextMenuStrip contextMenu;
		private ToolStripMenuItem contextMenuUndoItem;
		private ToolStripMenuItem contextMenuCutItem;
		private ToolStripMenuItem contextMenuCopyItem;
		private ToolStripMenuItem contextMenuPasteItem;
		private ToolStripMenuItem contextMenuDeleteItem;
		private ToolStripMenuItem contextMenuSelectAllItem;

		#endregion

		#region Constructors

		/// <summary>
		/// The constructor of the ComboBoxEditorTextBox class.
		/// </summary>
		/// <param name="owner">The corresponding active cell inside the highlight.</param>
		public ComboBoxEditorTextBox(ComboBoxEditorControlCell owner)
		{
			// The cell draws its own frame around the editor, so the text box itself has no
			// border.
			this.BorderStyle = BorderStyle.None;
			this.Owner = owner;
			// The first provider is also the color source when it implements
			// IComboBoxItemColorProvider; otherwise the list is drawn with default colors.
			colorProvider = this.Owner?.Helper?.ProviderList?[0] as IComboBoxItemColorProvider;
			CreateContextMenu();
			ContextMenuStrip = contextMenu;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the cell that owns this editing control.
		/// </summary>
		protected ComboBoxEditorControlCell Owner { get; set; }

		/// <summary>
		/// Gets the boolean value that indicates the items list of AutoCompleteListBox is not empty.
		/// </summary>
		protected virtual bool AutoCompleteItemsAvailable
		{
			get
			{
				// The list is only worth showing with two or more matches, or with one match that
				// differs from the current text. Example: text "abc" with matches {"abc"} gives
				// false; with {"abc", "abcd"} it gives true; with {"abc"} and text "Abc" it gives
				// true, because this comparison is case-sensitive.
				List<string> items = GetItems();
				return items.Count > 1 || (items.Count == 1 && items[0] != this.Text);
			}
		}

		/// <summary>
		/// Gets or sets the AutoCompleteListBox.
		/// </summary>
		protected ListBox AutoCompleteListBox { get; set; }
		/// <summary>
		/// When false, ShowAutoCompleteListBox never opens the list and only removes one that is
		/// open.
		/// </summary>
		internal bool AutoCompleteListBoxEnabled { get; set; } = true;

		#endregion

		#region Methods

		/// <summary>
		/// Shows the autoComplete list with the matching items or removes it when there are none.
		/// </summary>
		internal void ShowAutoCompleteListBox()
		{
			if (AutoCompleteListBoxEnabled)
			{
				if (this.AutoCompleteItemsAvailable)
				{
					// If the list already exists, creation is skipped and only its items are
					// refreshed below.
					this.CreateAutoCompleteListBox();
				}
				else
				{
					this.DisposeAutoCompleteListBox();
				}

				if (this.AutoCompleteListBox != null)
				{
					var items = this.GetItems();
					// The items are cleared first so matches for the previous text do not remain
					// after each keystroke.
					this.AutoCompleteListBox.Items.Clear();
					this.AutoCompleteListBox.Items.AddRange(items.ToArray());
				}
			}
			else
			{
				this.DisposeAutoCompleteListBox();
			}
		}

		/// <summary>
		/// The handler for the dispose method of the ComboBoxEditorTextBox class.
		/// </summary>
		/// <param name="disposing">Indicates if the resources should be disposed.</param>
		protected override void Dispose(bool disposing)
		{
			// The drop-down lives in its own top-level form rather than in this control's
			// Controls, so base disposal would not reach it.
			this.DisposeAutoCompleteListBox();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The handler for the keydown event method of the ComboBoxEditorTextBox class.
		/// </summary>
		/// <param name="e">The arguments for the keyboard events.</param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			switch (e.KeyCode)
			{
				case Keys.Down:
					// Down opens a closed list, then moves the selection; with nothing selected
					// (-1), the first Down selects item 0.
					if (this.AutoCompleteListBox == null)
					{
						this.ShowAutoCompleteListBox();
					}

					if (this.AutoCompleteListBox != null && this.AutoCompleteListBox.Items.Count > 0 && this.AutoCompleteListBox.SelectedIndex < this.AutoCompleteListBox.Items.Count - 1)
					{
						this.AutoCompleteListBox.SelectedIndex++;
					}

					// Marked handled so the arrow keys only drive the list and are not processed
					// further.
					e.Handled = true;
					break;
				case Keys.Up:
					if (this.AutoCompleteListBox != null && this.AutoCompleteListBox.SelectedIndex > 0)
					{
						this.AutoCompleteListBox.SelectedIndex--;
					}

					e.Handled = true;
					break;
				// Tab is not marked handled, so focus can still move on after the item has been
				// inserted.
				case Keys.Tab:
					if (this.AutoCompleteListBox != null && this.AutoCompleteListBox.SelectedIndex > -1)
					{
						this.InsertSelectedItem();
						this.DisposeAutoCompleteListBox();
					}

					break;
				case Keys.Left:
					// Left and Right close the list but stay unhandled, so the caret still moves
					// in the text.
					if (this.AutoCompleteListBox != null)
					{
						this.DisposeAutoCompleteListBox();
					}

					break;
				case Keys.Right:
					if (this.AutoCompleteListBox != null)
					{
						this.DisposeAutoCompleteListBox();
					}

					break;
				case Keys.PageUp:
					if (this.AutoCompleteListBox != null && this.AutoCompleteListBox.Items.Count > 0 && this.AutoCompleteListBox.SelectedIndex > 0)
					{
						// PageUp jumps 8 items and clamps at the top. Example: index 5 goes to 0,
						// index 12 goes to 4.
						this.AutoCompleteListBox.SelectedIndex = Math.Max(0, this.AutoCompleteListBox.SelectedIndex - 8);
					}

					e.Handled = true;
					break;
				case Keys.PageDown:
					if (this.AutoCompleteListBox != null && this.AutoCompleteListBox.Items.Count > 0 && this.AutoCompleteListBox.SelectedIndex < this.AutoCompleteListBox.Items.Count - 1)
					{
						this.AutoCompleteListBox.SelectedIndex++;
						this.AutoCompleteListBox.SelectedIndex = Math.Min(this.AutoCompleteListBox.Items.Count - 1, this.AutoCompleteListBox.SelectedIndex + 8);
					}

					e.Handled = true;
					break;
				case Keys.Home:
					// Home and End act on the list, and are swallowed, only while an item is
					// selected; otherwise they move the caret in the text.
					if (this.AutoCompleteListBox != null && this.AutoCompleteListBox.SelectedIndex > -1)
					{
						this.AutoCompleteListBox.SelectedIndex = 0;
						e.Handled = true;
					}

					break;
				case Keys.End:
					if (this.AutoCompleteListBox != null && this.AutoCompleteListBox.SelectedIndex > -1)
					{
						this.AutoCompleteListBox.SelectedIndex = this.AutoCompleteListBox.Items.Count - 1;
						e.Handled = true;
					}

					break;
			}
		}

		/// <summary>
		/// The handler for the keypress event method of the ComboBoxEditorTextBox class.
		/// </summary>
		/// <param name="e">The argumets for the keyboard events.</param>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);

			// Enter and Escape arrive in KeyPress as the characters 13 and 27, which is why the
			// cast to Keys matches Keys.Enter and Keys.Escape.
			switch ((Keys)e.KeyChar)
			{
				case Keys.Enter:
					// With an item selected, Enter only takes that item over; a second Enter then
					// commits the value.
					if (this.AutoCompleteListBox != null && this.AutoCompleteListBox.SelectedIndex > -1)
					{
						this.InsertSelectedItem();
						this.DisposeAutoCompleteListBox();
					}
					else
					{
						this.CommitValue();
						this.DisposeAutoCompleteListBox();
					}

					e.Handled = true;
					break;
				case Keys.Escape:
					// With the list open, Escape only closes it; a second Escape discards the
					// edit.
					if (this.AutoCompleteListBox != null)
					{
						this.DisposeAutoCompleteListBox();
					}
					else
					{
						this.DiscardValue();
					}

					e.Handled = true;
					break;
			}
		}

		/// <summary>
		/// The handler for the onFocus-Lost method of the ComboBoxEditorTextBox class.
		/// </summary>
		/// <param name="e">the arguments of the event.</param>
		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);

			// is focus lost because of clicking somewhere in the list?
			if (this.AutoCompleteListBox?.ContainsFocus == true)
			{
				return;
			}

			// Showing the drop-down or discarding the value also moves focus away; these flags
			// keep those cases from committing.
			if (!this.isListBoxCreating && !this.isValueDiscarding && !this.Owner.Helper.PreventCommit)
			{
				this.CommitValue();
			}

			// After lost focus the edit list box should be removed:
			if (this.AutoCompleteListBox != null && !this.isListBoxCreating)
			{
				this.DisposeAutoCompleteListBox();
			}
		}

		/// <summary>
		/// The handler for the text changed method of the ComboBoxEditorTextBox class.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			// Text changes made while the editor is being discarded must not reopen the list.
			if (!this.isValueDiscarding)
			{
				this.ShowAutoCompleteListBox();
			}
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// Closes the active editor when the value will not be discarded.
		/// </summary>
		protected virtual void CommitValue()
		{
			this.Owner.PropertyHolder.CloseEditor(true);
		}

		/// <summary>
		/// Discards the current cell's value.
		/// </summary>
		protected virtual void DiscardValue()
		{
			// The flag stays set across CloseEditor(false), so focus loss and text changes caused
			// by closing neither commit nor reopen the list.
			this.isValueDiscarding = true;
			this.Owner.PropertyHolder.CloseEditor(false);
			this.isValueDiscarding = false;
		}

		/// <summary>
		/// CreateAutoCompleteListBox used by SHowAutoCompleteListBox
		/// </summary>
		private void CreateAutoCompleteListBox()
		{
			// Create autocompleteList only once:
			if (this.AutoCompleteListBox == null)
			{
				this.AutoCompleteListBox = new ListBox { Dock = DockStyle.Fill };
				this.AutoCompleteListBox.MouseMove += new MouseEventHandler(this.AutoCompleteListBox_MouseMove);
				this.AutoCompleteListBox.MouseClick += new MouseEventHandler(this.AutoCompleteListBox_MouseClick);
				this.AutoCompleteListBox.LostFocus += this.AutoCompleteListBox_LostFocus;

				// The first provider is tried again only when the constructor found none, and only
				// if the provider list is not empty.
				this.colorProvider ??= this.Owner?.Helper?.ProviderList?.Length != 0 ? this.Owner?.Helper?.ProviderList?[0] as IComboBoxItemColorProvider : null;

				if (this.colorProvider != null)
				{
					// OwnerDrawVariable routes every item through DrawItem so the provider's
					// colors are applied.
					this.AutoCompleteListBox.DrawMode = DrawMode.OwnerDrawVariable;
					this.AutoCompleteListBox.DrawItem += new DrawItemEventHandler(this.AutoCompleteListBox_DrawItem);
				}

				// Get the ty position on the menu and open a window without borders (with a topmost
				// property), so the list box will not end at the outlying area:
				Point formPos = this.PointToScreen(new Point(-4, this.Height + 2));
				// The height fits seven items plus 4 pixels. Example: 15-pixel items give 4 + 7 *
				// 15 = 109.
				int height = 4 + (7 * this.AutoCompleteListBox.GetItemHeight(0));
				Size formSize = new Size(this.Parent.Bounds.Width + 4, height);
				Rectangle formBounds = new Rectangle(formPos, formSize);

				// Add Auto Complete List after creation, so its content will be drawn correctly:
				this.topLevelControl = new Form { ShowInTaskbar = false, FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = formBounds, TopMost = true };
				// Showing the form takes focus away from the text box, and Focus() takes it back
				// for typing. The flag stops both focus changes from committing the value or
				// disposing the list.
				this.isListBoxCreating = true;
				this.topLevelControl.Controls.Add(this.AutoCompleteListBox);
				this.topLevelControl.Show();
				this.Focus();
				this.isListBoxCreating = false;
			}
		}

		internal void DisposeAutoCompleteListBox()
		{
			if (this.AutoCompleteListBox != null)
			{
				// Every handler is detached before disposal; removing DrawItem also works when it
				// was never attached.
				this.AutoCompleteListBox.DrawItem -= new DrawItemEventHandler(this.AutoCompleteListBox_DrawItem);
				this.AutoCompleteListBox.MouseClick -= new MouseEventHandler(this.AutoCompleteListBox_MouseClick);
                this.AutoCompleteListBox.MouseMove -= new MouseEventHandler(this.AutoCompleteListBox_MouseMove);
				this.AutoCompleteListBox.LostFocus -= this.AutoCompleteListBox_LostFocus;
				this.topLevelControl.Controls.Remove(this.AutoCompleteListBox);
				this.AutoCompleteListBox.Dispose();
				// Both fields are set to null so that a null AutoCompleteListBox means "no list
				// open" everywhere in this class.
				this.AutoCompleteListBox = null;
				this.topLevelControl.Dispose();
				this.topLevelControl = null;
			}
		}

		/// <summary>
		/// The handler for the draw method of the ComboBoxEditorTextBox class.
		/// </summary>
		/// <param name="sender">Object which fires this Event.</param>
		/// <param name="e">Arguments about the cell that has cause this event.</param>
		private void AutoCompleteListBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			// The background is painted first so the text lands on top of it. An index of -1
			// (empty list) draws only the focus rectangle.
			AutoCompleteListBox_DrawItemBackground(e);

			if (e.Index >= 0)
			{
				object item = AutoCompleteListBox.Items[e.Index];

				// Selected items use the system highlight colors. Other items use the provider's
				// color, and a null from the provider falls back to the list's default.
				using (Brush brush = new SolidBrush((e.State & DrawItemState.Selected) != DrawItemState.None ? SystemColors.HighlightText : this.colorProvider.GetItemTextColor(item.ToString()) ?? e.ForeColor))
				{
					e.Graphics.DrawString(item.ToString(), e.Font, brush, e.Bounds);
				}
			}

			e.DrawFocusRectangle();
		}

		private void AutoCompleteListBox_DrawItemBackground(DrawItemEventArgs e)
		{
			if (e.Index >= 0)
			{
				object item = this.AutoCompleteListBox.Items[e.Index];
				using (Brush brush = new SolidBrush((e.State & DrawItemState.Selected) != DrawItemState.None ? SystemColors.Highlight : this.colorProvider.GetItemBackgroundColor(item.ToString()) ?? e.BackColor))
				{
					e.Graphics.FillRectangle(brush, e.Bounds);
				}
			}
		}

		/// <summary>
		/// The handler for the mouse click method of the ComboBoxEditorTextBox class.
		/// </summary>
		/// <param name="sender">Object which fires this Event.</param>
		/// <param name="e">Arguments about the cell that has cause this event.</param>
		private void AutoCompleteListBox_MouseClick(object sender, MouseEventArgs e)
		{
			// A click that leaves nothing selected inserts nothing, but focus still returns to the
			// text box.
			if (this.AutoCompleteListBox.SelectedIndex > -1)
			{
				this.InsertSelectedItem();
			}

			this.Focus();
		}

		/// <summary>
		/// The handler for the mouse move method of the ComboBoxEditorTextBox class.
		/// </summary>
		/// <param name="sender">Object which fires this Event.</param>
		/// <param name="e">Arguments about the cell that has cause this event.</param>
		private void AutoCompleteListBox_MouseMove(object sender, MouseEventArgs e)
		{
			// Hovering selects the item under the pointer, so a click inserts exactly that item;
			// -1 means the pointer is outside all items.
			int i = this.AutoCompleteListBox.IndexFromPoint(e.X, e.Y);

			if (i != -1)
			{
				this.AutoCompleteListBox.SelectedIndex = i;
			}
		}

		/// <summary>
		/// The handler for the on-lose-focus event of the autocomplete list.
		/// </summary>
		/// <param name="sender">Object which fires this event.</param>
		/// <param name="e">Arguments about the cell that has cause this event.</param>
		private void AutoCompleteListBox_LostFocus(object sender, EventArgs e)
		{
			// Focus moves during creation are ignored; otherwise the new list would be disposed at
			// once.
			if (!this.isListBoxCreating)
			{
				this.DisposeAutoCompleteListBox();

				// ensure that the textbox is editable after losing focus to the auto complete list
				this.Focus();
			}
		}

		/// <summary>
		/// Get all matching items in all providers for autocomplete
		/// </summary>
		/// <returns>list containing all possible values</returns>
		protected virtual List<string> GetItems()
		{
			// Items from all providers, with duplicates removed, filtered by a case-insensitive
			// prefix match. Empty text matches every item.
			return this.Owner.Helper.ProviderList.SelectMany(prov => prov.Items).Distinct().Where(item => item.ToLower().StartsWith(this.Text.ToLower())).ToList();
		}

		/// <summary>
		/// Insert the selected item of the autocomplete list to the Text of the edit control.
		/// </summary>
		protected virtual void InsertSelectedItem()
		{
			// Callers must ensure SelectedIndex is not -1 before calling this.
			string itemValue = this.AutoCompleteListBox.Items[this.AutoCompleteListBox.SelectedIndex].ToString();
			// Setting Text raises OnTextChanged, which refreshes the list for the new text; the
			// following call closes it again.
			this.Text = itemValue;
			this.DisposeAutoCompleteListBox();
			// The caret goes to the end of the inserted item with nothing selected.
			this.SelectionStart = itemValue.Length;
			this.SelectionLength = 0;
		}

        #endregion

#region ContexMenu functions
        /// <summary>
        /// creates contxtMenu with items
        /// </summary>
        void CreateContextMenu()
        {
            contextMenuUndoItem = new ToolStripMenuItem("&Undo");
            contextMenuUndoItem.Click += delegate (object sender, EventArgs args) { Undo(); };

            contextMenuCutItem = new ToolStripMenuItem("Cu&t");
            contextMenuCutItem.Click += delegate (object sender, EventArgs args) { Cut(); };

            contextMenuCopyItem = new ToolStripMenuItem("&Copy");
            contextMenuCopyItem.Click += delegate (object sender, EventArgs args) { Copy(); };

            contextMenuPasteItem = new ToolStripMenuItem("&Paste");
            contextMenuPasteItem.Click += delegate (object sender, EventArgs args) { Paste(); };

            contextMenuDeleteItem = new ToolStripMenuItem("&Delete");
            // Delete rebuilds the text without the selection and writes it through Paste over the
            // whole text, instead of setting Text directly.
            contextMenuDeleteItem.Click += ContextMenuDeleteItem_Click;

            contextMenuSelectAllItem = new ToolStripMenuItem("Select &All");
            contextMenuSelectAllItem.Click += delegate (object sender, EventArgs args) { SelectAll(); };

            contextMenu = new ContextMenuStrip();
            contextMenu.Items.Add(contextMenuUndoItem);
            contextMenu.Items.Add(new ToolStripSeparator());
            contextMenu.Items.AddRange(new ToolStripMenuItem[]
            {
                contextMenuCutItem,
                contextMenuCopyItem,
                contextMenuPasteItem,
                contextMenuDeleteItem
            });
            contextMenu.Items.Add(new ToolStripSeparator());
            contextMenu.Items.Add(contextMenuSelectAllItem);
            contextMenu.Opening += ContextMenu_Opening;
        }



        /// <summary>
        /// set items enabled states depending on property state
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs cancelEventArgs)
        {
            contextMenuUndoItem.Enabled = CanUndo;
            contextMenuCutItem.Enabled = !ReadOnly && SelectionLength > 0;
            contextMenuCopyItem.Enabled = SelectionLength > 0;
            contextMenuDeleteItem.Enabled = !ReadOnly && SelectionLength > 0;
            contextMenuSelectAllItem.Enabled = Text.Length > 0;

            try
            {
                // Clipboard access can throw while the clipboard is unavailable; in that case
                // Paste is just disabled.
                contextMenuPasteItem.Enabled = !ReadOnly && Clipboard.ContainsText();
            }
            catch (Exception)
            {
                contextMenuPasteItem.Enabled = false;
            }
        }



        /// <summary>
        /// special implementation of delete (no text is marked as delete after edit is done)
        /// </summary>
        private void ContextMenuDeleteItem_Click(object sender, EventArgs eventArgs)
        {
            // Example: text "abcdef" with start 2 and length 2 gives "ab" + "ef" = "abef", and the
            // caret ends up at 2.
            int iSelectionStart = SelectionStart;
            int iSelectionLength = SelectionLength;

            string strResult = this.Text;
            string strResult1 = strResult.Substring(0, iSelectionStart);
            string strResult2 = strResult.Substring(iSelectionStart + iSelectionLength);

            this.SelectAll();
            this.Paste(strResult1 + strResult2);
            this.Select(iSelectionStart, 0);
        }
        #endregion
    }
}
