/*
 * One-way binding converter that maps a boolean to Visibility: true shows the element, and false
 * collapses it so that it takes no layout space.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace torneTec.Common.Windows.Frame.Views
{
    [ValueConversion(typeof(bool), typeof(Visibility))]
    internal class FalseToCollapsedValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Convert.ToBoolean returns false for null, so a null source also collapses the
            // element.
            return System.Convert.ToBoolean(value) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException("Conversion not supported");
        }
    }
}
