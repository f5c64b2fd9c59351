namespace torneTec.Common.Windows.Frame.Views
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    using DevExpress.Xpf.Bars;

    using torneTec.Common.Windows.Frame.ViewModels;

    /// <summary>
    /// Converts <see cref="RibbonControlStyle"/> values to <see cref="RibbonItemStyles"/> values.
    /// </summary>
    [ValueConversion(typeof(RibbonControlStyle), typeof(RibbonItemStyles))]
    internal class RibbonControlStyleValueConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The RibbonControlStyle.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A RibbonItemStyles.
        /// </returns>
        public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // A null value yields null and nothing is cast. A non-null value that is not a
            // RibbonControlStyle throws on the cast.
            if (value != null)
            {
                switch ((RibbonControlStyle)value)
                {
                    // Auto maps to the library's Default style; the other members map by the same
                    // name.
                    case RibbonControlStyle.Auto:
                        return RibbonItemStyles.Default;
                    case RibbonControlStyle.Large:
                        return RibbonItemStyles.Large;
                    case RibbonControlStyle.SmallWithText:
                        return RibbonItemStyles.SmallWithText;
                    case RibbonControlStyle.SmallWithoutText:
                        return RibbonItemStyles.SmallWithoutText;
                }
            }

            // Also reached by any RibbonControlStyle member without a case above. The binding then
            // gets null instead of a style.
            return null;
        }

        /// <summary>
        /// Conversion is not supported.
        /// </summary>
        /// <param name="value">N/A.</param>
        /// <param name="targetType">N/A.</param>
        /// <param name="parameter">N/A.</param>
        /// <param name="culture">N/A.</param>
        /// <exception cref="NotImplementedException">
        /// Always thrown when method is called.
        /// </exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; a TwoWay binding using this converter throws.
            throw new NotImplementedException("Conversion not supported");
        }
    }
}
