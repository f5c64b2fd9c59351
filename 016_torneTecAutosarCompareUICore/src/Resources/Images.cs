/*
 * Exposes a few bitmaps from a XAML resource dictionary embedded in the UICore assembly as static
 * properties; the dictionary is loaded once by the static constructor, and each getter looks up
 * its key on every call.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace torneTec.AutosarCompare.UICore.Resources
{
    public static class Images
    {
        /// <summary>
        ///     Contains all embedded images for the product as data sources.
        /// </summary>
        private static ResourceDictionary Resources { get; }

        static Images()
        {
            // If loading fails, the exception surfaces as a TypeInitializationException on first
            // use of any property of this class.
            Resources =
                new ResourceDictionary {Source =
                    new Uri("/torneTec.AutosarCompare.UICore;component/Resources/Resources.xaml",
                        UriKind.RelativeOrAbsolute)
                };
        }

        #region Generic images

        #region 16px

        public static BitmapImage Open_16
        {
            // The cast expects a BitmapImage under this key; a resource of another type throws
            // InvalidCastException.
            get { return (BitmapImage) Resources["OpenImageSource"]; }
        }

        public static BitmapImage Save_16
        {
            get { return (BitmapImage) Resources["SaveImageSource"]; }
        }

        public static BitmapImage Lock_16
        {
            get { return (BitmapImage) Resources["LockIconSource"]; }
        }
        
        #region Add/Remove

        public static BitmapImage Add_16
        {
            get { return (BitmapImage) Resources["AddImageSource"]; }
        }

        public static BitmapImage Delete_16
        {
            get { return (BitmapImage) Resources["DeleteImageSource"]; }
        }

        #endregion

        #endregion

        #endregion
    }
}
