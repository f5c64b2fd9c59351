using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.Visualization
{
    /// <summary>
    /// Provides an icon as an unmanaged Icon handle (HICON) to the client.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUnmanagedIconProvider
    {
        /// <summary>
        /// Gets the handle of the icon.
        /// </summary>
        /// <value>The unmanaged resource handle.</value>
        IntPtr IconHandle { get; }

        /// <summary>
        /// Handles the event when the icon has been clientside.
        /// </summary>
        /// <param name="handle">The handle of the icon that has been copied.</param>
        void HandleDetached(IntPtr handle);
    }
}
