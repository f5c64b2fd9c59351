using System;
using System.Drawing;

namespace torneTec.Common.Types.Drawing
{
    /// <summary>
    /// Converts colours between RGB and hue, saturation and lightness (HSL) to change one of the
    /// HSL parts.
    /// </summary>
    public static class RGBHSL
    {
        /// <summary>
        /// Returns the colour with its lightness set to <paramref name="brightness"/> (0 to 1,
        /// clamped); hue, saturation and alpha stay.
        /// </summary>
        public static Color SetBrightness(Color color, double brightness)
        {
            double lightness = Math.Max(0.0, Math.Min(1.0, brightness));
            return FromHsl(color.A, color.GetHue() / 360.0, color.GetSaturation(), lightness);
        }

        private static Color FromHsl(int alpha, double h, double s, double l)
        {
            if (s == 0)
            {
                int grey = (int)Math.Round(l * 255);
                return Color.FromArgb(alpha, grey, grey, grey);
            }

            double q = l < 0.5 ? l * (1 + s) : l + s - (l * s);
            double p = (2 * l) - q;
            return Color.FromArgb(alpha,
                ToByte(HueToRgb(p, q, h + (1.0 / 3))),
                ToByte(HueToRgb(p, q, h)),
                ToByte(HueToRgb(p, q, h - (1.0 / 3))));
        }

        private static double HueToRgb(double p, double q, double t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            if (t < 1.0 / 6) return p + ((q - p) * 6 * t);
            if (t < 1.0 / 2) return q;
            if (t < 2.0 / 3) return p + ((q - p) * ((2.0 / 3) - t) * 6);
            return p;
        }

        private static int ToByte(double value) => (int)Math.Round(Math.Max(0, Math.Min(1, value)) * 255);
    }
}
