/*
 * Multiline text view that greys its text when the property is deactivated or has no value set,
 * otherwise using the base color.
 */
#region Using Directives

using System.Drawing;

#endregion

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Provide an multiline text editor using the <see cref="UITypeEditorView"/>.
  /// </summary>
  internal class MultiLineStringUITypeEditorView : UITypeEditorView
  {
    public MultiLineStringUITypeEditorView(ElementViewContext context)
      : base(context)
    { }

    public override Color ForegroundColor
    {
      get
      {
        PropertyContainer container = Property;
        // A null property falls back to the base color.
        if (container != null)
        {
          if (container.IsDeactivated || !container.HasSet)
          {
            return SystemColors.GrayText;
          }
        }
        return base.ForegroundColor;
      }
    }
  }
}
