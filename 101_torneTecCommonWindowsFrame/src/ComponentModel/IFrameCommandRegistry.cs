/*
 * Declares an icon registry that looks up normal and large images by key, adds or registers
 * bitmaps and converts them to ImageSource. It also declares a command registry that extends it
 * with a lookup of a FrameCommand by id.
 */
using System.Windows.Media;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal interface IIconRegistry
    {
        #region methods

        ImageSource TryGetIcon(string key);

        ImageSource TryGetLargeIcon(string key);

        void AddBitmap(string key, object bitmap);

        /// <summary>
        /// Takes a bitmap and returns a string key for it, unlike AddBitmap, where the caller
        /// supplies the key.
        /// </summary>
        string RegisterBitmap(object bitmap);

        ImageSource ImageFromBitmap(object bitmap);

        #endregion
    }

    internal interface IFrameCommandRegistry : IIconRegistry
    {
        #region methods

        FrameCommand TryGetCommand(string commandId);

        #endregion
    }
}
