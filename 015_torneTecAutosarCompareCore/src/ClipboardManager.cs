using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Imaging;

namespace torneTec.AutosarCompare.Core
{
    public static class ClipboardManager
    {
        private const int NumAttempts = 10;

        // CLIPBRD_E_CANT_OPEN
        private const int ClipboardCantOpenErrorCode = unchecked((int)0x800401D0);

        /// <summary>
        /// Local clipboard access wrapper method to set text.
        /// </summary>
        /// <param name="text">The text to be copied to the clipboard.
        /// </param>
        public static void SetText(string text)
        {
            // Retries only when the clipboard is held by another process (CLIPBRD_E_CANT_OPEN);
            // any other COM error is rethrown at once. After ten failed attempts the call gives up
            // without an error and the text is not copied.
            for (int i = 0; i < NumAttempts; i++)
            {
                try
                {
                    Clipboard.SetText(text);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != ClipboardCantOpenErrorCode)
                    {
                        throw;
                    }
                    continue;
                }
            }
        }

        /// <summary>
        /// Local clipboard access wrapper method to set data object.
        /// </summary>
        /// <param name="data">The data object to be copied to the clipboard.
        /// </param>
        public static void SetDataObject(object data)
        {
            // Same retry rule as SetText: up to ten attempts, no delay between them, and quiet
            // failure once they are used up.
            for (int i = 0; i < NumAttempts; i++)
            {
                try
                {
                    Clipboard.SetDataObject(data);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != ClipboardCantOpenErrorCode)
                    {
                        throw;
                    }
                    continue;
                }
            }
        }

        /// <summary>
        /// Local clipboard access wrapper method to set data object.
        /// </summary>
        /// <param name="data">The data object to be copied to the clipboard.
        /// </param>
        /// <param name="copy">A System.Boolean indicating whether to continue
        /// to store the data once the application exits. true if the data
        /// should continue to be present after the application exits; false
        /// if the clipboard should be cleared when the application exits. The
        /// default is true.</param>
        public static void SetDataObject(object data, bool copy)
        {
            // Same retry rule; the copy flag is passed through unchanged on every attempt.
            for (int i = 0; i < NumAttempts; i++)
            {
                try
                {
                    Clipboard.SetDataObject(data, copy);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != ClipboardCantOpenErrorCode)
                    {
                        throw;
                    }
                    continue;
                }
            }
        }

        /// <summary>
        /// Local clipboard access wrapper method to clear.
        /// </summary>
        public static void Clear()
        {
            // Same retry rule; if every attempt fails the clipboard keeps its old content.
            for (int i = 0; i < NumAttempts; i++)
            {
                try
                {
                    Clipboard.Clear();
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != ClipboardCantOpenErrorCode)
                    {
                        throw;
                    }
                    continue;
                }
            }
        }

        /// <summary>
        /// Local clipboard access wrapper method to get data object.
        /// </summary>
        /// <returns>An IDataObject that represents the content of the
        /// Clipboard, or null if the Clipboard is empty.</returns>
        public static IDataObject GetDataObject()
        {
            // Returns straight from the loop on success. A null result from the clipboard is
            // passed on as it is.
            for (int i = 0; i < NumAttempts; i++)
            {
                try
                {
                    return Clipboard.GetDataObject();
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != ClipboardCantOpenErrorCode)
                    {
                        throw;
                    }
                    continue;
                }
            }

            // When all attempts fail, an empty DataObject is returned, so callers get no exception
            // and see no data.
            return new DataObject();
        }

        /// <summary>
        /// Local clipboard access wrapper method.
        /// </summary>
        /// <param name="image">The image to set.</param>
        public static void SetImage(BitmapSource image)
        {
            // Same retry rule; the image is lost quietly if all ten attempts fail.
            for (int i = 0; i < NumAttempts; i++)
            {
                try
                {
                    Clipboard.SetImage(image);
                    break;
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode != ClipboardCantOpenErrorCode)
                    {
                        throw;
                    }
                    continue;
                }
            }
        }
    }
}
