/*
 * Converts GDI+ bitmaps and icons into WPF BitmapSource objects by going through a native GDI
 * bitmap handle, which is freed once WPF has built its own image.
 */
using torneTec.Common.Interop.Win32Native;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace torneTec.Common.Types.ExtensionMethods.ImagingExtension
{
  public static class Extension
  {
    public static BitmapSource CreateBitmapSource(this System.Drawing.Bitmap bitmap)
    {
      var bmpHandle = bitmap.GetHbitmap();
      var src = Imaging.CreateBitmapSourceFromHBitmap(bmpHandle,
          System.IntPtr.Zero,
          System.Windows.Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
      // The handle from GetHbitmap belongs to the caller, so it must be deleted here or each call
      // leaks a GDI object.
      Gdi32.DeleteObject(bmpHandle);
      return src;
    }

    public static BitmapSource CreateBitmapSource(this System.Drawing.Icon icon)
    {
      return CreateBitmapSource(icon.ToBitmap());
    }
  }
}
