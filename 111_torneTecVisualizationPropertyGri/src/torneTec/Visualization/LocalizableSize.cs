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
    /// Provides a localizable collection of two integer numbers.
    /// For documentation see <see cref="System.Drawing.Size">System.Drawing.Size</see>.
    /// </summary>
    public struct LocalizableSize
    {

        #region Fields

        /// <summary>
        /// As with the rectangle wrapper, all state lives in this copied struct field.
        /// </summary>
        private Size size;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a new instance of the <see cref="LocalizableSize"/> structure.
        /// </summary>
        /// <param name="point">A point that represents the size.</param>
        public LocalizableSize(Point point)
        {
            // Width takes the point's X and Height its Y.
            size = new Size(point);
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="LocalizableSize"/> structure.
        /// </summary>
        /// <param name="width">The width of the <see cref="LocalizableSize"/>.</param>
        /// <param name="height">The height of the <see cref="LocalizableSize"/>.</param>
        public LocalizableSize(int width, int height)
        {
            size = new Size(width, height);
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="LocalizableSize"/> structure.
        /// </summary>
        /// <param name="size">An instance of the <see cref="Size"/> structure.</param>
        public LocalizableSize(Size size)
        {
            this.size = size;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Height of the size.
        /// </summary>
        /// <seealso cref="WrappedSize"/>
        [AttributesPropertyGrid.LocalizableDisplayName("DISPLAY_NAME_SizeWrapper_Height", "torneTec.Visualization.PropertyGrid.Properties.Resources", "XGridTypes")]
        [AttributesPropertyGrid.LocalizableDescription("DESCRIPTION_SizeWrapper_Height", "torneTec.Visualization.PropertyGrid.Properties.Resources", "XGridTypes")]
        [HelpID(503365637)]
        public int Height
        {
            get
            {
                return size.Height;
            }
            set
            {
                // Writing Height on a copy obtained elsewhere leaves the original unchanged, since
                // this is a struct.
                size.Height = value;
            }

        }

        /// <summary>
        /// Indicates whether this size is empty.
        /// </summary>
        [Browsable(false)]
        public bool IsEmpty
        {
            get
            {
                return size.IsEmpty;
            }
        }

        /// <summary>
        /// Width of the size.
        /// </summary>
        /// <seealso cref="WrappedSize"/>
        [AttributesPropertyGrid.LocalizableDisplayName("DISPLAY_NAME_SizeWrapper_Width", "torneTec.Visualization.PropertyGrid.Properties.Resources", "XGridTypes")]
        [AttributesPropertyGrid.LocalizableDescription("DESCRIPTION_SizeWrapper_Width", "torneTec.Visualization.PropertyGrid.Properties.Resources", "XGridTypes")]
        [HelpID(503365636)]
        public int Width
        {
            get
            {
                return size.Width;
            }
            set
            {
                size.Width = value;
            }
        }

        /// <summary>
        /// Gets or sets the <referto refid="T:System.Drawing.Size">Size</referto> instance
        /// on which this wrapper class is based on.
        /// </summary>
        [Browsable(false)]
        public Size WrappedSize
        {
            get
            {
                return size;
            }
            set
            {
                // Replaces both values at once.
                size = value;
            }
        }
        #endregion        

    }

    /// <summary>
    /// Converts a <see cref="LocalizableSize"/> type to and from other data types.
    /// This class is a type converter which is used for source code generation prior
    /// to general source code generation using PropertyGrids, too.
    /// </summary>
    public class LocalizableSizeConverter : System.ComponentModel.TypeConverter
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
            // Only strings are accepted as source; anything else goes to the base converter.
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
            // InstanceDescriptor lets a designer serializer write a two-int constructor call.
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

            // Empty or whitespace-only text converts to null, not to an empty size.
            string trimmed = text.Trim();
            if (trimmed.Length == 0)
                return null;

            if (culture == null)
            {
                culture = CultureInfo.CurrentCulture;
            }

            // Only the first character of the culture list separator splits the text.
            char separator = culture.TextInfo.ListSeparator[0];
            string[] parts = trimmed.Split(new char[1]
            {
                separator
            });
            int[] values = new int[parts.Length];
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(int));
            for (int i = 0; i < values.Length; i++)
            {
                // A part that is not a valid integer throws in the int converter; a null result
                // leaves zero.
                object val = converter.ConvertFromString(context, culture, parts[i]);
                if (val != null)
                {
                    values[i] = (int)val;
                }
            }

            // Exactly two numbers are required, in the order Width, Height; "5, 6, 7" fails here.
            if (values.Length != 2)
            {
                throw new ArgumentException("TextParseFailedFormat");
            }

            // The parts map to width then height, matching the output of ConvertTo.
            return new LocalizableSize(values[0], values[1]);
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
            // A null destination throws before the value is examined.
            if (destinationType == null)
            {
                throw new ArgumentNullException("destinationType");
            }

            if ((value is LocalizableSize))
            {
                if (destinationType == typeof(string))
                {
                    LocalizableSize rect = (LocalizableSize)value;

                    if (culture == null)
                    {
                        culture = CultureInfo.CurrentCulture;
                    }

                    // Output is for example "5, 6" when the list separator is ','.
                    String sep = culture.TextInfo.ListSeparator + " ";
                    TypeConverter converter = TypeDescriptor.GetConverter(typeof(int));
                    String[] args = new String[2];
                    int nargs = 0;

                    // Note: ConvertToString will raise exception if value cannot be converted.
                    args[nargs++] = converter.ConvertToString(context, culture, rect.Width);
                    args[nargs++] = converter.ConvertToString(context, culture, rect.Height);

                    return string.Join(sep, args);
                }

                if (destinationType == typeof(InstanceDescriptor))
                {
                    LocalizableSize rect = (LocalizableSize)value;

                    // The descriptor uses the (width, height) constructor and must keep that
                    // argument order.
                    ConstructorInfo? constructor = typeof(LocalizableSize).GetConstructor(new Type[] { typeof(int), typeof(int) });
                    if (constructor != null)
                    {
                        return new InstanceDescriptor(constructor, new object[] { rect.Width, rect.Height });
                    }
                }
            }

            // Other values or destinations are passed to the base converter.
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Re-creates an instance of the <see cref="LocalizableSize"/> structure using the
        /// specified property values.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="propertyValues">An <see cref="System.Collections.IDictionary"/> that represents the publicly propertyValues properties for this instance of the <see cref="LocalizableSize"/> structure. The dictionary should contain standard names.</param>
        /// <returns>An <see cref="System.Object"/> that represents the recreated <see cref="LocalizableSize"/> structure.</returns>
        public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            if (propertyValues == null)
            {
                throw new ArgumentNullException("propertyValues");
            }

            // Keys are the property names; a missing key or a non-int value raises the exception
            // below.
            object valuew = propertyValues["Width"];
            object valueh = propertyValues["Height"];
            if (valuew == null || valueh == null ||
                !(valuew is int) || !(valueh is int))
            {
                throw new ArgumentException("PropertyValueInvalidEntry");
            }
            return new LocalizableSize((int)valuew, (int)valueh);

        }

        /// <summary>
        /// Determines whether changing a value of the <see cref="LocalizableSize"/> structure
        /// requires a call to <see cref="CreateInstance"/>.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <returns>Always <b>true</b>.</returns>
        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            // True makes the grid rebuild the value with CreateInstance after a sub-property edit,
            // since edits on a boxed struct copy would be lost.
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
            // Properties are read from LocalizableSize, so the attributes on the wrapper's own
            // properties are included in this list.
            return TypeDescriptor.GetProperties(typeof(LocalizableSize), attributes).Sort(
                                                        new string[] { "Width", "Height" });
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
