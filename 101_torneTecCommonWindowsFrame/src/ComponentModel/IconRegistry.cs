using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using torneTec.Common.Interop.Win32Native;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    /// <summary>
    /// Registry of icons.
    /// Keys are stored case sensitive.
    /// <para/>
    /// Class initializes with some standard icons which are used in the component standard tools.
    /// </summary>
    internal class IconRegistry : IIconRegistry
    {
        /// <summary>
        /// Item1 is the small (16 px) image and Item2 the large one; either may be null.
        /// </summary>
        private readonly Dictionary<string, Tuple<ImageSource, ImageSource>> icons = new Dictionary<string, Tuple<ImageSource, ImageSource>>();

        /// <summary>
        ///  Initializes the registry and registers the built in icons.
        /// </summary>
        internal IconRegistry()
        {
            // Each key is added twice: the 16 px file fills the small slot and the 32 px file the
            // large one, because SetIcon sorts by pixel size.
            AddIcon("Application.Icon.Controlbars", "controlbars16.png");
            AddIcon("Application.Icon.Controlbars", "controlbars32.png");
            AddIcon("Application.Icon.Windows", "windows16.png");
            AddIcon("Application.Icon.Windows", "windows32.png");
            AddIcon("Application.Icon.ViewSets", "viewSets16.png");
            AddIcon("Application.Icon.ViewSets", "viewSets32.png");
            // Only a small image is given here, so TryGetLargeIcon falls back to it.
            AddIcon("Application.Icon.ViewSet", "viewSet16.png");
        }

        /// <summary>
        /// Returns the icon registered for the specified key or null.
        /// </summary>
        public ImageSource TryGetIcon(string key)
        {
            // Falls back to the large image when no small one exists.
            return !key.IsNullOrEmpty()
                && icons.TryGetValue(key, out var images)
                    ? images.Item1 ?? images.Item2
                    : null;
        }

        /// <summary>
        /// Returns the large icon registered for the specified key or null.
        /// If large icon is not defined for an icon, it returns the small icon.
        /// </summary>
        public ImageSource TryGetLargeIcon(string key)
        {
            return !key.IsNullOrEmpty()
                && icons.TryGetValue(key, out var images)
                    ? images.Item2 ?? images.Item1
                    : null;
        }

        /// <summary>
        /// Adds a bitmap to the registry using the specified key.
        /// If an icon is already registered for the key, the previous one is overwritten.
        /// </summary>
        public void AddBitmap(string key, object bitmap)
        {
            Guard.NotEmpty(key, nameof(key));

            // A null bitmap gives a null image, which SetImage ignores, so the existing entry is
            // left as it is.
            SetImage(key, ImageFromObject(bitmap));
        }

        /// <summary>
        /// Registers a bitmap not using a specific key.      
        /// </summary>
        public string RegisterBitmap(object bitmap)
        {
            Guard.NotNull(bitmap, nameof(bitmap));

            // Unlike AddBitmap, null is rejected here because an unknown key would be of no use to
            // the caller.
            BitmapSource image = bitmap as BitmapSource;
            if (image == null)
            {
                var b = bitmap as Bitmap;
                if (b != null)
                {
                    image = ImageFromBitmap(b);
                }
                else
                {
                    if (bitmap is Icon icon)
                    {
                        image = ImageFromIcon(icon);
                    }
                    else
                    {
                        // Always throws, so image is never left unset past this point when the
                        // type is unknown.
                        Guard.ThrowInvalidArgumentIf(true, "not a valid image type");
                    }
                }
            }

            // Create a new (unused) key...
            var key = "B" + Guid.NewGuid().ToString("N");

            // A failed conversion returns null, so the key is returned without an entry and
            // lookups with it give null.
            SetImage(key, image);
            return key;
        }

        /// <summary>
        /// Creates an image source from the specified bitmap.
        /// Throws an exception if not a valid bitmap was passed.
        /// </summary>
        public ImageSource ImageFromBitmap(object bitmap)
        {
            return ImageFromObject(bitmap);
        }

        /// <summary>
        /// Creates an image source from the specified bitmap.
        /// <para/>
        /// Only accepts 
        /// <list type="">
        /// <item><description><see cref="BitmapSource"/></description></item>
        /// <item><description><see cref="Bitmap"/></description></item>
        /// <item><description><see cref="System.Drawing.Icon"/></description></item>
        /// </list>
        /// Throws an exception if not a valid bitmap was passed.
        /// </summary>
        private static BitmapSource ImageFromObject(object bitmap)
        {
            if (bitmap != null)
            {
                if (bitmap is BitmapSource bmp)
                {
                    return bmp;
                }

                var bitmap1 = bitmap as Bitmap;
                if (bitmap1 != null)
                {
                    return ImageFromBitmap(bitmap1);
                }

                var icon = bitmap as Icon;
                if (icon != null)
                {
                    return ImageFromIcon(icon);
                }

                Guard.ThrowInvalidArgumentIf(true, "not a valid image type");
            }

            return null;
        }

        /// <summary>
        /// Creates an image source from an icon.
        /// </summary>
        private static BitmapSource ImageFromIcon(Icon icon)
        {
            try
            {
                // Int32Rect.Empty converts the whole icon.
                var bitmapSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(icon.Handle, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                return bitmapSource;
            }
            catch (Exception exc)
            {
                Log.Exception("Cannot convert Icon to BitmapSource", exc);
            }

            return null;
        }

        /// <summary>
        /// Creates an image source from a bitmap.
        /// </summary>
        private static BitmapSource ImageFromBitmap(Bitmap bitmap)
        {
            var hBitmap = IntPtr.Zero;
            try
            {
                hBitmap = bitmap.GetHbitmap();
                // Conversion failures are logged and give null rather than throwing to the caller.
                Guard.ThrowInvalidArgumentIf(hBitmap == IntPtr.Zero, "bitmap handle is null");
                var image = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                return image;
            }
            catch (Exception exc)
            {
                Log.Exception("Cannot convert Bitmap to BitmapSource", exc);
            }
            finally
            {
                if (hBitmap != IntPtr.Zero)
                {
                    // GetHbitmap creates a GDI object the caller owns; without this delete every
                    // conversion would leak a GDI handle.
                    Gdi32.DeleteObject(hBitmap);
                }
            }

            return null;
        }

        private void AddIcon(string iconId, string fileName)
        {
            var bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();
            bitmapImage.UriSource = new Uri("pack://application:,,,/NXFrame;component/Icons/" + fileName, UriKind.Absolute);
            bitmapImage.EndInit();

            SetImage(iconId, bitmapImage);
        }

        private void SetIcon(string key, BitmapSource icon, int width, int height)
        {
            ImageSource small = null;
            ImageSource large = null;
            if (icons.TryGetValue(key, out var images))
            {
                small = images.Item1;
                large = images.Item2;
            }

            // Images up to 16x16 go into the small slot only; anything larger becomes the large
            // image.
            if (width <= 16 && height <= 16)
            {
                small = icon;
            }
            else
            {
                // A large image also produces a scaled small image unless one is already
                // registered; for example, 32x32 is scaled by 16/32 = 0.5 to 16x16.
                if (small == null)
                {
                    small = new TransformedBitmap(icon, new ScaleTransform(16.0 / icon.PixelWidth, 16.0 / icon.PixelHeight));
                }
                large = icon;
            }

            // Tuples are immutable, so the entry is replaced with a new pair.
            icons[key] = System.Tuple.Create(small, large);
        }

        private void SetImage(string key, BitmapSource image)
        {
            if (image != null)
            {
                SetIcon(key, image, image.PixelWidth, image.PixelHeight);
            }
        }
    }
}
