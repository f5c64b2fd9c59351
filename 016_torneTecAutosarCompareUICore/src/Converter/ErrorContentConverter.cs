/*
 * Value converter that pulls one field out of a 'key=value' text such as the strings BaseViewModel
 * stores, choosing the field by GetValueTag and splitting on Separator; it works one way only,
 * ConvertBack always returning null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace torneTec.AutosarCompare.UICore.Converter
{
    /// <summary>
    ///     Converts ToolTip Content to only readable text.
    /// </summary>
    public class ErrorContentConverter : IValueConverter
    {
        /// <summary>
        ///     Gets or sets the error content key.
        /// </summary>
        public string GetValueTag { get; set; }

        /// <summary>
        ///     Gets or sets the tokenize content delimiter.
        /// </summary>
        public string Separator { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || value is not string)
            {
                return value;
            }

            var content = System.Convert.ToString(value, culture);

            if (string.IsNullOrEmpty(content))
            {
                return value;
            }

            var key = GetValueTag + "=";

            // For the ErrorContent tag everything after the first 'ErrorContent=' is returned, so
            // a message containing the separator stays whole: 'ErrorType=Warning;ErrorContent=a;b'
            // gives 'a;b'.
            if (GetValueTag == "ErrorContent")
            {
                if (content.Contains(key))
                {
                    return content.Substring(content.IndexOf(key, StringComparison.Ordinal))
                        .Replace(key, string.Empty);
                }
            }
            else
            {
                // Other tags take the first segment that contains the key: tag ErrorType with
                // separator ';' turns 'ErrorType=Error;ErrorContent=x' into 'Error'.
                var contents = content.Split(new[] {Separator}, StringSplitOptions.RemoveEmptyEntries);

                foreach (var subContent in contents)
                {
                    if (subContent.Contains(key))
                    {
                        return subContent.Replace(key, string.Empty);
                    }
                }
            }

            // Text without the key is returned as given.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
