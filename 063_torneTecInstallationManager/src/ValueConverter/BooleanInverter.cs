/*
 * Binding converter that negates a bool in both directions; a null value yields false rather than
 * true.
 */
using System;
using System.Windows.Data;

namespace torneTec.InstallationManager.ValueConverter
{
   public class BooleanInverter : IValueConverter
   {
       public object Convert(object? value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
       {
           // A non-null value that is not a bool throws InvalidCastException at the unboxing cast.
           return value != null && !(bool)value;
       }

       public object ConvertBack(object? value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
       {
           return value != null && !(bool)value;
       }
   }
}
