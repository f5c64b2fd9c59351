/*
 * Multi-binding converter that yields true when any bound value is a boxed true. A null array,
 * non-bool values and all-false inputs give false. ConvertBack throws, so bindings must be
 * one-way.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace torneTec.Common.Windows.Frame.Views
{
    internal class BooleanOrMultiValueConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values != null ? values.Any(value => value is bool boolean && boolean) : false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException("Conversion not supported");
        }
    }
}
