/*
 * Hosts a caller-supplied IGridCellContentProvider inside a grid cell, delegating drawing,
 * keyboard and mouse input and resizing to it while exposing the cell's bounds, font, background
 * color and edit control back through IPropertyGridCell. The constructor links the provider to the
 * grid core and to this view, and notifies it of the property holder at once when the value is
 * accessible; otherwise that notification waits for the first paint. Mouse down and up coordinates
 * are shifted by the core's scroll-to-selection offset before reaching the provider.
 */
#region Using Directives

using torneTec.Visualization.PropertyGrid.Properties;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion

namespace torneTec.Visualization.PropertyGrid
{
  internal class CustomView : ValueElementView, IPropertyGridCell
  {
    #region Constructor

    public CustomView(ElementViewContext context, IGridCellContentProvider ownerDrawCell)
      : base(context)
    {
      if (context != null)
      {
        CustomCell = ownerDrawCell;
        if (CustomCell != null)
        {
          CustomCell.ParentControl = context.Core;
          CustomCell.Cell = this;
        }

        if (Property != null && Property.IsValueAccessible)
        {
          if (CustomCell != null)
          {
            CustomCell.OnPropertyHolderChange();
          }
          // The flag keeps DrawValueContent from notifying the provider a second time.
          PropertyContainerInitialized = true;
        }
      }
    }
    #endregion

    #region Properties

    public bool Capture
    {
      // Getting compares against the element the core has captured; setting true captures this
      // view, and setting false clears the capture whichever element holds it.
      get
      {
        return (Core.CapturedElement == this);
      }
      set
      {
        Core.CapturedElement = value ? this : null;
      }
    }

    public IGridCellContentProvider CustomCell { get; set; }

    public override bool NeedEditControl
    {
      get
      {
        // Inline editing is needed only when a provider exists and asks for it.
        var customCell = CustomCell;
        return customCell != null && customCell.NeedEditControl;
      }
    }

    public override bool IsReadOnly
    {
      // Read-only status comes from deactivation or a read-only parent value type, not from the
      // property's own IsReadOnly.
      get { return Property.IsDeactivated || Property.IsParentValueTypeReadyOnly; }
    }
    #endregion

    #region IPropertyGridCell Member

    Color IPropertyGridCell.BackgroundColor
    {
      get { return BackgroundColor; }
    }

    Control IPropertyGridCell.EditControl
    {
      get
      {
        // A CustomEditor is replaced by the control it wraps; a provider that is not a Control
        // yields null.
        Control control = EditControl;
        CustomEditor uiTypeEditor = EditControl as CustomEditor;
        if (uiTypeEditor != null)
        {
          control = uiTypeEditor.ControlProvider as Control;
        }
        return control;
      }
    }

    Font IPropertyGridCell.Font
    {
      get { return TextFont; }
    }

    int IPropertyGridCell.VerticalScrollOffset
    {
      // The cell always reports a vertical scroll offset of zero.
      get { return 0; }
    }

    Rectangle IPropertyGridCell.Bounds
    {
      get { return InnerBounds; }
    }
    #endregion

    #region Preoirty
    private bool PropertyContainerInitialized { get; set; }

    #endregion

    #region Methods
    public override void Dispose()
    {
      // Disposes the provider only when it implements IDisposable, then disposes the base view.
      var dispoableCell = CustomCell as IDisposable;
      if (dispoableCell != null)
      {
        dispoableCell.Dispose();
      }

      base.Dispose();
    }

    public override void OnMouseClick(MouseEventArgs e)
    {
      if (CustomCell != null && Property != null && Property.IsValueAccessible)
      {
        CustomCell.OnMouseClick(this, e);
      }
    }

    public override void OnBoundsChanged(EventArgs e)
    {
      base.OnBoundsChanged(e);
      if (CustomCell != null)
      {
        // Lets the provider re-lay itself out after the base has updated the bounds.
        CustomCell.OnSizeChanged();
      }
    }

    public override bool Search(string searchPhrase)
    {
      string value = Property.ValueAsString;
      // Value text equal to the value's full type name counts as having no readable text, so such
      // cells never match; a null value with null text also returns false.
      if (value == Property.Value?.GetType().FullName)
      {
        //do not search system types
        return false;
      }
      return value.ToLower().Contains(searchPhrase.ToLower());
    }

    public override bool Search(string searchPattern, bool withRegularExpressions)
    {
      string value = Property.ValueAsString;
      if (value == Property.Value?.GetType().FullName)
      {
        //do not search system types
        return false;
      }
      if (!withRegularExpressions)
      {
        return Search(searchPattern);
      }
      // An invalid pattern makes the Regex constructor throw to the caller.
      var regex = new Regex(searchPattern);
      return regex.IsMatch(value);

    }

    protected override void DrawValueContent(PaintEventArgs e)
    {
      if (CustomCell != null)
      {
        // Deferred notification for views built while the value was not accessible.
        if (!PropertyContainerInitialized)
        {
          CustomCell.OnPropertyHolderChange();
          PropertyContainerInitialized = true;
        }
        CustomCell.Draw(e);
      }
    }

    protected override void OnKeyDownInternal(KeyEventArgs keyEventArgs)
    {
      // Key events are forwarded without a null check, so keyboard input requires a provider to be
      // set.
      CustomCell.OnKeyDown(keyEventArgs);
    }

    protected override void OnKeyPressInternal(KeyPressEventArgs e)
    {
      // Key presses reach only providers implementing IGridCellContentProvider2.
      var cell2 = CustomCell as IGridCellContentProvider2;
      if (cell2 != null)
      {
        cell2.OnKeyPress(e);
      }
    }

    protected override void OnKeyUpInternal(KeyEventArgs keyEventArgs)
    {
      CustomCell.OnKeyUp(keyEventArgs);
    }

    protected override void OnMouseDownInternal(MouseEventArgs mouseEventArgs)
    {
      if (Property != null && Property.IsValueAccessible)
      {
        if (Core.ScrollToSelectionOffsetX != 0 || Core.ScrollToSelectionOffsetY != 0)
        {
          // Example: an offset of (10, 0) turns a click at X=50 into X=40 for the provider.
          int offsetX = -1 * Core.ScrollToSelectionOffsetX;
          int offsetY = -1 * Core.ScrollToSelectionOffsetY;
          mouseEventArgs = new MouseEventArgs(mouseEventArgs.Button, mouseEventArgs.Clicks, mouseEventArgs.X + offsetX, mouseEventArgs.Y + offsetY, mouseEventArgs.Delta);
        }
        CustomCell.OnMouseDown(mouseEventArgs);
      }
    }

    protected override void OnMouseEnterInternal(EventArgs eventArgs)
    {
      if (Property != null && Property.IsValueAccessible)
      {
        CustomCell.OnMouseEnter(eventArgs);
      }
    }

    protected override void OnMouseLeaveInternal(EventArgs eventArgs)
    {
      if (Property != null && Property.IsValueAccessible)
      {
        CustomCell.OnMouseLeave(eventArgs);
      }
    }

    protected override void OnMouseMoveInternal(MouseEventArgs mouseEventArgs)
    {
      if (Property != null && Property.IsValueAccessible)
      {
        CustomCell.OnMouseMove(mouseEventArgs);
      }
    }

    protected override void OnMouseUpInternal(MouseEventArgs mouseEventArgs)
    {
      if (Property != null && Property.IsValueAccessible)
      {
        if (Core.ScrollToSelectionOffsetX != 0 || Core.ScrollToSelectionOffsetY != 0)
        {
          int offsetX = -1 * Core.ScrollToSelectionOffsetX;
          int offsetY = -1 * Core.ScrollToSelectionOffsetY;
          mouseEventArgs = new MouseEventArgs(mouseEventArgs.Button, mouseEventArgs.Clicks, mouseEventArgs.X + offsetX, mouseEventArgs.Y + offsetY, mouseEventArgs.Delta);
        }
        CustomCell.OnMouseUp(mouseEventArgs);
      }
    }

    #endregion
  }
}
