/*
 * Binding converter that hides an element when the bound value is true.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace torneTec.InstallationManager.ValueConverter
{
   public class InvertedBoolToVisisbilityConverter : IValueConverter
   {
       public object Convert(object? value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
       {
           bool b = false;
           int numeric = 0;
           if (value is bool temp)
           {
               b = temp;
               numeric = 1;
           }
           // numeric is 1 only for bool input, so true gives 1&1=1 and Collapsed, while false,
           // null or any non-bool gives 0 and Visible.
           return ((numeric & (b ? 1 : 0)) == 0) ? Visibility.Visible : Visibility.Collapsed;
       }

       public object ConvertBack(object? value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
       {
           if (value is Visibility visibility)
           {
               // Visible maps back to false; Hidden and Collapsed map back to true.
               return (visibility != Visibility.Visible);
           }
           // Any value that is not a Visibility converts back to true.
           return true;
       }
   }
}
