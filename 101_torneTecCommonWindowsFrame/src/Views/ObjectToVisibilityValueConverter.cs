namespace torneTec.Common.Windows.Frame.Views
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;

    /// <summary>
    /// Converter that converts object to visibility value.
    /// </summary>
    [ValueConversion(typeof(object), typeof(Visibility))]
    internal class ObjectToVisibilityValueConverter : IValueConverter
    {
        /// <summary>
        /// Converts an object to a Visibility.
        /// </summary>
        /// <param name="value">The value part produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Visible if the object isn't null, otherwise Collapsed.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only null gives Collapsed. Any other value, including an empty string, zero or
            // false, gives Visible.
            return value != null ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Conversion from Visibility back to object is not supported.
        /// </summary>
        /// <param name="value">The value part produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <exception cref="NotImplementedException">
        /// Always thrown when method is called.
        /// </exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; a TwoWay binding using this converter throws here.
            throw new NotImplementedException("Conversion not supported");
        }
    }
}
