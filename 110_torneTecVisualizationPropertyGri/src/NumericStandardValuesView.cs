/*
 * Numeric view that adds a drop-down button at the right edge of the value area. It opens the
 * editor from clicks and keystrokes, and it passes a first argument of true to CreateEditorControl
 * when the button is clicked or when Alt+Enter (or Alt+Down for non-text-convertible types) is
 * pressed. The button's rectangle and visual state are kept in fields, updated by the mouse
 * handlers, and re-evaluated on each paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using torneTec.Visualization.Common;

namespace torneTec.Visualization.PropertyGrid;

internal class NumericStandardValuesView : NumericBaseView
{
    #region Fields

    /// <summary>
    /// A 17-pixel-wide strip ending one pixel inside the right edge. For example, with
    /// InnerBounds.Right = 200 it spans X 182 to 198. It stays Rectangle.Empty until the first
    /// bounds change or paint.
    /// </summary>
    private Rectangle comboBoxRectangle;

    private ComboBoxState comboBoxState;

    #endregion Fields

    #region Constructors

    public NumericStandardValuesView(ElementViewContext context) : base(context)
    {
        
    }

    #endregion Constructors

    #region Methods

    public override void OnBoundsChanged(EventArgs e)
    {
        base.OnBoundsChanged(e);
        if (this.Core != null) 
        {
            comboBoxRectangle = new Rectangle(InnerBounds.Right - 18, InnerBounds.Y, 17, InnerBounds.Height);
            // Read-only properties and multi-object selections get a disabled button.
            if (Property == null || Property.IsReadOnly || Property.ReflectedObjects.Length > 1)
            {
                comboBoxState = ComboBoxState.Disabled;
            }
        }
    }

    protected override void DrawValueContent(PaintEventArgs e)
    {
        base.DrawValueContent(e);

        // This is re-checked on every paint, so a Hot or Normal state set by the mouse handlers is
        // turned back into Disabled before drawing whenever the conditions still hold.
        if (Property == null || Property.ReflectedObjects == null || Property.IsReadOnly || Property.ReflectedObjects.Length > 1)
        {
            comboBoxState = ComboBoxState.Disabled;
        }

        comboBoxRectangle = new Rectangle(InnerBounds.Right - 18, InnerBounds.Y, 17, InnerBounds.Height);
        ComboBoxRenderer.DrawDropDownButton(e.Graphics, comboBoxRectangle, comboBoxState);
    }

    protected override void OnKeyDownInternal(KeyEventArgs e)
    {
        base.OnKeyDownInternal(e);

        // Runs after the StringView key handling. Text-convertible, non-enum values open an editor
        // on most keys. Up, Down and Ctrl-only chords are left for navigation.
        if (Property.TypeConverter.CanConvertFrom(typeof(string)) && !Property.IsEnum)
        {
            if (e.KeyCode == Keys.Return && e.Modifiers == Keys.Alt)
            {
                if (CreateEditorControl(true, true))
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyCode != Keys.Down && e.KeyCode != Keys.Up && e.Modifiers != Keys.Control && CreateEditorControl(false, true))
            {
                e.Handled = true;
            }
        }
        else if (e.KeyCode == Keys.Return && e.Modifiers == Keys.Alt || e.KeyCode == Keys.Down && e.Modifiers == Keys.Alt)
        {
            if (CreateEditorControl(true, true))
            {
                e.Handled = true;
            }
        }
    }

    protected override void OnMouseDownInternal(MouseEventArgs e)
    {
        // The empty check guards against clicks that arrive before the rectangle has been laid
        // out. This override does not call the base, so the editor-forwarding in NumericBaseView
        // is skipped.
        var isComboBox = comboBoxRectangle != Rectangle.Empty && comboBoxRectangle.Contains(e.X, e.Y);
        this.CreateEditorControl(isComboBox, true);
    }

    protected override void OnMouseLeaveInternal(EventArgs e)
    {
        comboBoxState = ComboBoxState.Normal;
    }

    protected override void OnMouseMoveInternal(MouseEventArgs e)
    {
        if (comboBoxRectangle.Contains(e.X, e.Y))
        {
            comboBoxState = e.Button == MouseButtons.Left ? ComboBoxState.Pressed : ComboBoxState.Hot;
        }
    }

    #endregion Methods
}
