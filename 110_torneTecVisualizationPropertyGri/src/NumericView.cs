/*
 * Numeric view that draws an integer spin button at the right of the value area and routes mouse
 * movement, leave and double-click events to it. The button is created once, with this view as its
 * IParentWindow. It gets its rectangle only while painting, and only when visibility rules allow
 * it. Mouse presses first create the editor and then fall through to the base forwarding into that
 * editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Visualization.Common;
using torneTec.Visualization.SpinButton;

namespace torneTec.Visualization.PropertyGrid;

internal class NumericView : NumericBaseView
{
    #region Fields

    /// <summary>
    /// Remembers whether the pointer was over the spin button, so that moving off it sends exactly
    /// one OnMouseLeave.
    /// </summary>
    private bool spinButtonEntered;

    #endregion Fields

    #region Constructors

    public NumericView(ElementViewContext context) : base(context)
    {
        this.SpinButton = new IntegerSpinButton(new Rectangle(), this);
    }

    #endregion Constructors


    #region Properties

    internal bool IsSpinbuttonDisabled => Property.IsReadOnly || Property.IsValueUndefined;

    internal bool IsSpinbuttonVisible
    {
        get
        {
            var result = false;
            if (SpinButton != null && Property != null)
            {
                // Floating-point types (including nullable ones) show the button only with a
                // defined value and defined increment info. Every other type depends on HasSet
                // alone.
                if (Property.PropertyType == typeof(double) ||Property.PropertyType == typeof(float) || Property.PropertyType == typeof(float?) || Property.PropertyType == typeof(double?))
                {
                    if (Property.Value != null && !Property.IsValueUndefined && Property.IncrementInfo != null && !Property.IncrementInfo.IsUndefined)
                    {
                        result = Property.HasSet;
                    }
                }
                else
                {
                    result = Property.HasSet;
                }
            }

            return result;
        }
    }

    internal IntegerSpinButton SpinButton { get; }

    #endregion Properties


    #region Methods

    public override void OnMouseDoubleClick(MouseEventArgs e)
    {
        base.OnMouseDoubleClick(e);
        // The button's Rect is only set during painting, so before the first paint it is empty and
        // no double-click reaches it.
        if (SpinButton.Rect.Contains(e.Location))
        {
            SpinButton.OnMouseDoubleClick(e);
        }
    }

    protected override void DrawValueContent(PaintEventArgs e)
    {
        base.DrawValueContent(e);

        if (IsSpinbuttonVisible)
        {
            this.SpinButton.SetDisabled(IsSpinbuttonDisabled);
            // This is a fixed 17x16 area at the right edge, recomputed each paint so that it
            // follows bounds changes.
            SpinButton.Rect = new Rectangle(InnerBounds.Right - 18, InnerBounds.Y, 17, 16);
            SpinButton.Draw(e);
        }
    }


    protected override void OnMouseDownInternal(MouseEventArgs e)
    {
        // The editor is created before the base call, so the base forwarding can find it in
        // EditControl and pass on the click.
        CreateEditorControl(false, false);
        base.OnMouseDownInternal(e);
    }

    protected override void OnMouseLeaveInternal(EventArgs e)
    {
        if (SpinButton != null)
        {
            spinButtonEntered = false;
            SpinButton.OnMouseLeave(e);
        }
    }

    protected override void OnMouseMoveInternal(MouseEventArgs e)
    {
        if (SpinButton.Rect.Contains(e.Location))
        {
            SpinButton.OnMouseMove(e);
            spinButtonEntered = true;
        }
        else
        {
            if (SpinButton != null)
            {
                if (spinButtonEntered)
                {
                    spinButtonEntered = false;
                    SpinButton.OnMouseLeave(e);
                }
            }
        }
    }

    #endregion Methods
}
