/*
 * Binding converter that negates booleans. Convert coerces any value through Convert.ToBoolean, so
 * null becomes true. ConvertBack flips only bool inputs and returns other values unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace torneTec.Common.Windows.Frame.Views
{
    internal class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !System.Convert.ToBoolean(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool)
            {
                return !(bool)value;
            }

            return value;
        }
    }
}
