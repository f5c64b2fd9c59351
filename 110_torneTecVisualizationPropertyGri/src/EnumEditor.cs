/*
 * Edits an enum, or a property with standard values, through an owner-drawn drop-down list.
 * Display strings come from an EnumCollector built from the property and are mapped back to values
 * on write. A selection only counts once ValueChanged is set, either by Enter or by a change made
 * while the list is closed. IgnoreWriteValue guards construction, when setting the initial
 * selection would otherwise look like a user edit. The event handlers are detached when the editor
 * leaves its parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    [DesignerCategory("")]
    internal class EnumEditor : Editor
    {
        private const int MaxVisibleElements = 20;

        private readonly EnumCollector enumCollector;

        public EnumEditor(EditorContext context) : base(context)
        {
            // Stays raised until the end of construction, because the handlers are attached before
            // the initial SelectedItem is set, and that assignment fires SelectedValueChanged.
            this.IgnoreWriteValue = true;

            CustomComboBox comboBox = new CustomComboBox(this)
            {
                DrawMode = DrawMode.OwnerDrawVariable,
                FormattingEnabled = true,
                ItemHeight = this.Core.Font.Height + 3,
                DropDownStyle = ComboBoxStyle.DropDownList,
                MaxDropDownItems = MaxVisibleElements,
                BackColor = this.BackColor,
                ForeColor = this.ForeColor,
                Font = this.Font
            };

            this.ComboBox = comboBox;
            this.enumCollector = new EnumCollector(this.Property);

            this.ResetComboBoxValues();

            this.ComboBox.SelectedValueChanged += this.ComboBoxSelectedValueChanged;
            this.ComboBox.KeyPress += this.ComboBoxKeyPress;
            this.ComboBox.DrawItem += this.ComboBoxDrawItem;
            this.ComboBox.MouseEnter += this.ComboBoxMouseEnter;
            this.ComboBox.DropDownClosed += ComboBoxDropDownClosed;

            if (this.Property.Value != null)
            {
                string displayValue = this.enumCollector.GetDisplayStringByValue(this.Property.Value);
                // Items are display strings, so the value is first looked up by its display
                // string. A string property with standard values matches its item through the raw
                // value.
                this.ComboBox.SelectedItem = displayValue ?? this.Property.Value;
            }

            this.Controls.Add(this.ComboBox);
            this.IgnoreWriteValue = false;
        }

        public override bool EditControlHasFocus => this.ComboBox.Focused;

        private ComboBox ComboBox { get; set; }

        private bool IgnoreWriteValue { get; set; }

        private bool ValueChanged { get; set; }

        public override void ActivateEditControl()
        {
            base.ActivateEditControl();

            this.ComboBox.DroppedDown = true;
        }

        public override void FocusedEditControl()
        {
            this.ComboBox.Focus();
        }

        public override void ResetValue()
        {
            this.ResetComboBoxValues();
        }

        public override void WriteValue()
        {
            // Does nothing for read-only properties, when nothing is selected, or while
            // construction is still running.
            if (this.Property != null && !this.IgnoreWriteValue && !this.Property.IsReadOnly && this.ComboBox.SelectedItem != null)
            {
                object valueFromString = this.enumCollector.GetValueByDisplayString(this.ComboBox.SelectedItem.ToString());
                if (valueFromString == null)
                {
                    // A selection with no enum value behind it is used as-is only when the
                    // property itself is a string; otherwise nothing is written.
                    if (this.Property.PropertyType == typeof(string))
                    {
                        valueFromString = this.ComboBox.SelectedItem.ToString();
                    }
                }

                // ValueChanged is reset after writing, so a later call writes again only after a
                // new change.
                if (this.ValueChanged && valueFromString != null)
                {
                    this.Property.Value = valueFromString;
                    this.ValueChanged = false;

                    this.Core?.RemoveEditorControl(false);
                }
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            // A null parent means the editor was taken out of the grid. The list is closed, the
            // handlers are detached and focus is handed back to the core.
            if (this.Parent == null && this.ComboBox != null)
            {
                this.ComboBox.DroppedDown = false;
                this.ComboBox.DrawItem -= this.ComboBoxDrawItem;
                this.ComboBox.KeyPress -= this.ComboBoxKeyPress;
                this.ComboBox.SelectedValueChanged -= this.ComboBoxSelectedValueChanged;
                this.ComboBox.MouseEnter -= this.ComboBoxMouseEnter;
                this.Core.Focus();
            }

            base.OnParentChanged(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // The combo box fills the editor but is shifted 4 pixels up; a 20-pixel-high editor
            // gives it bounds (0, -4, width, 20).
            this.ComboBox.ItemHeight = this.Bounds.Height;
            this.ComboBox.Bounds = new Rectangle(0, -4, this.Width, this.Height);
        }

        private void ComboBoxDrawItem(object sender, DrawItemEventArgs e)
        {
            var elementView = this.ValueElementView;
            var propertyContainer = this.Property;
            if (elementView is null || propertyContainer is null || e is null)
            {
                return;
            }

            var comboBox = this.ComboBox;
            if (comboBox is null)
            {
                return;
            }

            var comboBoxItems = comboBox.Items;
            if (comboBoxItems is null || comboBoxItems.Count == 0)
            {
                return;
            }

            // The edit portion of the box is left undrawn; only the list entries are painted here.
            if (e.State.HasFlag(DrawItemState.ComboBoxEdit))
            {
                return;
            }

            using var drawBrush = new SolidBrush(e.BackColor);
            e.Graphics.FillRectangle(drawBrush, e.Bounds);

            if (e.Index >= 0 && e.Index <= comboBoxItems.Count)
            {
                var bounds = e.Bounds;

                var item = comboBoxItems[e.Index];
                if (item != null)
                {
                    var displayString = item.ToString();

                    // With images, the display string is mapped back to its value, the image is
                    // drawn at the left, and the text is moved past it with a 4-pixel gap. For
                    // example, bounds at X 0 with width 100 and an image 16 wide ending at 18 give
                    // text at X 22 with width 80.
                    if (propertyContainer.ImageAttribute != null || propertyContainer.UITypeEditorPaintSupported)
                    {
                        if (this.enumCollector != null)
                        {
                            if (e.State.HasFlag(DrawItemState.Default))
                            {
                                bounds.Height += 1;
                            }

                            var valueFromString = this.enumCollector.GetValueByDisplayString(displayString);
                            var imageBounds = elementView.DrawImage(valueFromString, e.Graphics, bounds);
                            if (imageBounds != Rectangle.Empty)
                            {
                                bounds.X = imageBounds.Right + 4;
                                bounds.Width -= imageBounds.Width + 4;
                            }
                        }
                    }

                    this.DrawString(new PaintEventArgs(e.Graphics, bounds), displayString, bounds, e.ForeColor, e.BackColor);
                }
            }
        }

        private void ComboBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter marks the selection as a change before the base handler ends editing.
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                this.ValueChanged = true;
            }

            this.OnKeyPress(e);
        }

        private void ComboBoxMouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void ComboBoxDropDownClosed(object sender, EventArgs eventArgs)
        {
            // Both sides fall back to the raw string when no enum display string exists. If the
            // closed list still shows the current value, editing ends without a write.
            var actualDisplayString = this.enumCollector.GetDisplayStringByValue(this.Property.Value) ?? this.Property.Value as string;
            string currentDisplayString = this.enumCollector.GetDisplayStringByValue(this.ComboBox.SelectedItem) ?? this.ComboBox.SelectedItem as string;

            if (currentDisplayString == actualDisplayString)
            {
                this.Core.RemoveEditorControl(false);
            }
        }

        private void ComboBoxSelectedValueChanged(object sender, EventArgs e)
        {
            if (!this.IgnoreWriteValue)
            {
                // Changes made while the list is open, such as moving through it with the arrow
                // keys, are not counted until it closes.
                if (!this.ComboBox.DroppedDown)
                {
                    this.ValueChanged = true;
                    this.Core?.RemoveEditorControl(!this.WritingValue);

                    if (this.Core != null)
                    {
                        this.Core.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// The drop-down height allows 3 extra pixels per item, for between 1 and 20 items. With
        /// ItemHeight 16, 5 items give 95 pixels, no items give 19, and 30 items give 380.
        /// </summary>
        private void ResetComboBoxValues()
        {
            if (this.Property.IsEnum)
            {
                foreach (string displayText in this.enumCollector.DisplayStrings)
                {
                    this.ComboBox.Items.Add(displayText);
                }
            }
            else if (this.Property.StandardValues != null)
            {
                foreach (var standardValue in this.Property.StandardValues)
                {
                    this.ComboBox.Items.Add(standardValue.ToString());
                }
            }

            if (this.ComboBox != null && this.ComboBox.Items != null)
            {
                this.ComboBox.DropDownHeight = (this.ComboBox.ItemHeight + 3) *
                                               Math.Max(1, Math.Min(this.ComboBox.Items.Count, MaxVisibleElements));
            }
        }
    }
}
