/*
 * Declares a file drop target: a flag saying whether drops are allowed, and opening a set of file
 * paths.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
    interface IFileDropHandler
    {
        #region properties

        bool AllowDrop { get; }

        #endregion

        #region methods

        void OpenFiles(string[] files);

        #endregion
    }
}
