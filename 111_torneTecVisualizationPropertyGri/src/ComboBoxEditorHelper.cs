using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    ///      Helper class for PropertyGridComboBoxEditor.
    /// </summary>
    public class ComboBoxEditorHelper
    {
        /// <summary>
        ///     The width of the dropdown button.
        /// </summary>
        private const int ButtonWidth = 15;

        /// <summary>
        ///     The text format.
        /// </summary>
        private const TextFormatFlags TextFormat = TextFormatFlags.EndEllipsis;

        /// <summary>
        ///     True, if the mouse cursor is over the dropdown button.
        /// </summary>
        private bool isHot;

        /// <summary>
        ///     The property which is bound to the editor.
        /// </summary>
        private IPropertyHolder property;

        /// <summary>
        ///     The property provider list.
        /// </summary>
        private ComboBoxEditorProvider[] providerList;

        /// <summary>
        ///     The selected listBox item.
        /// </summary>
        private int currentIndex;

        /// <summary>
        ///     Default constructor.
        /// </summary>
        public ComboBoxEditorHelper()
        {
            // Text is kept on one line, left-aligned and vertically centred within its rectangle.
            StringFormat = new StringFormat { FormatFlags = StringFormatFlags.NoWrap, Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center };
        }

        /// <summary>
        /// Is mouse hot.
        /// </summary>
        public bool IsHot
        {
            get
            {
                return isHot;
            }

            set
            {
                // The button area is repainted only when the hot state actually flips, so repeated
                // mouse moves inside the button cause no extra redraws.
                if (isHot != value)
                {
                    isHot = value;
                    ValueControl?.Invalidate(ButtonRectangle);
                }
            }
        }

        /// <summary>
        /// The value.
        /// </summary>
        public string Value
        {
            get
            {
                // When the selected objects disagree on the value, or a provider is missing, an
                // empty string is shown rather than any single object's value.
                if (!IsConfigurationPossible)
                {
                    return string.Empty;
                }

                return ProviderList[0].Value;
            }

            set
            {
                // Every provider gets the same value, so after a set all selected objects agree
                // and IsConfigurationPossible holds again.
                foreach (var prov in ProviderList)
                {
                    prov.Value = value;
                }

                // The container is notified once per set, with an empty property name when no
                // descriptor is bound.
                var propertyGridContainer = ParentControl as IPropertyGridContainer;
                propertyGridContainer?.OnPropertyValueChanged(value, Property?.PropertyDescriptor?.Name ?? string.Empty);

                // The whole control is repainted because the text changed, not just the button.
                ValueControl?.Invalidate();
            }
        }

        /// <summary>
        ///     Gets or sets the set value action.
        /// </summary>
        /// <value>
        ///     The set value action.
        /// </value>
        public Action<string> SetValueAction { get; set; }

        /// <summary>
        ///     Gets or sets the grid cell.
        /// </summary>
        /// <value>
        ///     The grid cell.
        /// </value>
        public IGridCellContentProvider GridCell { get; set; }

        /// <summary>
        ///     Gets or sets the dropdown button rectangle.
        /// </summary>
        internal Rectangle ButtonRectangle { get; set; }

        /// <summary>
        /// The value control.
        /// </summary>
        internal Control ValueControl { get; set; }

        /// <summary>
        /// The parent control.
        /// </summary>
        internal Control ParentControl { get; set; }

        /// <summary>
        /// Is configuration possible.
        /// </summary>
        internal bool IsConfigurationPossible
        {
            get
            {
                // An empty provider list counts as configurable. Otherwise this is true only when
                // the first provider exists and every other provider is non-null with an equal
                // Value. Example: values "A", "A", "B" give false.
                var res = true;
                if (providerList.Length != 0)
                {
                    if (ProviderList[0] != null)
                    {
                        for (var i = 1; i < ProviderList.Length; i++)
                        {
                            if (ProviderList[i] == null || ProviderList[0].Value != ProviderList[i].Value)
                            {
                                res = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        res = false;
                    }
                }

                return res;
            }
        }

        /// <summary>
        ///     Returns true, if a list is available.
        /// </summary>
        internal bool IsComboBoxListAvailable
        {
            get
            {
                // One null provider, or one without a list, makes the list unavailable for all of
                // them. The drop-down is offered only when every selected object supports it.
                if (ProviderList == null)
                {
                    return false;
                }

                var retval = true;

                foreach (var prov in ProviderList)
                {
                    if (prov == null || !prov.IsComboBoxListAvailable)
                    {
                        retval = false;
                        break;
                    }
                }

                return retval;
            }
        }

        /// <summary>
        ///     Sets the bound property.
        /// </summary>
        internal IPropertyHolder Property
        {
            get
            {
                return property;
            }

            set
            {
                property = value;

                // create the property provider list
                if (Property.ObjectCount > 0)
                {
                    // The array length matches the object count. If the first object is not a
                    // provider, the remaining slots stay null, which IsConfigurationPossible reads
                    // as not configurable. With zero objects the previous list is left in place.
                    ProviderList = new ComboBoxEditorProvider[Property.ObjectCount];
                    ProviderList[0] = Property.GetSingleValue(0) as ComboBoxEditorProvider;
                    if (ProviderList[0] != null && Property.ObjectCount > 1)
                    {
                        for (var i = 1; i < Property.ObjectCount; i++)
                        {
                            ProviderList[i] = Property.GetSingleValue(i) as ComboBoxEditorProvider;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The provider list.
        /// </summary>
        internal ComboBoxEditorProvider[] ProviderList
        {
            get
            {
                return providerList;
            }

            set
            {
                providerList = value;
            }
        }

        /// <summary>
        ///     Gets or sets the text rectangle.
        /// </summary>
        internal Rectangle TextRectangle { get; set; }

        /// <summary>
        ///     Gets or sets the string format for the rendering of the text.
        /// </summary>
        protected StringFormat StringFormat { get; set; }

        /// <summary>
        ///     Gets or sets the dropdown list box.
        /// </summary>
        private ListBox DropDownListBox { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether prevent commit.
        /// </summary>
        internal bool PreventCommit { get; set; }

        /// <summary>
        /// Method for drawing the dropdown button in the property grid.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        public void DrawContextMenuButton(PaintEventArgs e)
        {
            // The glyph is always drawn with the enabled colour here.
            DrawFlatComboDropDown(
                e.Graphics, ButtonRectangle, true);
        }

        /// <summary>
        /// Method for drawing the value in the property grid.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        public void DrawValue(PaintEventArgs e)
        {
            if (IsConfigurationPossible)
            {
                // The text rectangle is copied, moved down 1 px and trimmed 4 px on the right so
                // the text stays clear of the button. Example: 100x20 at (0,0) becomes 96x20 at
                // (0,1).
                Rectangle r = new Rectangle(TextRectangle.Location, TextRectangle.Size);
                r.Y += 1;
                r.Width -= 4;

                // Values that are read-only by dependencies are drawn in grey.
                Color tColor = this.Property.IsReadOnlyByDependencies ? SystemColors.GrayText : SystemColors.ControlText;

                // Draw Background
                Color backColor;
                // A matching search highlight takes priority over the control's own background.
                if (this.GridCell?.Cell is ISearchBarSearchItemView search && search.Matching)
                {
                    backColor = search.SearchHighlightColor;
                }
                else
                {
                    // Falls back to the parent's background when no value control is attached.
                    backColor = ValueControl?.BackColor ?? ParentControl.BackColor;
                }
                
                TextRenderer.DrawText(e.Graphics, Value, ParentControl.Font, r, tColor, backColor, TextFormat);
            }
        }

        /// <summary>
        /// Draws a flat combobox dropdown button.
        /// </summary>
        /// <param name="g">The graphics surface to render to.</param>
        /// <param name="bounds">The rectangle bounds that the glyph will be centered in.</param>
        /// <param name="enabled">A value indicating wether or not the glyph is drawn enabled.</param>
        private static void DrawFlatComboDropDown(Graphics g, Rectangle bounds, bool enabled)
        {
            // 18 is the size of the dropdown button
            bounds = new Rectangle(bounds.X + bounds.Width - 18, bounds.Y + 4, 18, bounds.Height - 4);

            Brush brush = enabled ? SystemBrushes.ControlText : SystemBrushes.ControlDark;
            // The glyph is centred in an 18 px area that starts 3 px left of the 15 px button.
            // Example: bounds X=100, Y=0, 15x20 give an area at (97,4) of 18x16. The centre is
            // (106,12) and the triangle is (103,10), (110,10), (106,14). The width is always 18,
            // so the odd-width nudge adds 0.
            Point point = new Point(
                bounds.Left + (bounds.Width / 2), bounds.Top + (bounds.Height / 2));
            point.X += (bounds.Width % 2);
            g.FillPolygon(brush, new[] { new Point(point.X - 3, point.Y - 2), new Point(point.X + 4, point.Y - 2), new Point(point.X, point.Y + 2) });
        }

        /// <summary>
        /// Recalculates the rectangles for the control contents.
        /// </summary>
        /// <param name="bounds">The content bounds.</param>
        internal void CalculateContent(Rectangle bounds)
        {
            // The text takes all but the last 15 px and the button takes those 15 px. Example:
            // X=0, width 200 gives text 0..185 and the button at 185. A width under 15 yields a
            // negative text width.
            TextRectangle = new Rectangle(bounds.X, bounds.Y, bounds.Width - ButtonWidth, bounds.Height);
            ButtonRectangle = new Rectangle(bounds.Right - ButtonWidth, bounds.Top, ButtonWidth, bounds.Height);
        }

        /// <summary>
        /// Method for handling key presses.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        internal void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+Down or Ctrl+Enter always opens the list. Plain Enter opens it only when at
            // least one provider forbids text editing.
            if ((e.Modifiers == Keys.Control && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)) ||
                (e.KeyCode == Keys.Enter && Array.TrueForAll(ProviderList, prov => prov != null) && Array.Exists(ProviderList, prov => !prov.AllowTextBoxEditing)))
            {
                this.ShowDropDownListBox();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Method for handling key presses.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        internal void OnKeyPress(KeyPressEventArgs e)
        {
            // Tab is ignored so that focus navigation does not open the editor. Other characters
            // open the text editor only when every provider that exists allows text editing.
            if (e.KeyChar != '\t')
            {
                if (Array.TrueForAll(ProviderList, prov => prov == null || prov.AllowTextBoxEditing))
                {
                    Property.ShowEditor();
                }
            }
        }

        /// <summary>
        /// Method for handling mouse down events.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        internal void OnMouseDown(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Method for handling mouse leave events.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        internal void OnMouseLeave(EventArgs e)
        {
            this.IsHot = false;
        }

        /// <summary>
        /// Method for handling mouse move events.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        internal void OnMouseMove(MouseEventArgs e)
        {
            // The hot state follows whether the pointer is inside the button rectangle.
            this.IsHot = this.ButtonRectangle.Contains(e.Location);
        }

        /// <summary>
        /// Method for handling mouse up events.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        internal void OnMouseUp(MouseEventArgs e)
        {
            // A click on the button, or anywhere when all providers exist and one forbids text
            // editing, toggles the list. Any other click opens the text editor.
            if (ButtonRectangle.Contains(e.Location) ||
                (Array.TrueForAll(ProviderList, prov => prov != null) && Array.Exists(ProviderList, prov => !prov.AllowTextBoxEditing)))
            {
                if (DropDownListBox == null)
                {
                    // PreventCommit is true only while ShowDropDownListBox runs and is reset right
                    // after it returns.
                    this.PreventCommit = true;
                    this.ShowDropDownListBox();
                    this.PreventCommit = false;
                }
                else
                {
                    // A second click while the list exists closes it.
                    this.RemoveDropDownListBox();
                }
            }
            else
            {
                Property.ShowEditor();
            }
        }

        /// <summary>
        /// Shows the list box for dropdown list.
        /// </summary>
        internal void ShowDropDownListBox()
        {
            // Any auto-complete list of the text box is closed first so two pop-ups are not shown
            // together.
            if (ValueControl is ComboBoxEditorControlCell editControl)
            {
                editControl.TextBox.DisposeAutoCompleteListBox();
            }

            // The list opens only when providers exist, all of them offer a list, and the property
            // is not read-only by dependencies.
            if (ProviderList.Length != 0 && this.IsComboBoxListAvailable && !Property.IsReadOnlyByDependencies)
            {
                // An existing list is unhooked and closed before a new one replaces it.
                if (DropDownListBox != null)
                {
                    this.RemoveDropDownListBox();
                }

                this.DropDownListBox = new ListBox
                                        {
                                            Font = ParentControl.Font,
                                            SelectionMode = SelectionMode.One,
                                            DrawMode = DrawMode.OwnerDrawFixed,
                                            BorderStyle = BorderStyle.None,
                                            Dock = DockStyle.Fill
                                        };

                // Items come from the first provider only. IsComboBoxListAvailable checks that all
                // providers have a list, not that the lists match.
                object[] values = ProviderList[0].Items;
                DropDownListBox.Items.AddRange(values);

                // Height is capped at 20 rows plus 2 px, and shorter lists use their preferred
                // height plus 2 px. Example: ItemHeight 15 gives a cap of 302.
                int height = Math.Min((DropDownListBox.ItemHeight * 20) + 2, DropDownListBox.PreferredHeight + 2);
                DropDownListBox.MinimumSize = new Size(0, height);

                DropDownListBox.DrawItem += DropDownListBox_OnDrawItem;
                DropDownListBox.MouseMove += DropDownListBox_OnMouseMove;
                DropDownListBox.MouseClick += DropDownListBox_OnMouseClick;
                DropDownListBox.SelectedIndexChanged += DropDownListBox_OnSelectedIndexChanged;
                DropDownListBox.KeyPress += DropDownListBox_OnKeyPress;

                // -1 means no row has been highlighted yet. The key and click handlers commit a
                // value only when this is 0 or more.
                this.currentIndex = -1;
                this.EditorService?.DropDownControl(DropDownListBox);
            }
        }

        /// <summary>
        /// Removes the List <see cref="Control"/> from the dropdown window.
        /// </summary>
        private void RemoveDropDownListBox()
        {
            if (DropDownListBox != null)
            {
                // Handlers are detached before the reference is dropped so the discarded list box
                // no longer calls back into this helper.
                DropDownListBox.DrawItem -= DropDownListBox_OnDrawItem;
                DropDownListBox.MouseMove -= DropDownListBox_OnMouseMove;
                DropDownListBox.MouseClick -= DropDownListBox_OnMouseClick;
                DropDownListBox.SelectedIndexChanged -= DropDownListBox_OnSelectedIndexChanged;
                DropDownListBox.KeyPress -= DropDownListBox_OnKeyPress;

                this.EditorService.CloseDropDown();
                this.DropDownListBox = null;
                this.currentIndex = -1;
            }
        }

        /// <summary>
        /// Handle the key press event of the list box.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">A <see cref="KeyPressEventArgs"/> that contains the event data.</param>
        private void DropDownListBox_OnKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the highlighted item through SetValueAction only if a row was
            // highlighted. The list closes either way.
            if (e.KeyChar == '\r')
            {
                if (this.currentIndex >= 0)
                {
                    e.Handled = true;
                    this.SetValueAction?.Invoke(this.DropDownListBox.SelectedItem.ToString());
                }

                this.RemoveDropDownListBox();
            }
        }

        /// <summary>
        /// Handles a mouse click on the list box.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="mouseEventArgs">A <see cref="MouseEventArgs"/> that contains the event data.</param>
        private void DropDownListBox_OnMouseClick(object sender, MouseEventArgs mouseEventArgs)
        {
            // A click commits the highlighted row. With nothing highlighted it just closes the
            // list.
            if (this.currentIndex >= 0)
            {
                this.SetValueAction?.Invoke(this.DropDownListBox.SelectedItem.ToString());
            }

            this.RemoveDropDownListBox();
        }

        /// <summary>
        /// Handles a mouse move on the list box.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
        private void DropDownListBox_OnMouseMove(object sender, MouseEventArgs e)
        {
            // Hovering selects the row under the pointer so the highlight follows the mouse. -1
            // means the pointer is not over any item.
            var index = this.DropDownListBox.IndexFromPoint(e.X, e.Y);
            if (index != -1 && index != this.currentIndex)
            {
                this.DropDownListBox.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Handles the selected index change of the list box.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">A <see cref="EventArgs"/> that contains the event data.</param>
        private void DropDownListBox_OnSelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            // Only the previously highlighted row and the new one are repainted, not the whole
            // list.
            if (this.currentIndex >= 0)
            {
                var oldItemRect = this.DropDownListBox.GetItemRectangle(this.currentIndex);
                this.DropDownListBox.Invalidate(oldItemRect);
            }

            this.currentIndex = this.DropDownListBox.SelectedIndex;
            var newItemRect = this.DropDownListBox.GetItemRectangle(this.currentIndex);
            this.DropDownListBox.Invalidate(newItemRect);
        }

        private IComboBoxItemColorProvider ItemColorProvider
        {
            get
            {
                // Item colours come from the first provider only. When it has no colour support,
                // null leaves the list's default colours.
                if (ProviderList.Length == 0)
                {
                    return null;
                }

                return ProviderList[0] as IComboBoxItemColorProvider;
            }
        }

        /// <summary>
        /// Handles the draw item event of the list box. Draws the item text based on current property value and the selected index.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">A <see cref="DrawItemEventArgs"/> that contains the event data.</param>
        private void DropDownListBox_OnDrawItem(object sender, DrawItemEventArgs e)
        {
            // The background is drawn first so the text paints over it.
            DropDownListBox_DrawItemBackground(e);

            if (e.Index >= 0)
            {
                var item = this.DropDownListBox.Items[e.Index];
                // The highlighted row uses system highlight colours. Other rows use the provider's
                // colour for the item text, and fall back to the list box colours when the
                // provider or its colour is null.
                var color = e.Index == this.currentIndex ? SystemColors.HighlightText : ItemColorProvider?.GetItemTextColor(item.ToString());

                using (Brush brush = new SolidBrush(color ?? e.ForeColor))
                {
                    e.Graphics.DrawString(item.ToString(), e.Font, brush, e.Bounds);
                }
            }
        }

        /// <summary>
        /// Handles the draw item background event of the list box. Draws the item background based on current property value and the selected index.
        /// </summary>
        private void DropDownListBox_DrawItemBackground(DrawItemEventArgs e)
        {
            if (e.Index >= 0)
            {
                var item = this.DropDownListBox.Items[e.Index];
                var color = e.Index == this.currentIndex ? SystemColors.Highlight : ItemColorProvider?.GetItemBackgroundColor(item.ToString());

                using (Brush brush = new SolidBrush(color ?? e.BackColor))
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }
            }
        }

        /// <summary>
        ///     Gets the editor service.
        /// </summary>
        /// <value>
        ///     The editor service.
        /// </value>
        private IWindowsFormsEditorService EditorService
        {
            get
            {
                // The editor service comes from ParentControl acting as a service provider. It is
                // null when the parent offers none, and the drop-down is then not shown.
                var sp = ParentControl as IServiceProvider;

                return sp?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            }
        }

        /// <summary>
        /// Gets the button state.
        /// </summary>
        protected ButtonState GetButtonState()
        {
            // Returns Inactive when there is no list or the property is read-only, Flat while hot,
            // and Normal otherwise.
            if (!this.IsComboBoxListAvailable || Property.IsReadOnlyByDependencies)
            {
                return ButtonState.Inactive;
            }

            if (!this.IsHot)
            {
                return ButtonState.Normal;
            }

            return ButtonState.Flat;
        }

        /// <summary>
        /// Gets the visual style element of the control.
        /// </summary>
        protected VisualStyleElement GetVisualStyleElement()
        {
            // Uses the same rule as GetButtonState: Disabled when there is no list or the property
            // is read-only, Hot while the pointer is over the button, and Normal otherwise.
            if (!this.IsComboBoxListAvailable || Property.IsReadOnlyByDependencies)
            {
                return VisualStyleElement.Spin.DownHorizontal.Disabled;
            }

            if (!this.IsHot)
            {
                return VisualStyleElement.Spin.DownHorizontal.Normal;
            }

            return VisualStyleElement.Spin.DownHorizontal.Hot;
        }
    }
}
