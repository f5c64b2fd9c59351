/*
 * Defines the states an application can report, exposed to COM with localized display text per
 * member. Each member carries a LocalizableEnumDescription holding a resource key, the
 * EnumResources base name and Constants.AssemblyName, so the display strings come from resources
 * rather than from the member names.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.PropertyGrid;
#endregion

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Values are implicit: Undefined is 0 and each later member counts up by one, so Running is 1,
    /// Stopped 2, Terminated 3, RunningFromFlash 4, Paused 5, Unknown 6, StoppedFromFlash 7 and
    /// Initialized 8. Inserting or reordering members shifts these numbers for COM callers and
    /// stored values, and only appending keeps them. Undefined and Unknown are separate values, and
    /// an unassigned field reads as Undefined.
    /// </summary>
    [ComVisible(true)]
    [SuppressMessage("Microsoft.Interoperability", "CA1407:AvoidStaticMembersInComVisibleTypes")]
    [Description("Real-time application state enumeration")]
    public enum ApplicationState
    {
        ///<summary>
        ///Undefined
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_APPLICATION_STATE_UNDEFINED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Undefined,
        ///<summary>
        ///Running
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_APPLICATION_STATE_RUNNING", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Running,
        ///<summary>
        ///Stopped
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_APPLICATION_STATE_STOPPED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Stopped,
        ///<summary>
        ///Terminated
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_APPLICATION_STATE_TERMINATED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Terminated,
        ///<summary>
        ///Running from flash
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_APPLICATION_STATE_RUNNINGFROMFLASH", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        RunningFromFlash,
        ///<summary>
        ///Paused in simulation
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_APPLICATION_STATE_PAUSED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Paused,
        ///<summary>
        ///Unknown/undefined
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_APPLICATION_STATE_UNKNOWN", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Unknown,
        ///<summary>
        ///Stopped from flash
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_APPLICATION_STATE_STOPPEDFROMFLASH", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        StoppedFromFlash,
        ///<summary>
        ///Initialized
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_APPLICATION_STATE_INITIALIZED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Initialized,

    }
}
