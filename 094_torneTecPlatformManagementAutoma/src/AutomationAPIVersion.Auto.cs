#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;
#endregion

namespace torneTec.PlatformManagement.Automation
{
    #region Enumeration AutomationAPIVersion

    /// <summary>
    /// Values start at 1 and match the version number, so the default 0 names no version.
    /// </summary>
    [ComVisible(true)]
    [SuppressMessage("Microsoft.Interoperability", "CA1407:AvoidStaticMembersInComVisibleTypes")]
    [Description("AutomationAPIVersion enumeration type.")]
    public enum AutomationAPIVersion
    {

        ///<summary>
        ///Version 1 of the Automation API
        ///</summary>
        APIVersion1 = 1,
        ///<summary>
        ///Version 2 of the Automation API
        ///</summary>
        APIVersion2 = 2,

    }
    #endregion
}
