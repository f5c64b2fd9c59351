/*
 * Shows a Font property as its name and size, rendered in the font's own family and style, and
 * edits it through a drop-down font selector. With a UseGlobalSettingsAttribute the selector is
 * wrapped in a control with a global-settings checkbox, and while global settings are on for any
 * selected object the selector's changes are not written to the property. Otherwise the selected
 * font is written back as the selection changes and again after Core.DropDownControl returns.
 */
#region Using Directives

using torneTec.Visualization.PropertyGrid.HelperClass;
using torneTec.Visualization.PropertyGrid.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Provides a property view for a <see cref="System.Drawing.Font"/>.
  /// </summary>
  internal class FontView : ValueElementView
  {
    #region Consructor
    public FontView(ElementViewContext context)
      : base(context)
    {
    }
    #endregion

    #region Properties

    public override bool NeedEditControl
    {
      get { return false; }
    }

    private bool IsGlobalSettingsEnabled
    {
      get
      {
        bool useGlobalSettingsMode = false;
        if (UseGlobalFontAttribute != null)
        {
          // True when any reflected object has global settings enabled; with no attribute it is
          // false. The setter writes to every object and requires the attribute.
          useGlobalSettingsMode = Property.ReflectedObjects.Any(obj => UseGlobalFontAttribute.GetGlobalSettingsEnabled(obj));
        }
        return useGlobalSettingsMode;
      }
      set
      {
        foreach (var obj in Property.ReflectedObjects)
        {
          UseGlobalFontAttribute.SetGlobalSettingsEnabled(obj, value);
        }
      }
    }

    private UseGlobalSettingsAttribute UseGlobalFontAttribute
    {
      get { return Property.Attributes.Cast<Attribute>().FirstOrDefault(a => a is UseGlobalSettingsAttribute) as UseGlobalSettingsAttribute; }
    }

    private string FontText
    {
      get
      {
        var font = Property.Value as Font;
        if (font == null)
        {
          return string.Empty;
        }
        else
        {
          // Example: Arial at 9 points gives "Arial, 9"; the size is formatted with the current
          // culture.
          return string.Format(@"{0}, {1}", font.Name, font.Size);
        }
      }
    }
    #endregion
    #region Methods

    protected override void DrawValueContent(PaintEventArgs e)
    {
      //Drop down button rectangle

      Rectangle rectangle = Renderer.DrawFlatComboDropDown(e.Graphics, InnerBounds, !Property.IsReadOnly);
      //draw font
      Font font = Property.Value as Font;
      using (var brush = new SolidBrush(ForegroundColor))
      {
        if (font != null)
        {
          // The temporary font keeps the value's family and style but takes the grid's text size,
          // and is disposed after drawing.
          using (var f = new Font(font.FontFamily, TextFont.Size, font.Style))
          {
            e.Graphics.DrawString(FontText, f, brush, rectangle, StringFormat);
          }
        }
        else
        {
          // A null or non-Font value shows the resource's no-value text.
          e.Graphics.DrawString(Resources.NoValueString, TextFont, brush, rectangle, StringFormat);
        }
      }
    }

    protected override void OnKeyUpInternal(KeyEventArgs keyEventArgs)
    {
      if (keyEventArgs.KeyCode == Keys.Return || (keyEventArgs.KeyCode.HasFlag(Keys.Down) && keyEventArgs.Modifiers.HasFlag(Keys.Alt)))
      {
        ShowFontDropDown();
        keyEventArgs.Handled = true;
      }
    }

    protected override void OnMouseDownInternal(MouseEventArgs mouseEventArgs)
    {
      // Mouse down requires an accessible, writable value.
      if (Property.IsValueAccessible && !Property.IsReadOnly)
      {
        ShowFontDropDown();
      }
    }

    private void ShowFontDropDown()
    {
      if (!Property.IsReadOnly)
      {
        Control control;
        FontSelector fontSelector;
        if (UseGlobalFontAttribute != null)
        {
          var newFontSelector = new FontSelectorGlobalSettingsSupport();
          fontSelector = newFontSelector.FontSelector;
          control = newFontSelector;
          newFontSelector.GlobalSettingsEnabled = IsGlobalSettingsEnabled;
          newFontSelector.GlobalSettingsCheckedChanged += (sender, e) =>
          {
            var newFontSelector2 = (FontSelectorGlobalSettingsSupport)sender;
            // Toggling the checkbox writes the flag to all objects, marks the value outdated and
            // reloads the selector from the property.
            IsGlobalSettingsEnabled = newFontSelector2.GlobalSettingsEnabled;
            Property.IsValueOutdated = true;
            newFontSelector2.FontSelector.SelectedFont = Property.Value as Font;


          };

        }
        else
        {
          fontSelector = new FontSelector();
          control = fontSelector;
        }

        // The initial font is set before the change handler is attached, so it is not written
        // back.
        fontSelector.SelectedFont = Property.Value as Font;
        fontSelector.FontAccepted += (sender, e) => { Core.CloseDropDown(); };
        fontSelector.SelectedFontChanged += (sender, e) =>
        {
          // Changes are written only while global settings are off and a font is selected; the
          // grid repaints either way.
          if (!IsGlobalSettingsEnabled)
          {
            Font fSelected = ((FontSelector)sender).SelectedFont;
            if (fSelected != null)
            {
              Property.Value = fSelected;
            }
          }
          Core.Invalidate();
        };

        this.Core.DropDownControl(control);
        // After DropDownControl returns, the selector's current font is written again under the
        // same conditions as the change handler.
        if (!IsGlobalSettingsEnabled)
        {
          Font fSelected = fontSelector.SelectedFont;
          if (fSelected != null)
          {
            Property.Value = fSelected;
          }
        }
      }
    }

    public override bool Search(string searchPhrase)
    {
      return FontText.ToLower().Contains(searchPhrase.ToLower());
    }

    public override bool Search(string searchPattern, bool withRegularExpressions)
    {
      if (!withRegularExpressions)
      {
        return Search(searchPattern);
      }
      var regex = new Regex(searchPattern);
      return regex.IsMatch(FontText);
    }

    #endregion

  }
}
