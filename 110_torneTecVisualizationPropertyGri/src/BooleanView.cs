/*
 * Draws a property's value as a checkbox in the value cell and flips it on a mouse release or on
 * Enter/Space. DrawValueContent reads Property.Value on each paint. A bool is drawn as checked or
 * unchecked, and any other value, including null, is drawn as the mixed (indeterminate) state. It
 * uses VisualStyleRenderer when Application.RenderWithVisualStyles is set and ControlPaint
 * otherwise. The mouse handlers only set IsHot and IsPressed, which the next paint reads.
 * ToggleValue writes the new value back to the property and invalidates the view so it repaints.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Class for drawing boolean properties.
    /// </summary>
    internal class BooleanView : ValueElementView
    {
        /// <summary>
        /// Edge length in pixels of the square checkbox, used for both its width and its height.
        /// </summary>
        private const int DefaultCheckBoxSize = 14; 

        public BooleanView(ElementViewContext context) : base(context)
        {
        }

        /// <summary>
        /// Recomputed on every DrawValueContent call, so it stays Rectangle.Empty until the view
        /// has been painted once.
        /// </summary>
        internal Rectangle CheckBoxBounds { get; private set; } = Rectangle.Empty;

        /// <summary>
        /// Returns false because the value is changed in place by clicks and keys, so no separate
        /// edit control is created.
        /// </summary>
        public override bool NeedEditControl
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Get indication that the mouse cursor is currently over the control.
        /// </summary>
        private bool IsHot { get; set; }

        /// <summary>
        /// Get indication that the mouse cursor is down.
        /// </summary>
        private bool IsPressed { get; set; }

        protected override void DrawValueContent(PaintEventArgs e)
        {
            object value = Property.Value;
            // Stays null for any non-bool value, including null, which sends drawing to the
            // indeterminate branch below.
            bool? boolValue = null;

            if (value is bool)
            {
                boolValue = (bool)value;
            }

            // The checkbox bounds computed next place a 14-pixel square 2 px in from the left and
            // 2 px below the vertical centre. For example, InnerBounds (100, 20, w, 20) gives X =
            // 102 and Y = 20 + (20 - 14) / 2 + 2 = 25.
            bool isReadOnly = Property.IsReadOnly;

            // calculate checkbox bounds
            CheckBoxBounds = new Rectangle(
                InnerBounds.X + 2,
                InnerBounds.Y + (InnerBounds.Height - DefaultCheckBoxSize) / 2 + 2,
                DefaultCheckBoxSize,
                DefaultCheckBoxSize);

            //  draw value of type boolean
            if (boolValue != null)
            {
                // State precedence is read-only, then pressed, then hot, then normal, so a
                // read-only box never shows hover or press feedback.
                if (boolValue == true)
                {
                    if (Application.RenderWithVisualStyles)
                    {
                        VisualStyleRenderer renderer;

                        if (isReadOnly)
                        {
                            renderer =
                                new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.CheckedDisabled);
                        }
                        else if (IsPressed)
                        {
                            renderer =
                                new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.CheckedPressed);
                        }
                        else if (IsHot)
                        {
                            renderer =
                                new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.CheckedHot);
                        }
                        else
                        {
                            renderer =
                                new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.CheckedNormal);
                        }

                        renderer.DrawBackground(e.Graphics, CheckBoxBounds);
                    }
                    else
                    {
                        // Without visual styles there is no hot look. A pressed box is drawn as
                        // Pushed without the Checked flag, so during a press it shows as a pushed
                        // box whatever its value.
                        if (Property.IsReadOnly)
                        {
                            ControlPaint.DrawCheckBox(e.Graphics, CheckBoxBounds, ButtonState.Checked | ButtonState.Inactive);
                        }
                        else if (IsPressed)
                        {
                            ControlPaint.DrawCheckBox(e.Graphics, CheckBoxBounds, ButtonState.Pushed);
                        }
                        else
                        {
                            ControlPaint.DrawCheckBox(e.Graphics, CheckBoxBounds, ButtonState.Checked | ButtonState.Normal);
                        }
                    }
                }

                // This is a separate test rather than an else, but boolValue is non-null here, so
                // exactly one of the two branches runs.
                if (boolValue == false)
                {
                    if (Application.RenderWithVisualStyles)
                    {
                        VisualStyleRenderer renderer;

                        if (isReadOnly)
                        {
                            renderer =
                                new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.UncheckedDisabled);
                        }
                        else if (IsPressed)
                        {
                            renderer =
                                new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.UncheckedPressed);
                        }
                        else if (IsHot)
                        {
                            renderer =
                                new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.UncheckedHot);
                        }
                        else
                        {
                            renderer =
                                new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.UncheckedNormal);
                        }

                        renderer.DrawBackground(e.Graphics, CheckBoxBounds);
                    }
                    else
                    {
                        if (isReadOnly)
                        {
                            ControlPaint.DrawCheckBox(e.Graphics, CheckBoxBounds, ButtonState.Inactive);
                        }
                        else if (IsPressed)
                        {
                            ControlPaint.DrawCheckBox(e.Graphics, CheckBoxBounds, ButtonState.Pushed);
                        }
                        else
                        {
                            ControlPaint.DrawCheckBox(e.Graphics, CheckBoxBounds, ButtonState.Normal);
                        }
                    }
                }
            }

            //  draw indeterminate value
            else
            {
                // The mixed state has no hot variant, so hovering over an indeterminate box draws
                // it as normal.
                if (Application.RenderWithVisualStyles)
                {
                    VisualStyleRenderer renderer;

                    if (Property.IsReadOnly)
                    {
                        renderer =
                            new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.MixedDisabled);
                    }
                    else if (IsPressed)
                    {
                        renderer =
                            new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.MixedPressed);
                    }
                    else
                    {
                        renderer =
                            new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.MixedNormal);
                    }

                    renderer.DrawBackground(e.Graphics, CheckBoxBounds);
                }
                else
                {
                    // Both branches draw ButtonState.Inactive, so without visual styles an
                    // indeterminate value looks the same whether it is read-only or not, and
                    // whether it is pressed or not.
                    if (Property.IsReadOnly)
                    {
                        ControlPaint.DrawCheckBox(e.Graphics, CheckBoxBounds, ButtonState.Inactive);
                    }
                    else
                    {
                        ControlPaint.DrawCheckBox(e.Graphics, CheckBoxBounds, ButtonState.Inactive);
                    }
                }
            }
        }

        protected override void OnKeyDownInternal(KeyEventArgs e)
        {
            // Only Enter and Space toggle the value. All other keys are ignored here.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                ToggleValue();
            }
        }

        /// <summary>
        /// A press only changes how the box looks. The value changes on release in
        /// OnMouseUpInternal.
        /// </summary>
        protected override void OnMouseDownInternal(MouseEventArgs e)
        {
            // set state to down
            IsPressed = true;
        }

        /// <summary>
        /// Clears any pressed state left over from a press that ended outside the view.
        /// </summary>
        protected override void OnMouseEnterInternal(System.EventArgs e)
        {
            // set to hover mode
            IsPressed = false;
            IsHot = true;
        }

        protected override void OnMouseLeaveInternal(System.EventArgs e)
        {
            // reset down / hover mode to default
            IsHot = false;
            IsPressed = false;
        }

        /// <summary>
        /// Each mouse-up this view receives toggles the value, whether or not IsPressed was set by
        /// an earlier press here.
        /// </summary>
        protected override void OnMouseUpInternal(MouseEventArgs e)
        {
            // reset down / hover mode to default
            IsPressed = false;

            // toggle internal value
            ToggleValue();
        }

        /// <summary>
        /// Toggle the value between true and false or indeterminate into true.
        /// </summary>
        internal void ToggleValue()
        {
            // A read-only property keeps its value, but the view is still invalidated below.
            if (!Property.IsReadOnly)
            {
                // Null becomes true. Any other value is cast to bool and negated, so true becomes
                // false and false becomes true. The cast requires the stored value to be a bool.
                if (Property.Value == null)
                {
                    Property.Value = true;
                }
                else
                {
                    Property.Value = !(bool)Property.Value;
                }
            }

            // redraw to reflect changed status
            Invalidate();
        }
    }
}
