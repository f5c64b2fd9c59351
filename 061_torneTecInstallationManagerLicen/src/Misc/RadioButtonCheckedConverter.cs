/*
 * Maps a bound value to a radio button's checked state: the button is checked when the value
 * equals its ConverterParameter, and checking it writes that parameter back.
 */
using System;
using System.Windows.Data;

namespace torneTec.InstallationManager.Licensing.Misc
{
    
    public class RadioButtonCheckedConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
#pragma warning disable 253
            return value != null && value.Equals(parameter);
#pragma warning restore 253
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
#pragma warning disable 253
            // Unchecking, or any non-true value, returns Binding.DoNothing, so the source keeps
            // the value set by whichever button was checked.
            return (value != null && (true).Equals(value)) ? parameter : Binding.DoNothing;
#pragma warning restore 253
        }
    }
}
