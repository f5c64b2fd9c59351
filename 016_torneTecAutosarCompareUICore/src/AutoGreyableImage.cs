/*
 * An Image that greys its own picture while disabled: the static constructor hooks a callback onto
 * IsEnabled, which swaps Source for a grayscale copy on disable and unwraps it again on enable.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace torneTec.AutosarCompare.UICore
{
    public class AutoGreyableImage : Image
    {
        static AutoGreyableImage()
        {
            // Overriding only the metadata keeps the inherited IsEnabled property and attaches the
            // callback for this type; WPF calls it only when the effective value changes.
            UIElement.IsEnabledProperty.OverrideMetadata(typeof(AutoGreyableImage),
                new FrameworkPropertyMetadata(true,
                    OnAutoGreyScaleImageIsEnabledPropertyChanged));
        }

        private static void OnAutoGreyScaleImageIsEnabledPropertyChanged(DependencyObject source,
            DependencyPropertyChangedEventArgs args)
        {
            if (args.NewValue == null)
            {
                return;
            }

            if (source is not AutoGreyableImage uiElement)
            {
                return;
            }

            var isEnabled = Convert.ToBoolean(args.NewValue);
            if (uiElement.Source == null)
            {
                return;
            }

            if (isEnabled == false)
            {
                var _bitmapImage = new BitmapImage(new Uri(uiElement.Source.ToString()));
                uiElement.Source = new FormatConvertedBitmap(_bitmapImage,
                    PixelFormats.Gray32Float, null, 0);
                uiElement.Opacity = 0.6;
                // Gray32Float has no alpha channel, so the original bitmap is used as opacity mask
                // to keep transparent pixels transparent.
                uiElement.OpacityMask = new ImageBrush(_bitmapImage);
            }
            else
            {
                // Takes back the bitmap that the grayscale conversion made on disable wraps.
                uiElement.Source = ((FormatConvertedBitmap) uiElement.Source).Source;
                uiElement.Opacity = 1;
                uiElement.OpacityMask = null;
            }
        }
    }
}
