using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using AttributesPropertyGrid = torneTec.Visualization.PropertyGrid;

namespace torneTec.Visualization
{
    /// <summary>
    /// Provides a localizable collection of four integer numbers.
    /// For documentation see <see cref="System.Drawing.Rectangle">System.Drawing.Rectangle</see>.
    /// </summary>
    [TypeConverter(typeof(LocalizableRectangleConverter))]
    public struct LocalizableRectangle
    {

        #region Fields

        /// <summary>
        /// This struct holds all state; every property reads or writes this copy, so the wrapper
        /// has value semantics like Rectangle itself.
        /// </summary>
        private Rectangle rectangle;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a new instance of the <see cref="LocalizableRectangle"/> structure.
        /// </summary>
        /// <param name="x">The horizontal position of the rectangle.</param>
        /// <param name="y">The vertical position of the rectangle.</param>
        /// <param name="width">The width of the rectangle.</param>
        /// <param name="height">The height of the rectangle.</param>
        public LocalizableRectangle(int x, int y, int width, int height)
        {
            rectangle = new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="LocalizableRectangle"/> structure.
        /// </summary>
        /// <param name="rect">An instance of the <see cref="Rectangle"/> structure containing the position and size of the rectangle.</param>
        public LocalizableRectangle(Rectangle rect)
        {
            rectangle = rect;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Returns an empty instance of the <see cref="LocalizableRectangle"/> structure.
        /// </summary>
        public static LocalizableRectangle Empty
        {
            get
            {
                // Same as default(LocalizableRectangle): all four values are zero.
                return new LocalizableRectangle();
            }
        }

        /// <summary>
        /// Gets the bottom of the rectangle is in Y-direction.
        /// </summary>
        [Browsable(false)]
        public int Bottom
        {
            get
            {
                // Bottom is Y + Height, for example Y 10 and Height 5 give 15.
                return rectangle.Bottom;
            }
        }

        /// <summary>
        /// Height of the rectangle.
        /// </summary>
        /// <seealso cref="WrappedRectangle"/>
        [AttributesPropertyGrid.LocalizableDisplayName("DISPLAY_NAME_RectangleWrapper_Height", "torneTec.Visualization.PropertyGrid.Properties.Resources", "XGridTypes")]
        [AttributesPropertyGrid.LocalizableDescription("DESCRIPTION_RectangleWrapper_Height", "torneTec.Visualization.PropertyGrid.Properties.Resources", "XGridTypes")]
        [HelpID(503365635)]
        [AttributesPropertyGrid.SortOrder(100)]
        public int Height
        {
            get
            {
                return rectangle.Height;
            }
            set
            {
                // Setting Height on a copy taken from another property changes only that copy,
                // because the wrapper is a struct.
                rectangle.Height = value;
            }

        }

        /// <summary>
        /// Indicates whether this rectangle is empty.
        /// </summary>
        [Browsable(false)]
        public bool IsEmpty
        {
            get
            {
                return rectangle.IsEmpty;
            }
        }

        /// <summary>
        /// Gets the leftmost boundary of the rectangle in X-direction.
        /// </summary>
        [Browsable(false)]
        public int Left
        {
            get
            {
                return rectangle.Left;
            }
        }

        /// <summary>
        /// Gets the rightmost boundary of the rectangle in X-direction.
        /// </summary>
        [Browsable(false)]
        public int Right
        {
            get
            {
                // Right is X + Width, for example X 3 and Width 4 give 7.
                return rectangle.Right;
            }
        }

        /// <summary>
        /// Gets the topmost boundary of the rectangle in Y-direction.
        /// </summary>
        [Browsable(false)]
        public int Top
        {
            get
            {
                return rectangle.Top;
            }
        }

        /// <summary>
        /// Width of the rectangle.
        /// </summary>
        /// <seealso cref="WrappedRectangle"/>
        [AttributesPropertyGrid.LocalizableDisplayName("DISPLAY_NAME_RectangleWrapper_Width", "torneTec.Visualization.PropertyGrid.Properties.Resources", "XGridTypes")]
        [AttributesPropertyGrid.LocalizableDescription("DESCRIPTION_RectangleWrapper_Width", "torneTec.Visualization.PropertyGrid.Properties.Resources", "XGridTypes")]
        [HelpID(503365634)]
        [AttributesPropertyGrid.SortOrder(200)]
        public int Width
        {
            get
            {
                return rectangle.Width;
            }
            set
            {
                rectangle.Width = value;
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets the <referto refid="T:System.Drawing.Rectangle">Rectangle</referto> instance
        /// on which this wrapper class is based on.
        /// </summary>
        [Browsable(false)]
        public Rectangle WrappedRectangle
        {
            get
            {
                return rectangle;
            }
            set
            {
                // Replaces all four values at once; this is the way to hand the value back to code
                // that expects a plain Rectangle.
                rectangle = value;
            }
        }

        /// <summary>
        /// X value of the rectangle.
        /// </summary>
        /// <seealso cref="WrappedRectangle"/>
        [AttributesPropertyGrid.LocalizableDisplayName("DISPLAY_NAME_RectangleWrapper_X", "torneTec.Visualization.PropertyGrid.Properties.Resources", "XGridTypes")]
        [AttributesPropertyGrid.LocalizableDescription("DESCRIPTION_RectangleWrapper_X", "torneTec.Visualization.PropertyGrid.Properties.Resources", "XGridTypes")]
        [HelpID(503365632)]
        [AttributesPropertyGrid.SortOrder(400)]
        public int X
        {
            get
            {
                return rectangle.X;
            }
            set
            {
                rectangle.X = value;
            }
        }

        /// <summary>
        /// Y value of the rectangle.
        /// </summary>
        /// <seealso cref="WrappedRectangle"/>
        [AttributesPropertyGrid.LocalizableDisplayName("DISPLAY_NAME_RectangleWrapper_Y", "torneTec.Visualization.PropertyGrid.Properties.Resources", "XGridTypes")]
        [AttributesPropertyGrid.LocalizableDescription("DESCRIPTION_RectangleWrapper_Y", "torneTec.Visualization.PropertyGrid.Properties.Resources", "XGridTypes")]
        [HelpID(503365633)]
        [AttributesPropertyGrid.SortOrder(300)]
        public int Y
        {
            get
            {
                return rectangle.Y;
            }
            set
            {
                rectangle.Y = value;
            }
        }
    }

    /// <summary>
    /// Converts a <see cref="LocalizableRectangle"/> type to and from other data types.
    /// This class is a type converter which is used for source code generation prior
    /// to general source code generation using PropertyGrids, too.
    /// </summary>
    public class LocalizableRectangleConverter : System.ComponentModel.TypeConverter
    {
        /// <summary>
        /// Determines whether this converter can convert an object in the given source
        /// type to the native type of the converter using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="sourceType">A <see cref="System.Type"/> that represents the source type that is being evaluated for conversion.</param>
        /// <returns>
        /// <b>true</b> if this converter can perform the conversion; otherwise, <b>false</b>.
        /// </returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Only strings are accepted here; other sources fall back to the base converter.
            if (sourceType == typeof(string))
            {
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Determines whether this converter can convert an object to the given destination
        /// type using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="destinationType">A <see cref="System.Type"/> that represents the type that you want to evaluate for conversion.</param>
        /// <returns>
        /// <b>true</b> if this converter can perform the conversion; otherwise, <b>false</b>.
        /// </returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // InstanceDescriptor support lets a designer serializer emit a constructor call with
            // the four integers.
            if (destinationType == typeof(InstanceDescriptor))
            {
                return true;
            }

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Converts the specified values to the converting type.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="culture">A <see cref="System.Globalization.CultureInfo"/> that specifies the culture to represent the value.</param>
        /// <param name="value">The <see cref="System.Object"/> to convert.</param>
        /// <returns>An <see cref="System.Object"/> that represents the converted value.</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            String text = value as String;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }

            // Whitespace around the whole text is ignored, and text that is empty after trimming
            // converts to null instead of Empty.
            string trimmed = text.Trim();
            if (trimmed.Length == 0)
                return null;

            if (culture == null)
            {
                culture = CultureInfo.CurrentCulture;
            }

            // Only the first character of the culture list separator splits the text, so "1; 2; 3;
            // 4" works in a culture whose separator is ';'.
            char separator = culture.TextInfo.ListSeparator[0];
            string[] parts = trimmed.Split(new char[1]
            {
                separator
            });
            int[] values = new int[parts.Length];
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(int));
            for (int i = 0; i < values.Length; i++)
            {
                // Each part goes through the int converter for the same culture; spaces left after
                // the separator are handled there, and a part that does not parse throws.
                object val = converter.ConvertFromString(context, culture, parts[i]);
                if (val != null)
                {
                    // A null result leaves that slot at zero.
                    values[i] = (int)val;
                }
            }

            // The count check runs only after every part has been parsed, so a wrong count of
            // numbers that also hold bad text fails in parsing first.
            if (values.Length != 4)
            {
                throw new ArgumentException("TextParseFailedFormat");
            }

            // Order of the parts is X, Y, Width, Height, matching the string ConvertTo writes.
            return new LocalizableRectangle(values[0], values[1], values[2], values[3]);
        }

        /// <summary>
        /// Converts the specified value object to the specified destination type.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="culture">A <see cref="System.Globalization.CultureInfo"/> that specifies the culture to represent the value.</param>
        /// <param name="value">The <see cref="System.Object"/> to convert.</param>
        /// <param name="destinationType">The <see cref="System.Type"/> to convert the value parameter to.</param>
        /// <returns>An <see cref="System.Object"/> that represents the converted value.</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value,
            Type destinationType)
        {
            // Checked before the value type, so a null destination always throws even for a
            // foreign value.
            if (destinationType == null)
            {
                throw new ArgumentNullException("destinationType");
            }

            if ((value is LocalizableRectangle))
            {
                if (destinationType == typeof(string))
                {
                    LocalizableRectangle rect = (LocalizableRectangle)value;

                    if (culture == null)
                    {
                        culture = CultureInfo.CurrentCulture;
                    }

                    // The separator gets a trailing space, for example "1, 2, 3, 4" in a culture
                    // using ','; ConvertFrom reads that form back.
                    String sep = culture.TextInfo.ListSeparator + " ";
                    TypeConverter converter = TypeDescriptor.GetConverter(typeof(int));
                    String[] args = new String[4];
                    int nargs = 0;

                    // Note: ConvertToString will raise exception if value cannot be converted.
                    args[nargs++] = converter.ConvertToString(context, culture, rect.X);
                    args[nargs++] = converter.ConvertToString(context, culture, rect.Y);
                    args[nargs++] = converter.ConvertToString(context, culture, rect.Width);
                    args[nargs++] = converter.ConvertToString(context, culture, rect.Height);

                    return string.Join(sep, args);
                }

                if (destinationType == typeof(InstanceDescriptor))
                {
                    LocalizableRectangle rect = (LocalizableRectangle)value;

                    // Looks up the four-int constructor so the descriptor matches the order X, Y,
                    // Width, Height.
                    ConstructorInfo? constructor = typeof(LocalizableRectangle).GetConstructor(new Type[] { typeof(int), typeof(int), typeof(int), typeof(int) });
                    if (constructor != null)
                    {
                        return new InstanceDescriptor(constructor, new object[] { rect.X, rect.Y, rect.Width, rect.Height });
                    }
                }
            }

            // Values that are not a LocalizableRectangle, and destinations other than string or
            // InstanceDescriptor, go to the base converter.
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Re-creates an instance of the <see cref="LocalizableRectangle"/> structure using the
        /// specified property values.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="propertyValues">An <see cref="System.Collections.IDictionary"/> that represents the publicly propertyValues properties for this instance of the <see cref="LocalizableRectangle"/> structure. The dictionary should contain standard names.</param>
        /// <returns>An <see cref="System.Object"/> that represents the recreated <see cref="LocalizableRectangle"/> structure.</returns>
        public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            if (propertyValues == null)
            {
                throw new ArgumentNullException("propertyValues");
            }

            // The keys must equal the property names; a missing key gives null and leads to the
            // exception below.
            object valuex = propertyValues["X"];
            object valuey = propertyValues["Y"];
            object valuew = propertyValues["Width"];
            object valueh = propertyValues["Height"];
            // Each entry must be a boxed int; a long or a string of digits is rejected, not
            // converted.
            if (valuex == null || valuey == null || valuew == null || valueh == null ||
                !(valuex is int) || !(valuey is int) || !(valuew is int) || !(valueh is int))
            {
                throw new ArgumentException("PropertyValueInvalidEntry");
            }
            return new LocalizableRectangle((int)valuex, (int)valuey, (int)valuew, (int)valueh);

        }

        /// <summary>
        /// Determines whether changing a value of the <see cref="LocalizableRectangle"/> structure
        /// requires a call to <see cref="CreateInstance"/>.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <returns>Always <b>true</b>.</returns>
        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the grid rebuild the struct through CreateInstance after a
            // sub-property edit, because changing a field on a boxed copy would be lost.
            return true;
        }

        /// <summary>
        /// Returns a collection of properties for the type of array specified by the value
        /// parameter, using the specified context and attributes.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="value">An <see cref="System.Object"/> that specifies the type of array for which to get properties.</param>
        /// <param name="attributes">An array of type <see cref="System.Attribute"/> that is used as a filter.</param>
        /// <returns>
        /// A <see cref="PropertyDescriptorCollection"/> with the properties that are exposed for this data type, 
        /// or <b>null</b> if there are no properties.
        /// </returns>
        public override PropertyDescriptorCollection
            GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Sort puts X, Y, Width, Height first by name, independent of their SortOrder values.
            return TypeDescriptor.GetProperties(typeof(LocalizableRectangle), attributes).Sort(
                                                        new string[] { "X", "Y", "Width", "Height" });
        }

        /// <summary>
        /// Determines whether this object supports properties, using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <returns><b>true</b> if <see cref="GetProperties"/> should be called to find the properties of this object; otherwise, <b>false</b>.</returns>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
