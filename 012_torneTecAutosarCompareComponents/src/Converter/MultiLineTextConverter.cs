using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Converter
{
    /// <summary>
    /// Conversion of the multi line texts.
    /// </summary>
    public class MultiLineTextConverter : IValueConverter
    {
        /// <summary>
        /// Converts multi line text to one line text. If text has no multi lines - return input text.
        /// </summary>
        /// <param name="value"> Multi line text for cutting. </param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or empty text yields null rather than an empty string.
            if (string.IsNullOrEmpty(value?.ToString()))
            {
                return null;
            }

            // Only text before the first line feed is kept, with " [...]" marking the cut; for
            // example "a\nb" becomes "a [...]". A trailing carriage return before the line feed
            // stays in the shown text.
            return value.ToString().Contains('\n')
                ? value.ToString().Split('\n').FirstOrDefault() + " [...]"
                : value;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
