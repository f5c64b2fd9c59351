/*
 * Turns a bound Color into a SolidColorBrush whose alpha is fixed by the Role property, keeping
 * only the RGB channels of the input. Values that are not a Color are passed through unchanged,
 * and ConvertBack returns its input as is.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Converter
{
    /// <summary>
    /// Creates a <see cref="Brush"/> from a given <see cref="Color"/>
    /// </summary>
    public class CompareColorBrushConverter : IValueConverter
    {
        /// <summary>
        /// Alphas per role: 255 is fully opaque, 170 is partly transparent and 48 is faint. For
        /// example, opaque red (255,0,0) in the Background role becomes ARGB(48,255,0,0).
        /// </summary>
        private const byte OriginalAlpha = 255;
        private const byte AnnotationAlpha = 170;
        private const byte BackgroundAlpha = 48;

        /// <summary>
        /// Stores in which role this converter is currently used 
        /// </summary>
        public CompareColorRoles Role { get; set; }

        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Color color;
            if (value is Color col)
            {
                color = col;
            }
            else
            {
                // Values that are not a Color, null included, are returned untouched rather than
                // turned into a brush.
                return value;
            }

            switch (Role)
            {
                case CompareColorRoles.Original:
                    return new SolidColorBrush(Color.FromArgb(OriginalAlpha, color.R, color.G, color.B));
                case CompareColorRoles.Annotation:
                    return new SolidColorBrush(Color.FromArgb(AnnotationAlpha, color.R, color.G, color.B));
                case CompareColorRoles.Background:
                    return new SolidColorBrush(Color.FromArgb(BackgroundAlpha, color.R, color.G, color.B));
                default: 
                    // A Role outside the three handled values throws instead of returning a
                    // default brush.
                    throw new ArgumentOutOfRangeException();
            }
            
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
