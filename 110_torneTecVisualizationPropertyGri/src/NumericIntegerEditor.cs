/*
 * Edits integral properties with a DecimalSpinButton that is created only for writable properties.
 * Its limits come from the property's TypeCode, and its value from the editor text. Text goes
 * through ParseText, which falls back to the spin button's current value when the base parser
 * throws ArgumentException. A spin change converts the new number with the property's
 * TypeConverter, formats and writes it at once, and then resyncs the spin button and the text from
 * the stored value.
 */
using torneTec.Visualization.Common;
using torneTec.Visualization.SpinButton;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    using System.ComponentModel;

    [DesignerCategory("")]
    sealed class NumericIntegerEditor : NumericIntegerEditorBase
    {
        /// <summary>
        /// Set only when the property is writable; for read-only properties it stays null.
        /// </summary>
        private readonly DecimalSpinButton decimalSpinButton;

        public NumericIntegerEditor(EditorContext context)
            : base(context)
        {
            if (!this.Property.IsReadOnly)
            {
                decimalSpinButton = new DecimalSpinButton(new Rectangle(this.Bounds.Width - 18, 0, 17, 16), this);
                decimalSpinButton.ValueChanged += this.SpinButton_ValueChanged;
                decimalSpinButton.ProcessingIncrementDecrement += this.SpinButton_ProcessingIncrementDecrement;

                //Set the range for the numeric up-down control
                switch (this.TypeCode)
                {
                    // The spin limits match the integral type; Byte, for example, gives 0 to 255.
                    // Type codes not listed keep the spin button's own limits.
                    case TypeCode.SByte:
                        this.decimalSpinButton.MinValue = (new decimal(sbyte.MinValue));
                        this.decimalSpinButton.MaxValue = (new decimal(sbyte.MaxValue));
                        break;
                    case TypeCode.Byte:
                        this.decimalSpinButton.MinValue = (new decimal(byte.MinValue));
                        this.decimalSpinButton.MaxValue = (new decimal(byte.MaxValue));
                        break;
                    case TypeCode.Int16:
                        this.decimalSpinButton.MinValue = (new decimal(short.MinValue));
                        this.decimalSpinButton.MaxValue = (new decimal(short.MaxValue));
                        break;
                    case TypeCode.UInt16:
                        this.decimalSpinButton.MinValue = (new decimal(ushort.MinValue));
                        this.decimalSpinButton.MaxValue = (new decimal(ushort.MaxValue));
                        break;
                    case TypeCode.UInt32:
                        this.decimalSpinButton.MinValue = (new decimal(uint.MinValue));
                        this.decimalSpinButton.MaxValue = (new decimal(uint.MaxValue));
                        break;
                    case TypeCode.Int64:
                        this.decimalSpinButton.MinValue = (new decimal(long.MinValue));
                        this.decimalSpinButton.MaxValue = (new decimal(long.MaxValue));
                        break;
                    case TypeCode.UInt64:
                        this.decimalSpinButton.MinValue = (new decimal(ulong.MinValue));
                        this.decimalSpinButton.MaxValue = (new decimal(ulong.MaxValue));
                        break;
                }

                if (this.Text != string.Empty)
                {
                    // Starts the spin button at the current text; text the base parser rejects
                    // with ArgumentException leaves the spin button's existing value.
                    this.decimalSpinButton.Value = this.ParseText(this.Text);
                }

                if (this.Property.IsValueUndefined)
                {
                    // An undefined value leaves the spin button disabled, and MouseIsDown ignores
                    // presses on it.
                    decimalSpinButton.SetDisabled(true);
                }
                else
                {
                    decimalSpinButton.SetDisabled(false);
                }
            }
        }

        public override void MouseIsDown(MouseEventArgs e)
        {
            // Presses on the spin button are captured and forwarded only while the value is
            // defined; every other press goes to the base editor.
            if (this.decimalSpinButton.Rect.Contains(e.Location) && !this.Property.IsValueUndefined)
            {
                this.Capture = true;
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        this.decimalSpinButton.OnLButtonDown(e);
                        break;
                    case MouseButtons.Right:
                        this.decimalSpinButton.OnRButtonDown(e);
                        break;
                }
                this.Invalidate(this.decimalSpinButton.Rect);
            }
            else
            {
                base.MouseIsDown(e);
            }
        }

        protected internal override void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        // Enter clears Escaped, pushes the parsed text into the spin button, which
                        // can write the value through SpinButton_ValueChanged, ignores parse
                        // failures, and then closes the editor keeping its value.
                        this.Escaped = false;

                        if (this.Text != string.Empty)
                        {
                            try
                            {
                                this.ValueChanged = true;
                                this.decimalSpinButton.Value = this.ParseText(this.Text);
                            }
                            catch { }
                        }

                        Core.RemoveEditorControl(true);
                        break;
                    case Keys.PageDown:
                        this.decimalSpinButton.PerformDecrementSmall();
                        break;
                    case Keys.PageUp:
                        this.decimalSpinButton.PerformIncrementSmall();
                        break;
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            if (decimalSpinButton.Rect.Contains(e.Location))
            {
                decimalSpinButton.OnMouseDoubleClick(e);
                this.Invalidate(decimalSpinButton.Rect);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            this.MouseIsDown(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            decimalSpinButton.OnMouseEnter(e);
            this.Invalidate(decimalSpinButton.Rect);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            decimalSpinButton.OnMouseLeave(e);
            this.Invalidate(decimalSpinButton.Rect);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Compared before base.OnMouseMove runs, so a move event at an unchanged position is
            // not forwarded to the spin button.
            if (this.LastMousePositionLocation != e.Location)
            {
                decimalSpinButton.OnMouseMove(e);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            decimalSpinButton.OnMouseUp(e);
            this.Invalidate(decimalSpinButton.Rect);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);


            // Read-only properties get no spin button, so none is drawn.
            if (!this.Property.IsReadOnly)
            {
                decimalSpinButton.Draw(e);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            decimalSpinButton.Rect = new Rectangle(this.Bounds.Width - 18, 0, 17, 16);
        }

        protected override decimal ParseText(string text)
        {
            try
            {
                // An ArgumentException from the base parser yields the spin button's current
                // value; other exceptions propagate to the caller.
                return base.ParseText(text);
            }
            catch (ArgumentException)
            {
                return this.decimalSpinButton.Value;
            }
        }

        private decimal SpinButton_ProcessingIncrementDecrement(SpinButtonItem sender)
        {
            // Supplies the start of the step, which is the parsed text or the spin value if
            // parsing throws.
            decimal currentValue = decimalSpinButton.Value;
            try
            {
                currentValue = ParseText(Text);
            }
            catch { }

            return currentValue;
        }

        private void SpinButton_ValueChanged(DecimalSpinButton sender, decimal newValue)
        {
            // The comparison uses the current culture, the same culture used to format and convert
            // the new number below.
            if (newValue.ToString(CultureInfo.CurrentCulture) != this.Text)
            {
                object myValue;
                try
                {
                    myValue = this.Property.TypeConverter.ConvertFromString(newValue.ToString(CultureInfo.CurrentCulture));
                }
                catch
                {
                    // A string the TypeConverter rejects leaves the text, the spin button and the
                    // property unchanged.
                    return;
                }
                this.FormatText(myValue);
                // The write must happen now, within this spin event.
                this.WritingValue = true;
                this.WriteValue();
                this.WritingValue = false;
                object ob = this.Property.Value;
                // When the stored value's text differs from the spun number, the spin button is
                // reset from the stored value and the text is formatted from it, so both show what
                // was actually stored.
                if (ob != null && newValue.ToString(CultureInfo.CurrentCulture) != ob.ToString())
                {
                    this.decimalSpinButton.Value = ParseText(this.Property.Value.ToString());
                }
                FormatText(ob);
            }
        }
    }
}
