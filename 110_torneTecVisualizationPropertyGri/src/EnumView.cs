/*
 * Shows an enum or other value as text, optionally preceded by an image, with a combo drop-down
 * arrow, and creates the editor control on click or key. Display text comes from an EnumCollector
 * when the property is an enum and from ToString otherwise. A tooltip with the full text is
 * enabled whenever the measured text is wider than an estimated text area; that check reruns when
 * the bounds or the value change.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Provides a property view for <see cref="System.Enum"/>.
  /// </summary>
  internal class EnumView : ValueElementView
  {
    #region Members

    /// <summary>
    /// Null when the property is not an enum; DisplayString then falls back to ToString.
    /// </summary>
    private readonly EnumCollector enumCollector;

    #endregion

    #region Consructor
    public EnumView(ElementViewContext context)
      : base(context)
    {
      if (context != null && context.Property != null && context.Property.PropertyType != null && context.Property.IsEnum)
      {
        enumCollector = new EnumCollector(context.Property);
      }
    }
    #endregion

    #region Properties

    public override bool NeedEditControl
    {
      get { return true; }
    }

    private string DisplayString
    {
      get
      {
        var valueString = string.Empty;
        var value = Property.Value;
        // A null value gives an empty string, which suppresses text drawing and the tooltip.
        if (value != null) //probably a struct, bitflags or simply an enum
        {
          if (enumCollector != null)
          {
            valueString = enumCollector.GetDisplayStringByValue(value);
          }
          else
          {
            valueString = value.ToString();
          }
        }
        return valueString;
      }
    }

    private bool IsTooltipVisible { get; set; }

    #endregion

    #region Methods

    public override bool Search(string searchPhrase)
    {
      return DisplayString.ToLower().Contains(searchPhrase.ToLower());
    }

    public override bool Search(string searchPattern, bool withRegularExpressions)
    {
      if (!withRegularExpressions)
      {
        return Search(searchPattern);
      }
      var regex = new Regex(searchPattern);
      return regex.IsMatch(DisplayString);
    }

    public override void UpdateBounds(Point location, Size proposedSize)
    {
      base.UpdateBounds(location, proposedSize);
      UpdateToolTipVisibility();
    }

    protected override void DrawValueContent(PaintEventArgs e)
    {
      var value = Property.Value;
      //Drop down button rectangle
      Rectangle tRectangle = InnerBounds;
      // Arrow area is 17 pixels wide, one pixel in from the right edge; e.g. X=0, Width=200 gives
      // X=182.
      tRectangle.X += tRectangle.Width - 18;
      tRectangle.Width = 17;

      //Draw string
      var valueString = DisplayString;
      if (valueString != string.Empty)
      {
        var valueRectangle = InnerBounds;
        valueRectangle.Width -= tRectangle.Width;

        if (Property.ImageAttribute != null || Property.UITypeEditorPaintSupported)
        {
          // Created rectangle-related to row height, otherwise images will affect the size of the drop down button.
          var rec = InnerBounds;
          //Draw image 
          Rectangle imageRectangle = DrawImage(value, e.Graphics, rec);
          // Text is shifted past the drawn image plus a 4-pixel gap; an empty rectangle means no
          // image was drawn.
          if (imageRectangle != Rectangle.Empty)
          {
            valueRectangle.X = imageRectangle.Right + 4;
            valueRectangle.Width -= imageRectangle.Width + 4;
          }
        }

        DrawString(e, valueString, valueRectangle);
      }

      if (Property.HasSet)
      {
        // The arrow is drawn only when the property has a value set, and drawn disabled when
        // read-only.
        Renderer.DrawFlatComboDropDown(e.Graphics, InnerBounds, !Property.IsReadOnly);
      }
    }

    /// <summary>
    /// Estimates the text area without drawing, assuming a square image as wide as the row is high.
    /// Example: InnerBounds Width=200, Height=20 gives Width 183, or with an image X+24 and Width
    /// 159.
    /// </summary>
    private Rectangle GetSloppyStringValueBounds()
    {
      var valueRectangle = InnerBounds;
      valueRectangle.Width -= 17;
      if (Property.ImageAttribute != null || Property.UITypeEditorPaintSupported)
      {
        int h = InnerBounds.Height;
        valueRectangle.X += h + 4;
        valueRectangle.Width -= h + 4;
      }
      return valueRectangle;
    }

    protected override void OnKeyDownInternal(KeyEventArgs keyEventArgs)
    {
      if (keyEventArgs.KeyCode == Keys.Return || keyEventArgs.KeyCode == Keys.Space || (keyEventArgs.KeyCode == Keys.Down && keyEventArgs.Modifiers == Keys.Alt))
      {
        // The key is marked handled only when an editor control was actually created; Alt must be
        // the only modifier.
        if (CreateEditorControl(true, true))
        {
          keyEventArgs.Handled = true;
        }
      }
    }

    protected override void OnMouseDownInternal(MouseEventArgs mouseEventArgs)
    {
      // Creates the editor before passing the click to the base handler.
      CreateEditorControl(true, true);
      base.OnMouseDownInternal(mouseEventArgs);
    }

    internal override ToolTipInfo GetToolTip(Point location)
    {
      var toolTipInfo = base.GetToolTip(location);
      // A tooltip from the base view takes precedence; the full text is shown below the cell only
      // when it was judged too wide.
      if (toolTipInfo.IsEmpty && IsTooltipVisible)
      {
        var info = new ToolTipInfo
        {
          Text = DisplayString,
          ToolTipIcon = ToolTipIcon.None,
          Location = new Point(Bounds.X, Bounds.Bottom)
        };
        toolTipInfo = info;
      }

      return toolTipInfo;
    }

    internal override void OnPropertyValueChanged(object sender, EventArgs eventArgs)
    {
      base.OnPropertyValueChanged(sender, eventArgs);
      UpdateToolTipVisibility();
    }

    private void UpdateToolTipVisibility()
    {
      IsTooltipVisible = false;
      var valueString = DisplayString;
      if (!string.IsNullOrEmpty(valueString) && Core != null)
      {
        Size stringSize = Core.MeasureString(valueString, TextFont);
        // Example: an estimated width of 159 and a measured text width of 170 enable the tooltip.
        if (GetSloppyStringValueBounds().Width < stringSize.Width)
        {
          IsTooltipVisible = true;
        }
      }
    }

    #endregion
  }
}
