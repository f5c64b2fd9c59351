using System;
using System.Runtime.InteropServices;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Contains information about the <see cref="PropertyGridControl.ActiveStateChanged"/> event.
    /// </summary>
    [ComVisible(false)]
    public class ActiveStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or Sets a value indicating whether the <see cref="PropertyGridControl"/> is active.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// IsActive stays settable, so handlers can overwrite the value passed here.
        /// </summary>
        public ActiveStateChangedEventArgs(bool isActive)
        {
            IsActive = isActive;
        }
    }
}
