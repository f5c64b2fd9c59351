/*
 * Displays a Color property as a swatch plus hex text and edits it through a drop-down color
 * picker. The constructor installs a ColorComparer on the property. Painting, search and the
 * picker all read the value from Property and consult its attributes, which may add gradient
 * stops, allow an alpha channel or offer a global-settings toggle. Mouse down or pressing Return
 * or Alt+Down opens the picker via Core.DropDownControl, and the picker's change events write back
 * through SetColorFromColorSelector. With several selected objects, gradient stops count only if
 * every object reports the same sequence, and the global-settings state becomes indeterminate when
 * the objects disagree.
 */
#region Using Directives

using torneTec.Visualization.PropertyGrid.HelperClass;
using torneTec.Visualization.PropertyGrid.Properties;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion


namespace torneTec.Visualization.PropertyGrid
{
  internal class ColorView : ValueElementView
  {
    #region Members

    private const TextFormatFlags TextFormat = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.PathEllipsis;

    #endregion

    #region Constructor, Destructor

    public ColorView(ElementViewContext context)
      : base(context)
    {
      if (context != null && context.Property != null)
      {
        // Replaces the property's comparison with ColorComparer; a null context or property leaves
        // it unchanged.
        context.Property.CustomComparer = new ColorComparer();
      }
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets a value indicating whether the value editor UI is inline activatable.
    /// </summary>
    /// <value><c>true</c> if UI is inline activatable, otherwise <c>false</c>.</value>
    public override bool NeedEditControl
    {
      // Returns false because editing happens in a drop-down opened on mouse down or key up, not
      // in an inline control.
      get { return false; }
    }

    private Tuple<Color, float>[] AdditionalColors
    {
      get
      {
        if (AdditionalColorsAvailable)
        {
          var additionColorsAttribute = AdditionalColorsAttribute;
          if (additionColorsAttribute != null && Property != null && Property.ReflectedObjects != null)
          {
            Tuple<Color, float>[] additionalColors = null;
            // With no reflected objects the result stays null.
            if (Property.ReflectedObjects.Length != 0)
            {
              additionalColors = additionColorsAttribute.GetAdditionalColors(Property.ReflectedObjects[0]);
            }

            for (int i = 1; i < Property.ReflectedObjects.Length; i++)
            {
              if (additionalColors != null)
              {
                var colorsOfObject = additionColorsAttribute.GetAdditionalColors(Property.ReflectedObjects[i]);
                // Example: two objects whose stops are both (Red,0),(Blue,1) keep the first array;
                // if the second object's stops differ or are null, the result becomes null and the
                // loop stops.
                if (colorsOfObject == null || !additionalColors.SequenceEqual(colorsOfObject))
                {
                  additionalColors = null;
                  break;
                }
              }
            }
            return additionalColors;
          }
        }
        return null;
      }
      set
      {
        if (AdditionalColorsAvailable)
        {
          var additionColorsAttribute = AdditionalColorsAttribute;
          if (additionColorsAttribute != null)
          {
            // Writes the same array, possibly null, to every reflected object; requires Property
            // to be non-null.
            foreach (var reflectedObject in Property.ReflectedObjects)
            {
              additionColorsAttribute.SetAdditionalColors(reflectedObject, value);
            }
          }
        }
      }
    }

    private AddionalColorsAttribute AdditionalColorsAttribute
    {
      get
      {
        if (Property != null)
        {
          // Returns the first attribute of that type, or null when none is attached.
          return Property.Attributes.Cast<object>().FirstOrDefault(a => a is AddionalColorsAttribute) as AddionalColorsAttribute;
        }

        return null;
      }
    }

    private bool AdditionalColorsAvailable
    {
      get
      {
        if (Property != null)
        {
          return Property.Attributes.Cast<object>().Any(attribute => attribute is AddionalColorsAttribute);
        }

        return false;
      }
    }

    private bool AlphaChannelSupported
    {
      get
      {
        // Tests whether the attribute list contains an instance equal to a new default
        // AlphaChannelSupportedAttribute.
        return Property.Attributes.Contains(new AlphaChannelSupportedAttribute());
      }
    }

    private CheckState IsGlobalSettingsEnabled
    {
      get
      {
        // Combines the per-object flags: all true gives Checked, all false Unchecked, a mix
        // Indeterminate; no attribute or no reflected objects gives Unchecked.
        if (UseGlobalColorAttribute != null)
        {
          bool isTrue = Property.ReflectedObjects.Any(obj => UseGlobalColorAttribute.GetGlobalSettingsEnabled(obj));
          bool isFalse = Property.ReflectedObjects.Any(obj => !UseGlobalColorAttribute.GetGlobalSettingsEnabled(obj));
          if (isFalse && isTrue)
          {
            return CheckState.Indeterminate;
          }
          if (isFalse)
          {
            return CheckState.Unchecked;
          }
          if (isTrue)
          {
            return CheckState.Checked;
          }
        }
        return CheckState.Unchecked;
      }
      set
      {
        // Indeterminate is ignored, leaving each object's flag as it was.
        switch (value)
        {
          case CheckState.Unchecked:
            foreach (var obj in Property.ReflectedObjects)
            {
              UseGlobalColorAttribute.SetGlobalSettingsEnabled(obj, false);
            }
            break;
          case CheckState.Checked:
            foreach (var obj in Property.ReflectedObjects)
            {
              UseGlobalColorAttribute.SetGlobalSettingsEnabled(obj, true);
            }
            break;
        }
      }
    }

    private UseGlobalSettingsAttribute UseGlobalColorAttribute
    {
      // Requires Property to be non-null; returns null when no UseGlobalSettingsAttribute is
      // attached.
      get { return Property.Attributes.Cast<Attribute>().FirstOrDefault(a => a is UseGlobalSettingsAttribute) as UseGlobalSettingsAttribute; }
    }

    private string ColorText
    {
      get
      {
        if (Property.Value != null)
        {
          Color color = (Color)Property.Value;
          // Text is produced only for at most two gradient stops; with more, the swatch shows a
          // gradient and an empty string is returned.
          if (!AdditionalColorsAvailable || AdditionalColors == null || AdditionalColors.Length <= 2)
          {
            if (!AlphaChannelSupported)
            {
              // Example: R=255, G=128, B=0 gives 0xff8000; with alpha support the alpha byte is
              // prefixed, so A=255 gives 0xffff8000.
              return string.Format("0x{0:x2}{1:x2}{2:x2}", color.R, color.G, color.B);
            }
            else
            {
              return string.Format("0x{0:x2}{1:x2}{2:x2}{3:x2}", color.A, color.R, color.G, color.B);
            }
          }
        }
        return string.Empty;
      }
    }
    #endregion
    #region Methods

    protected override void DrawValueContent(PaintEventArgs paintEventArgs)
    {
      //main rectangle
      Rectangle mainRec = InnerBounds;
      //rectangle for button
      Rectangle innerRec = mainRec;
      innerRec.Inflate(-1, -1);
      // The swatch is a 19-pixel-wide strip inset one pixel from the cell edges.
      innerRec.Width = 19;

      if (!Property.IsReadOnly)
      {
        // When editable, the drop-down arrow is drawn and the remaining content area is returned;
        // the swatch is clipped to it so it does not overlap the arrow.
        mainRec = Renderer.DrawFlatComboDropDown(paintEventArgs.Graphics, InnerBounds, true);
        innerRec = Rectangle.Intersect(innerRec, mainRec);
      }

      // Skips drawing when clipping left no area, e.g. in a very narrow column.
      if (innerRec.Width > 0 && innerRec.Height > 0)
      {
        if (Property.PropertyType == typeof(Color) || Property.PropertyType == typeof(Color?))
        {
          if (Property.IsValueUndefined)
          {
            // An undefined value shows a white swatch with a question mark instead of a color.
            Renderer.DrawColorRectangle(paintEventArgs.Graphics, innerRec, Color.White, false);
            Rectangle textRec = new Rectangle(innerRec.X + 4, innerRec.Y + 1, Bounds.Right - innerRec.X + 4, Bounds.Height);
            using (var brush = new SolidBrush(ForegroundColor))
            {
              paintEventArgs.Graphics.DrawString("?", TextFont, brush, textRec);
            }
          }
          else if (Property.Value != null)
          {
            DrawColorField(paintEventArgs, innerRec);
            // Text starts two pixels right of the swatch; example: mainRec X=0, Width=100 and
            // swatch Right=20 give X=22, Width=78.
            mainRec.Width = mainRec.Width - (innerRec.Right - mainRec.X) - 2;
            mainRec.X = innerRec.Right + 2;
            DrawColorText(paintEventArgs, mainRec);
          }
        }
      }
    }

    protected override void OnKeyUpInternal(KeyEventArgs keyEventArgs)
    {
      // Return, or Down with Alt, opens the picker and marks the key handled so it is not
      // processed further.
      if (keyEventArgs.KeyCode == Keys.Return || (keyEventArgs.KeyCode.HasFlag(Keys.Down) && keyEventArgs.Modifiers.HasFlag(Keys.Alt)))
      {
        ShowColorDialog();
        keyEventArgs.Handled = true;
      }
    }

    protected override void OnMouseDownInternal(MouseEventArgs mouseEventArgs)
    {
      // Opens only when the value can be read; ShowColorDialog further refuses read-only
      // properties.
      if (Property.IsValueAccessible)
      {
        ShowColorDialog();
      }
    }

    private void DrawColorField(PaintEventArgs paintEventArgs, Rectangle rec)
    {
      var value = Property.Value;
      if (value != null)
      {
        if (AdditionalColorsAvailable && AdditionalColors != null && AdditionalColors.Length > 2)
        {
          // With more than two stops the swatch gets a horizontal gradient; the Black start and
          // end colors given to the brush are replaced by the InterpolationColors blend.
          using (LinearGradientBrush brush = new LinearGradientBrush(rec, Color.Black, Color.Black, LinearGradientMode.Horizontal))
          {
            var colors = AdditionalColors.Select(t => t.Item1).ToArray();
            var positions = AdditionalColors.Select(t => t.Item2).ToArray();
            ColorBlend colorBlend = new ColorBlend { Colors = colors, Positions = positions };
            brush.InterpolationColors = colorBlend;
            paintEventArgs.Graphics.FillRectangle(brush, rec);
            paintEventArgs.Graphics.DrawRectangle(Pens.Gray, rec);
          }
        }
        else
        {
          var color = (Color)value;
          if (!AlphaChannelSupported)
          {
            // Without alpha support the swatch is forced opaque so a translucent value still shows
            // its RGB color.
            color = Color.FromArgb(255, color);
          }
          Renderer.DrawColorRectangle(paintEventArgs.Graphics, rec, color, false);
        }
      }
    }

    private void DrawColorText(PaintEventArgs paintEventArgs, Rectangle rec)
    {
      var value = Property.Value;
      if (value != null)
      {
        var color = (Color)value;
        if (!AdditionalColorsAvailable || AdditionalColors == null || AdditionalColors.Length <= 2)
        {

          var colorText = ColorText;
          int width = System.Windows.Forms.TextRenderer.MeasureText(colorText, TextFont).Width;

          // The hex text is drawn only if it fits completely; otherwise it is omitted rather than
          // clipped.
          if (width < rec.Width)
          {
            DrawString(paintEventArgs, colorText, rec);
          }
        }
      }
    }

    private void SetColorFromColorSelector(ColorPicker colorPicker)
    {
      // Writes only when global settings are off for every selected object and a color is
      // selected; otherwise the cell just repaints.
      if (IsGlobalSettingsEnabled == CheckState.Unchecked && colorPicker.SelectedColor != null)
      {
        var colorValue = colorPicker.SelectedColor.Value;
        if (AdditionalColorsAvailable && AdditionalColors != null && AdditionalColors.Length > 2)
        {
          // With a gradient, the property value becomes the first stop's color.
          colorValue = AdditionalColors[0].Item1;
        }
        // Without alpha support, FromArgb with three components yields an opaque color.
        Property.Value = colorPicker.AlphaSupported ?
                                colorValue :
                                Color.FromArgb(colorValue.R, colorValue.G, colorValue.B);

        if (AdditionalColorsAvailable)
        {
          // Two or fewer stops clear the stored gradient; a null list from the picker also stores
          // null.
          if (colorPicker.AdditionalColors != null && colorPicker.AdditionalColors.Length <= 2)
          {
            AdditionalColors = null;
          }
          else
          {
            AdditionalColors = colorPicker.AdditionalColors;
          }
        }
      }
      Invalidate();
    }

    private void ShowColorDialog()
    {
      if (!Property.IsReadOnly)
      {
        ColorPicker colorPicker;
        Control control;
        // With a UseGlobalSettingsAttribute the picker is wrapped in a control carrying a
        // global-settings checkbox, initialized from the combined state.
        if (UseGlobalColorAttribute != null)
        {
          var colorPickerGSS = new ColorPickerGlobalSettingsSupport();
          colorPicker = colorPickerGSS.ColorPicker;
          control = colorPickerGSS;
          colorPickerGSS.GlobalSettingsEnabled = IsGlobalSettingsEnabled;
          colorPickerGSS.GlobalSettingsCheckedChanged += (sender, e) =>
          {
            var colorPickerGS = sender as ColorPickerGlobalSettingsSupport;
            if (colorPickerGS != null)
            {
              // Toggling the checkbox writes the flag to every object, marks the value outdated,
              // then reloads the picker's stops and color from the property.
              IsGlobalSettingsEnabled = colorPickerGS.GlobalSettingsEnabled;
              Property.IsValueOutdated = true;
              if (!Property.IsValueUndefined && Property.Value != null)
              {
                if (AdditionalColorsAvailable)
                {
                  colorPickerGS.ColorPicker.AdditionalColors = AdditionalColors;
                }
                colorPickerGS.ColorPicker.SelectedColor = (Color)Property.Value;
              }
            }
          };

        }
        else
        {
          colorPicker = new ColorPicker();
          control = colorPicker;
        }

        // Alpha and stop settings are applied before the selected color is set.
        colorPicker.AlphaSupported = AlphaChannelSupported;
        colorPicker.AdditionalColorsAvailable = AdditionalColorsAvailable;

        if (colorPicker.AdditionalColorsAvailable)
        {
          colorPicker.AdditionalColors = AdditionalColors;
        }

        if (Property.Value != null)
        {
          Color color = (Color)Property.Value;
          colorPicker.SelectedColor = color;
        }
        // Handlers are attached after the initial SelectedColor assignment, so that assignment
        // does not write back to the property.
        colorPicker.SelectedColorChanged += (sender, e) => { SetColorFromColorSelector(colorPicker); };
        // Accepting a color closes the drop-down hosted by Core.
        colorPicker.ColorAccepted += (sender, e) => { Core.CloseDropDown(); };

        this.Core.DropDownControl(control);
      }
    }

    public override bool Search(string searchPhrase)
    {
      // Case-insensitive substring match on the hex text; with a gradient the text is empty, so
      // only an empty phrase matches.
      return ColorText.ToLower().Contains(searchPhrase.ToLower());
    }

    public override bool Search(string searchPattern, bool withRegularExpressions)
    {
      if (!withRegularExpressions)
      {
        return Search(searchPattern);
      }

      try
      {
        var regex = new Regex(searchPattern);
        return regex.IsMatch(ColorText);
      }
      catch (Exception)
      {
        // Any exception, such as an invalid pattern, falls back to the base class search.
        return base.Search(searchPattern, withRegularExpressions);
      }
    }

    #endregion

  }
}
