using System;
using System.Collections.Generic;
using torneTec.PlatformManagement.Service.Contracts;

namespace torneTec.PlatformManagement.Service.Wcf.RecentHardware
{
    /// <summary>
    /// Recent hardware changed event arguments.
    /// </summary>
    public class RecentHardwareEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the removed devices.
        /// </summary>
        public IList<PlatformRegisterInfo> Removed { get; set; }

        /// <summary>
        /// Gets or sets the added devices.
        /// </summary>
        public IList<PlatformRegisterInfo> Added { get; set; }

        /// <summary>
        /// Gets or sets the changed devices.
        /// </summary>
        public IList<PlatformRegisterInfo> Changed { get; set; }
    }
}
