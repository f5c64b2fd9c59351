/*
 * Turns an integer nesting level into a WPF Thickness, indenting the left edge ten units per level
 * and keeping a fixed margin of 2 on the other sides.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace torneTec.Common.Types.PropertiesReconciliation
{
	public class LevelToMarginConverter : IValueConverter
	{
		public int LeftMargin { get; set; }
		public int OtherMargin { get; set; }
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			int level = (int)value;
			// For example, level 3 gives Thickness(30, 2, 2, 2).
			return new Thickness(10 * level, 2, 2, 2);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
