/*
 * Value view for properties that are edited in a separate property-grid dialog. It paints a "..."
 * push button at the right edge of the row. It opens the dialog on an Enter key release or on a
 * mouse release over that button, and it tracks hover and pressed states for the button's
 * appearance. The dialog is configured with the single reflected value, or with all values when
 * several objects are selected, and it shares Core's undo stack.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace torneTec.Visualization.PropertyGrid;

internal class PropertyGridDialogView : ValueElementView
{
    #region Constants

    /// <summary>
    /// This is the width of the "..." button in pixels.
    /// </summary>
    private const int Offset = 20;

    #endregion Constants

    #region Fields

    private PushButtonState buttonState = PushButtonState.Normal;

    #endregion Fields

    #region Constructors

    public PropertyGridDialogView(ElementViewContext context)
        : base(context)
    {
    }

    #endregion Constructors


    #region Properties

    /// <summary>
    /// Recomputed on every paint. Before the first paint it is an empty rectangle, so mouse hit
    /// tests miss.
    /// </summary>
    internal Rectangle ButtonBounds { get; private set; }

    #endregion Properties

    #region Methods

    protected override void DrawValueContent(PaintEventArgs e)
    {
        PushButtonState state = buttonState;

        // Deactivated properties, or properties whose parent value is read-only, draw a disabled
        // button without changing the stored hover state.
        if (Property.IsDeactivated || Property.IsParentValueTypeReadyOnly)
        {
            state = PushButtonState.Disabled;
        }

        ButtonBounds = new Rectangle(InnerBounds.Right - Offset, InnerBounds.Y, Offset, InnerBounds.Height);
        ButtonRenderer.DrawButton(e.Graphics, ButtonBounds, "...", TextFont, false, state);
    }

    protected override void OnKeyUpInternal(KeyEventArgs e)
    {
        // This reacts on key release, so the key-down has already passed through the row's own
        // handling.
        if (!Property.IsDeactivated && e.KeyCode == Keys.Return)
        {
            OpenExternalPropertyGrid();
        }
    }
    protected override void OnMouseEnterInternal(EventArgs e)
    {
        buttonState = PushButtonState.Hot;
    }

    protected override void OnMouseLeaveInternal(EventArgs e)
    {
        buttonState = PushButtonState.Normal;
    }

    protected override void OnMouseMoveInternal(MouseEventArgs e)
    {
        buttonState = ButtonBounds.Contains(e.Location) ? PushButtonState.Hot : PushButtonState.Normal;
    }

    protected override void OnMouseUpInternal(MouseEventArgs e)
    {
        if (ButtonBounds.Contains(e.Location))
        {
            if (!Property.IsDeactivated)
            {
                // The Pressed state is set before the dialog opens and reset to Normal afterwards.
                // Invalidate then repaints the button in its normal look.
                buttonState = PushButtonState.Pressed;
                OpenExternalPropertyGrid();
            }

            buttonState = PushButtonState.Normal;
            Invalidate();
        }
    }

    private void OpenExternalPropertyGrid()
    {
        // Without reflected objects there is nothing to configure the dialog with, so no dialog is
        // created.
        if (Property == null || Property.ReflectedObjects == null)
        {
            return;
        }

        // Create new Property grid
        var propertyGrid = (ExternalPropertyGridControl)Core.CreatePropertyGridDialog();
        // Set the object to the Dialog
        if (Property.ReflectedObjects.Length == 1)
        {
            propertyGrid.ConfigureSingleObject(Property.GetSingleValue(0), Core.UndoStack, Property.DisplayName);
        }
        else
        {
            propertyGrid.ConfigureMultipleObjects(Property.Values, Core.UndoStack, Property.DisplayName);
        }
        // Show the Dialog
        propertyGrid.ShowDialog();
    }

    /// <summary>
    /// Both Search overloads always return false, so a dialog row never matches a search.
    /// </summary>
    public override bool Search(string searchPhrase)
    { 
        return false;
    }

    public override bool Search(string searchPattern, bool withRegularExpressions)
    { 
        return false;
    }

    #endregion Methods
}
