using torneTec.Common.Types.Automation;
using InterlinkServices;
using System;
using System.ComponentModel;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Unlike the other interfaces in this set, this one has no COM attributes and no
    /// implementation tag; its members are bound directly.
    /// </summary>
    public interface IPmPlatformPage
    {
        /// <summary>
        /// Returns the platform page's activation state
        /// </summary>
        bool Active { [Description("Returns the platform page's activation state")] get; }

        /// <summary>
        /// Returns the platform page's access type (read only, write only, read/write)
        /// </summary>
        PageAccessType AccessType { [Description("Returns the platform page's access type (read only, write only, read/write)")] get; }

        /// <summary>
        /// Returns the platform page's type (reference or Working page)
        /// </summary>
        PageType Type { [Description("Returns the platform page's type (reference or Working page)")] get; }

        /// <summary>
        /// Activates the platform page.
        /// </summary>
        [Description("Activates the platform page.")]
        void Activate();
    }
}
