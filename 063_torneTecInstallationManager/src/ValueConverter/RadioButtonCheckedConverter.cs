/*
 * Binds a group of radio buttons to one source value, with each button's ConverterParameter naming
 * its option.
 */
using System;
using System.Windows.Data;

namespace torneTec.InstallationManager.ValueConverter
{
   public class RadioButtonCheckedConverter: IValueConverter
   {
      public object Convert(object? value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {
         // A button is checked when the bound value equals its parameter; null never matches.
         return value != null && value.Equals(parameter);
      }

      public object ConvertBack(object? value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {
         // Binding.DoNothing on uncheck leaves the source alone, so only the newly checked button
         // writes its parameter.
         if (value == null || !value.Equals(true))
         {
            return Binding.DoNothing;
         }
         else
         {
            return parameter;
         }
      }
   }
}
