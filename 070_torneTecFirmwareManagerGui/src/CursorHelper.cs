using System.Windows;
using System.Windows.Input;

using torneTec.PlatformManagement.Foundation.Utils;

namespace torneTec.FirmwareManager.Gui
{
    /// <summary>
    /// Provides helper methods to handle cursor visibility.
    /// </summary>
    public sealed class CursorHelper : DisposableClass
    {
        #region Members

        /// <summary>
        /// The associated window.
        /// </summary>
        private Window window;

        /// <summary>
        /// The old cursor.
        /// </summary>
        private Cursor oldCursor;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CursorHelper"/> class.
        /// </summary>
        /// <param name="newCursor">The new cursor to set.</param>
        /// <param name="window">The window whose cursor is changed.</param>
        public CursorHelper(Cursor newCursor, Window window)
        {
            this.window = window;
            // The previous cursor is captured before it is replaced so that dispose can restore
            // exactly that value, even if it was null.
            this.oldCursor = window.Cursor;

            this.window.Cursor = newCursor;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Restores the old cursor on dispose.
        /// </summary>
        /// <param name="disposing">If set to <c>true</c> then calls all <see cref="System.IDisposable"/> implementations.</param>
        protected override void Dispose(bool disposing)
        {
            // Repeated dispose calls skip the restore, since window is set to null after the first
            // one.
            if (!Disposed)
            {
                // The cursor is restored whether disposing is true or false, so this runs for
                // finalization as well.
                this.window.Cursor = this.oldCursor;

                this.window = null;
                this.oldCursor = null;
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
