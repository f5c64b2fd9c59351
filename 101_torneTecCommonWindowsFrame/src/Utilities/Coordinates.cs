/*
 * Converts device pixel values into WPF device-independent units of 1/96 inch, using the DPI from
 * NativeMethods.GetDpi. At 144 DPI, x = 300 becomes 300 * 96 / 144 = 200.
 */
namespace torneTec.Common.Windows.Frame.Utilities
{
    using System.Windows;
    using torneTec.Common.Windows.Frame.Interop;

    internal static class Coordinates
    {
        internal static void TransformFromDevice(ref Point point)
        {
            NativeMethods.GetDpi(out var dpiX, out var dpiY);

            point.X = point.X * 96 / dpiX;
            point.Y = point.Y * 96 / dpiY;
        }

        internal static void TransformFromDevice(ref Rect rect)
        {
            NativeMethods.GetDpi(out var dpiX, out var dpiY);

            // Size is scaled along with position, each axis by its own DPI.
            rect.Width = rect.Width * 96 / dpiX;
            rect.Height = rect.Height * 96 / dpiY;
            rect.X = rect.X * 96 / dpiX;
            rect.Y = rect.Y * 96 / dpiY;
        }
    }
}
