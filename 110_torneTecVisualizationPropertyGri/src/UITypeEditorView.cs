/*
 * Draws and handles input for a property grid value cell whose property is edited through a
 * UITypeEditor, shown as text with an optional value preview and a "..." or drop-down button at
 * the right edge. Painting runs through DrawValueContent, which formats the text with
 * GetDisplayString, paints the preview with DrawUIType and draws the button according to the edit
 * style. The button rectangle and its hover state are set during painting and read by the mouse
 * handlers, so hit testing works only after the cell has been drawn once. Key and mouse handlers
 * open the editor through CreateEditorControl. The initialKeyPress flag decides whether the first
 * typed character goes into the new editor, and OnEditControlRemoved resets it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Value view for properties with a UITypeEditor; enum properties also get an EnumCollector to
    /// turn values into display names.
    /// </summary>
    internal class UITypeEditorView : ValueElementView
    {
        /// <summary>
        /// Stays null unless the property type is an enum.
        /// </summary>
        private readonly EnumCollector enumCollector;
        /// <summary>
        /// Extra width cut from the text area when a paint preview is shown, on top of the 17-pixel
        /// button.
        /// </summary>
        private const int BottonWidth = 20;
        private UIButtonState comboBoxState = UIButtonState.Normal;
        /// <summary>
        /// True until the first character after an editor opens has been forwarded; read and
        /// written through ForwardKeyPress.
        /// </summary>
        private bool initialKeyPress = true;

        /// <summary>
        /// Rightmost 17 pixels of the inner bounds, recomputed on every paint; stays Empty until
        /// the first paint, and OnMouseDownInternal checks for that.
        /// </summary>
        internal Rectangle ComboBoxRectangle { get; private set; } = Rectangle.Empty;

        public UITypeEditorView(ElementViewContext context)
            : base(context)
        {
            // Each link of the chain is null-checked, so a missing property or type simply leaves
            // enumCollector null.
            if (context != null && context.Property != null && context.Property.PropertyType != null && context.Property.PropertyType.IsEnum)
            {
                this.enumCollector = new EnumCollector(context.Property);
            }
        }

        public UIButtonState CurrentComboBoxState
        {
            get => this.comboBoxState;
            // Repaints only on a real change, so DrawValueContent can set the state on every paint
            // without causing endless invalidation.
            set
            {
                if (this.comboBoxState != value)
                {
                    this.comboBoxState = value;
                    Invalidate();
                }
            }
        }

        public override bool IsReadOnly => Property.IsDeactivated || Property.IsParentValueTypeReadyOnly;

        public override bool NeedEditControl => true;

        internal bool ForwardKeyPress
        {
            // Forwarding needs both the one-shot flag and a converter that can parse strings,
            // because the forwarded character becomes editor text.
            get => this.initialKeyPress && Property.TypeConverter.CanConvertFrom(typeof(string));
            set => this.initialKeyPress = value;
        }

        public override Color ForegroundColor => DefaultForegroundColor;

        /// <summary>
        /// Builds the cell text: enum values go through the enum collector, other values use
        /// ToString and null gives "". Any exception while converting gives an empty string. The
        /// unit is added after one space, so "5" with unit "mm" gives "5 mm".
        /// </summary>
        public string GetDisplayString(object value)
        {
            string retVal;
            try
            {
                if (value != null)
                {
                    if (Property.IsEnum)
                    {
                        retVal = this.enumCollector.GetDisplayStringByValue(value);
                    }
                    else
                    {
                        retVal = value.ToString();
                    }
                }
                else
                {
                    retVal = string.Empty;
                }
            }
            catch
            {
                retVal = string.Empty;
            }
            // Hides text that equals the full type name of the current value, as printed by a
            // default ToString.
            if (Property.Value != null && Property.Value.GetType().ToString() == retVal)
            {
                retVal = string.Empty;
            }
            if (!string.IsNullOrEmpty(this.Property.UnitString))
                retVal += " " + this.Property.UnitString;

            return retVal;
        }

        /// <summary>
        /// Case-insensitive substring match on the same text the cell shows, unit included.
        /// </summary>
        public override bool Search(string searchPhrase)
        {
            return this.GetDisplayString(Property.ValueAsString).ToLower().Contains(searchPhrase.ToLower());
        }

        /// <summary>
        /// The regex path is case-sensitive and builds a new Regex on each call; an invalid pattern
        /// makes the Regex constructor throw ArgumentException.
        /// </summary>
        public override bool Search(string searchPattern, bool withRegularExpressions)
        {
            if (!withRegularExpressions)
            {
                return this.Search(searchPattern);
            }
            var regEx = new Regex(searchPattern);
            return regEx.IsMatch(this.GetDisplayString(Property.ValueAsString));

        }

        /// <summary>
        /// Paints the editor's value preview into a 19-pixel-wide box, inset by one pixel, at the
        /// left of the inner bounds.
        /// </summary>
        internal void DrawUIType(Graphics g)
        {
            if (this.Property != null && this.Property.ReflectedObjects != null && this.Core is not null)
            {
                Rectangle bounds = InnerBounds;
                bounds.Inflate(-1, -1);
                bounds.Width = 19;
                // The type descriptor context is built from the first reflected object only.
                if (Property.UITypeEditor.GetPaintValueSupported(new TypeDescriptorContext(this.Core, Property.PropertyDescriptor, Property.ReflectedObjects[0])))
                {
                    try
                    {
                        // Preview is skipped when several objects are selected, since
                        // Property.Value would stand for only one of them; exceptions from
                        // PaintValue are swallowed so the rest of the row still paints.
                        if (this.Property.ReflectedObjects.Length == 1)
                        {
                            Property.UITypeEditor.PaintValue(Property.Value, g, bounds);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        protected internal override void OnEditControlRemoved()
        {
            base.OnEditControlRemoved();
            // Reset so the first key press in the next editor session is forwarded again.
            this.ForwardKeyPress = true;
        }

        protected override void DrawValueContent(PaintEventArgs e)
        {
            Rectangle bounds = this.InnerBounds;
            // With a preview the text starts 24 pixels to the right and loses another BottonWidth.
            // For inner bounds at X 0 and width 200, text runs from X 24 over 200 - 24 - 20 - 17 =
            // 139 pixels; without a preview it starts at X 0 with width 183.
            if (Property.UITypeEditor.GetPaintValueSupported(new TypeDescriptorContext(this.Core, Property.PropertyDescriptor, Property.ReflectedObjects[0])))
            {
                bounds.X += 24;
                bounds.Width -= 24;
                bounds.Width -= UITypeEditorView.BottonWidth;
            }

            Rectangle fullTextBounds = bounds;
            fullTextBounds.Width -= 17;
            string text = this.GetDisplayString(Property.ValueAsString);
            this.DrawString(e, text, fullTextBounds);

            this.DrawUIType(e.Graphics);

            // Button occupies the last 17 pixels; with X 0 and width 200 it spans X 183 to 199.
            this.ComboBoxRectangle = new Rectangle(this.InnerBounds.X + this.InnerBounds.Width - 17, this.InnerBounds.Y,
                17, this.InnerBounds.Height);
            // Read-only rows force Disabled. An editable row leaves Disabled for Normal, but keeps
            // Hot or Pressed so hover feedback survives a repaint.
            if (this.Property.IsDeactivated || this.Property.IsParentValueTypeReadyOnly)
            {
                this.CurrentComboBoxState = UIButtonState.Disabled;
            }
            else if (this.CurrentComboBoxState == UIButtonState.Disabled)
            {
                this.CurrentComboBoxState = UIButtonState.Normal;
            }

            // Other edit styles, such as None, draw no button, but ComboBoxRectangle is still set
            // and used for mouse hit testing.
            switch (this.Property.UITypeEditorEditStyle)
            {
                case UITypeEditorEditStyle.Modal:
                    {
                        // Themed drawing maps each state to a PushButtonState. Classic drawing has
                        // no hot look, so Hot is drawn as Normal.
                        if (Application.RenderWithVisualStyles)
                        {
                            switch (this.CurrentComboBoxState)
                            {
                                case UIButtonState.Normal:
                                    {
                                        ButtonRenderer.DrawButton(e.Graphics, this.ComboBoxRectangle, PushButtonState.Normal);
                                        break;
                                    }
                                case UIButtonState.Hot:
                                    {
                                        ButtonRenderer.DrawButton(e.Graphics, this.ComboBoxRectangle, PushButtonState.Hot);
                                        break;
                                    }
                                case UIButtonState.Pressed:
                                    {
                                        ButtonRenderer.DrawButton(e.Graphics, this.ComboBoxRectangle, PushButtonState.Pressed);
                                        break;
                                    }
                                case UIButtonState.Disabled:
                                    {
                                        ButtonRenderer.DrawButton(e.Graphics, this.ComboBoxRectangle, PushButtonState.Disabled);
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            switch (this.CurrentComboBoxState)
                            {
                                case UIButtonState.Normal:
                                    {
                                        ControlPaint.DrawButton(e.Graphics, this.ComboBoxRectangle, ButtonState.Normal);
                                        break;
                                    }
                                case UIButtonState.Hot:
                                    {
                                        ControlPaint.DrawButton(e.Graphics, this.ComboBoxRectangle, ButtonState.Normal);
                                        break;
                                    }
                                case UIButtonState.Pressed:
                                    {
                                        ControlPaint.DrawButton(e.Graphics, this.ComboBoxRectangle, ButtonState.Pushed);
                                        break;
                                    }
                                case UIButtonState.Disabled:
                                    {
                                        ControlPaint.DrawButton(e.Graphics, this.ComboBoxRectangle, ButtonState.Inactive);
                                        break;
                                    }
                            }
                        }

                        // The ellipsis is drawn over the button, two pixels in from its left edge.
                        e.Graphics.DrawString("...", TextFont, SystemBrushes.ControlText, new Point(this.ComboBoxRectangle.X + 2, this.ComboBoxRectangle.Y));
                        break;
                    }
                case UITypeEditorEditStyle.DropDown:
                    {
                        // The drop-down arrow is drawn enabled for every state except Disabled.
                        switch (this.CurrentComboBoxState)
                        {
                            case UIButtonState.Normal:
                            case UIButtonState.Hot:
                            case UIButtonState.Pressed:
                                {
                                    Renderer.DrawFlatComboDropDown(e.Graphics, this.ComboBoxRectangle, true);
                                    break;
                                }
                            case UIButtonState.Disabled:
                                {
                                    Renderer.DrawFlatComboDropDown(e.Graphics, this.ComboBoxRectangle, false);
                                    break;
                                }
                        }

                        break;
                    }
            }
        }

        protected override void OnKeyDownInternal(KeyEventArgs e)
        {
            var element = this.Property;
            if (element == null)
            {
                return;
            }

            // Space is handled on key up for most views; only the multi-line string view lets it
            // open the editor here.
            if (e.KeyCode == Keys.Space  && this is not MultiLineStringUITypeEditorView)
            {
                return;
            }

            var typeConverter = element.TypeConverter;
            // Escape and F1 never open an editor, and the value must convert to string for text
            // editing.
            if (typeConverter != null && e.KeyCode != Keys.Escape && e.KeyCode != Keys.F1 && typeConverter.CanConvertTo(typeof(string)))
            {
                // True only when the property is neither read-only nor has a read-only text field.
                bool isTextFieldReadOnly = !element.IsReadOnly && !element.IsTextFieldReadOnly;

                // Up, Down and Alt combinations are left to other handling. An editable field
                // opens an inline editor from the cache; otherwise the modal editor is forced.
                if (e.KeyCode != Keys.Down && e.KeyCode != Keys.Up && e.Modifiers != Keys.Alt && this.CreateEditorControl(!isTextFieldReadOnly, isTextFieldReadOnly))
                {
                    e.Handled = true;
                }

                // Ctrl+A selects all text in an open editable editor instead of reaching the grid.
                if (isTextFieldReadOnly && e.Control && e.KeyCode == Keys.A)
                {
                    Editor editControl = EditControl;

                    if (editControl != null)
                    {
                        editControl.SelectAll();
                        e.Handled = true;
                    }
                }

                // When the text is not editable, the editor opened above is removed again right
                // away.
                if (!isTextFieldReadOnly)
                {
                    this.Core.RemoveEditorControl(true);
                }
            }
        }

        protected override void OnKeyUpInternal(KeyEventArgs e)
        {
            // Base handling runs first, then editor opening is considered.
            base.OnKeyUpInternal(e);

            var element = this.Property;
            if (element == null)
            {
                return;
            }

            var typeConverter = element.TypeConverter;
            if (typeConverter != null)
            {
                // Values that cannot be typed as text, or read-only rows, open the full editor on
                // Enter, Ctrl+Down or Space.
                if (!typeConverter.CanConvertFrom(typeof(string)) || element.IsReadOnly)
                {
                    if ((e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Down && e.Modifiers == Keys.Control) || e.KeyCode == Keys.Space) &&
                        this.CreateEditorControl(forceModal: true, useCache: true))
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else if ((e.KeyCode == Keys.Down && e.Modifiers == Keys.Control) || (e.KeyCode == Keys.Enter && e.Modifiers == Keys.Control))
                {
                    // open dropdown list when ctrl + key_down or ctrl + enter
                    if (this.CreateEditorControl(forceModal: true, useCache: true))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// For typing "ab" into a freshly opened editor, 'a' clears the old value, goes to the
        /// container and clears the flag; 'b' is then sent through SendChar. Enter and Tab never
        /// clear the value or get sent.
        /// </summary>
        protected override void OnKeyPressInternal(KeyPressEventArgs e)
        {
            if (ForwardKeyPress)
            {
                if (EditControl != null && e.KeyChar != '\r' && e.KeyChar != '\t')
                {
                    EditControl.ClearValue();
                }

                var planeControl = EditControl as UITypeEditorContainer;
                if (planeControl != null)
                {
                    planeControl.ForwardTextInput(e.KeyChar);
                }

                ForwardKeyPress = false;
            }
            else if (e.KeyChar != '\r' && e.KeyChar != '\t')
            {
                SendChar(e.KeyChar);
            }
        }

        /// <summary>
        /// A click forces the modal editor if the converter cannot parse strings, the click is on
        /// the button, or the field is not editable. Clicking the text of an editable string value
        /// opens an inline editor with caching.
        /// </summary>
        protected override void OnMouseDownInternal(MouseEventArgs e)
        {
            bool forceModal = false;
            var element = this.Property;
            if (element != null)
            {
                bool isInComboBoxRectangle = this.ComboBoxRectangle != Rectangle.Empty &&
                                             this.ComboBoxRectangle.Contains(e.X, e.Y);
                bool isTextFieldReadOnly = !element.IsReadOnly && !element.IsTextFieldReadOnly;
                var typeConverter = element.TypeConverter;
                if (typeConverter != null)
                {
                    forceModal = !typeConverter.CanConvertFrom(typeof(string));
                }

                // A null type converter alone does not force the modal editor.
                forceModal = forceModal || isInComboBoxRectangle || !isTextFieldReadOnly;

                this.CreateEditorControl(forceModal: forceModal, useCache: isTextFieldReadOnly);
                // A non-editable field still triggers the editor above, then removes the inline
                // control.
                if (!isTextFieldReadOnly)
                {
                    this.Core.RemoveEditorControl(true);
                }
            }
        }

        protected override void OnMouseLeaveInternal(EventArgs e)
        {
            // Leaving the cell drops any Hot or Pressed look; because of the setter's change
            // check, a Disabled button is set to Normal and redrawn, and DrawValueContent sets it
            // back to Disabled on the next paint.
            this.CurrentComboBoxState = UIButtonState.Normal;
        }

        protected override void OnMouseMoveInternal(MouseEventArgs e)
        {
            // Button state follows the pointer only inside the button: Pressed while the left
            // button is held, otherwise Hot.
            if (this.ComboBoxRectangle.Contains(e.X, e.Y))
            {
                this.CurrentComboBoxState = e.Button == MouseButtons.Left ? UIButtonState.Pressed : UIButtonState.Hot;
            }
        }

        /// <summary>
        /// A tooltip from the base class wins. Otherwise the full text is shown below the cell only
        /// when it does not fit the bounds in width or height.
        /// </summary>
        internal override ToolTipInfo GetToolTip(Point location)
        {
            ToolTipInfo retVal = base.GetToolTip(location);
            if (!retVal.IsEmpty)
                return retVal;

            string text = this.GetDisplayString(this.Property.ValueAsString);
            Size textSize = TextRenderer.MeasureText(text, this.TextFont);
            // May be null when no appearance is set, so the tooltip font is then left null.
            Font appearanceFont = this.Property.UIAppearancesPropertyValue?.TextFont;

            if (!string.IsNullOrEmpty(text) && (textSize.Width > this.Bounds.Width || textSize.Height > this.Bounds.Height))
            {
                return new ToolTipInfo() { Text = text, Location = new Point(this.Bounds.X, this.Bounds.Bottom), Font = appearanceFont };
            }

            return ToolTipInfo.Empty;
        }
    }
}
