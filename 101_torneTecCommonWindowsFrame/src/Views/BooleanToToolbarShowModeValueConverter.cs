/*
 * Maps a boolean to the quick access toolbar position: true gives ShowAbove, anything else gives
 * Default. Convert.ToBoolean treats null as false and throws for values it cannot convert.
 * ConvertBack returns true only for ShowAbove.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using DevExpress.Xpf.Ribbon;

namespace torneTec.Common.Windows.Frame.Views
{
    [ValueConversion(typeof(bool), typeof(RibbonQuickAccessToolbarShowMode))]
    internal class BooleanToToolbarShowModeValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToBoolean(value) ? RibbonQuickAccessToolbarShowMode.ShowAbove : RibbonQuickAccessToolbarShowMode.Default;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as RibbonQuickAccessToolbarShowMode?) == RibbonQuickAccessToolbarShowMode.ShowAbove;
        }
    }
}
