/*
 * Converts a WPF bitmap to and from a Base64 string of PNG bytes so that images can be stored as
 * text. ConvertToString and ConvertFromString form a round trip, and both log any failure and
 * return null instead of throwing.
 */
namespace torneTec.Common.Windows.Frame.Utilities
{
    using System;
    using System.IO;
    using System.Windows.Media.Imaging;

    internal static class BitmapMethods
    {
        internal static string ConvertToString(this BitmapSource bitmap)
        {
            try
            {
                using (var stream = new MemoryStream())
                {
                    // PNG keeps the pixels lossless, and ConvertFromString expects exactly this
                    // format back.
                    var encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(bitmap));
                    encoder.Save(stream);

                    return Convert.ToBase64String(stream.ToArray());
                }
            }
            catch (Exception ex)
            {
                Log.Exception("Cannot convert bitmap to string", ex);
            }

            return null;
        }

        internal static BitmapSource ConvertFromString(this string rep)
        {
            if (!string.IsNullOrEmpty(rep))
            {
                try
                {
                    using (var ms = new MemoryStream(Convert.FromBase64String(rep), false))
                    {
                        // OnLoad reads all pixel data before the using block disposes the stream,
                        // so the returned first frame stays valid afterwards.
                        return new PngBitmapDecoder(ms, BitmapCreateOptions.None, BitmapCacheOption.OnLoad).Frames[0];
                    }
                }
                catch (Exception ex)
                {
                    Log.Exception("Cannot extract bitmap from string", ex);
                }
            }

            return null;
        }
    }
}
