/*
 * Renders a numeric property value as text for a property-grid row, in decimal, binary or
 * hexadecimal, and then applies the property's own format string and unit suffix. The constructor
 * reads the display format, the unit and the value's type code once. GetFormattedText combines
 * these on every call, and the Search overloads match against its result. The class also
 * implements IParentWindow by forwarding capture, cursor and invalidation to the Core control.
 * Mouse presses are passed to an open numeric editor, shifted into that editor's coordinates.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using torneTec.Visualization.Common;
namespace torneTec.Visualization.PropertyGrid;

internal abstract class NumericBaseView : StringView, IParentWindow
{
    /// <summary>
    /// Taken from the property's DisplayFormatAttribute. It stays Decimal when there is no
    /// attribute or no property.
    /// </summary>
    private readonly DisplayFormat customDisplayFormat;

    /// <summary>
    /// Captured once, from the value present at construction. If that value is null or not
    /// IConvertible, it stays Int32, so the binary branch below treats the value as an int.
    /// </summary>
    private readonly TypeCode typeCode;

    /// <summary>
    /// Appended after one space by GetFormattedText. When empty, nothing is appended.
    /// </summary>
    private readonly string unitString;

    #region Construction

    protected NumericBaseView(ElementViewContext context) : base(context)
    {
        customDisplayFormat = DisplayFormat.Decimal;
        typeCode = TypeCode.Int32;
        unitString = string.Empty;

        // With no context or property, the defaults above remain: Decimal, Int32 and no unit.
        if (context?.Property != null)
        {
            var attribute = context.Property.Attributes[typeof(DisplayFormatAttribute)] as DisplayFormatAttribute;
            this.customDisplayFormat = attribute != null ? attribute.Format : DisplayFormat.Decimal;
            this.unitString = context.Property.UnitString;

            if (context.Property.Value is IConvertible type)
            {
                typeCode = type.GetTypeCode();
            }
        }
    }

    #endregion
    #region IParentWindow

    /// <summary>
    /// These explicit interface members simply forward to the Core control, so that anything
    /// holding this view as an IParentWindow (such as a spin button) drives the hosting control.
    /// </summary>
    bool IParentWindow.Capture
    {
        get => Core.Capture;
        set => Core.Capture = value;
    }

    Cursor IParentWindow.Cursor
    {
        get => Core.Cursor;
        set => Core.Cursor = value;
    }

    Control IParentWindow.Parent => Core;
    void IParentWindow.Invalidate(Rectangle rect) => Core.Invalidate(rect);
    #endregion
    #region Protected methods

    /// <summary>
    /// Builds the base text from the display format, then lets a non-empty Property.StringFormat
    /// replace it completely, and finally appends the unit. For example, the value 42 with unit
    /// "ms" and no format string gives "42 ms". A null value with no format string yields just the
    /// unit, or an empty string.
    /// </summary>
    protected override string GetFormattedText()
    { 
        string buffer = string.Empty;

        if (Property.Value != null)
        {
            try
            {
                switch (customDisplayFormat)
                {
                    // Most types go through their hex text first, so negative signed values come
                    // out as their two's-complement bit pattern of the type's width.
                    case DisplayFormat.Binary:
                        switch (typeCode)
                        {
                            case TypeCode.Byte:
                            case TypeCode.UInt16:
                            case TypeCode.UInt32:
                            case TypeCode.UInt64:
                                buffer = NumericIntegerEditorBase.ConvertUIntToBinaryString(ulong.Parse(string.Format("{0:X}", Property.Value), NumberStyles.AllowHexSpecifier));
                                break;
                            case TypeCode.SByte:
                                // Example: sbyte -1 formats as "FF", which parses to byte 255, so
                                // all eight bits are shown set.
                                buffer = NumericIntegerEditorBase.ConvertUIntToBinaryString(byte.Parse(string.Format("{0:X}", Property.Value), NumberStyles.AllowHexSpecifier));
                                break;
                            case TypeCode.Int16:
                                // Example: short -1 formats as "FFFF", which parses to ushort
                                // 65535, giving sixteen set bits.
                                buffer = NumericIntegerEditorBase.ConvertUIntToBinaryString(ushort.Parse(string.Format("{0:X}", Property.Value), NumberStyles.AllowHexSpecifier));
                                break;
                            case TypeCode.Int32:
                                // Convert.ToString with base 2 already emits two's complement for
                                // negatives, so -1 gives 32 ones. The unboxing cast requires the
                                // boxed value to still be an int. Any exception falls back to
                                // ToString.
                                buffer = Convert.ToString((int)Property.Value, 2);
                                break;
                            case TypeCode.Int64:
                                buffer = NumericIntegerEditorBase.ConvertUIntToBinaryString(ulong.Parse(string.Format("{0:X}", Property.Value), NumberStyles.AllowHexSpecifier));
                                break;
                        }

                        break;

                    case DisplayFormat.Hexadecimal:

                        // X2 sets a minimum of two digits: 10 gives "0x0A" and 4096 gives
                        // "0x1000". Non-integral values make the X specifier throw, which lands in
                        // the catch and uses ToString.
                        buffer = string.Format("0x{0:X2}", Property.Value);
                        break;

                    default:
                        buffer = base.GetFormattedText();
                        break;
                }
            }
            catch
            {
                buffer = Property.Value.ToString();
            }
        }
        // The custom format string overrides the binary, hex or decimal text computed above. If
        // formatting throws, the plain ToString of the value is used instead.
        if (!string.IsNullOrEmpty(Property.StringFormat))
        {
            try
            {
                buffer = string.Format(Property.StringFormat, Property.Value);
            }
            catch
            {
                buffer = Property.Value?.ToString() ?? string.Empty;
            }
        }
        if (!string.IsNullOrEmpty(unitString))
        {
            return buffer + " " + unitString;
        }

        return buffer;
    }

    protected override void OnMouseDownInternal(System.Windows.Forms.MouseEventArgs e)
    {
        
        if (EditControl != null)
        {
            // Converts the view-relative click into the editor's own coordinates. For example, a
            // click at (120, 5) with the editor at X=100, Y=2 becomes (20, 3).
            var mouseX = e.Location.X - EditControl.Bounds.X;
            var mouseY = e.Location.Y - EditControl.Bounds.Y;
            // This is an exact type match, so NumericEditor subclasses skip this branch. They are
            // only forwarded if they also derive from NumericIntegerEditorBase.
            if (EditControl.GetType() == typeof(NumericEditor))
            {
                ((NumericEditor)EditControl).MouseIsDown(new System.Windows.Forms.MouseEventArgs(e.Button, e.Clicks, mouseX, mouseY, e.Delta));
            }
            else
            {
                if (EditControl is NumericIntegerEditorBase editor)
                {
                    editor.MouseIsDown(new System.Windows.Forms.MouseEventArgs(e.Button, e.Clicks, mouseX, mouseY, e.Delta));
                }
            }
        }
    }

    public override bool Search(string searchPhrase)
    {
        // A case-insensitive substring test on the fully formatted text, so the unit suffix and
        // binary or hex digits are searchable too.
        return GetFormattedText().ToLower().Contains(searchPhrase.ToLower());
    }

    public override bool Search(string searchPattern, bool withRegularExpressions)
    {
        if (!withRegularExpressions)
        {
            return this.Search(searchPattern);
        }

        // This match is case-sensitive, and the pattern is compiled on each call. An invalid
        // pattern makes the Regex constructor throw ArgumentException.
        var regEx = new System.Text.RegularExpressions.Regex(searchPattern);

        return regEx.IsMatch(GetFormattedText());

    }
    #endregion
}
