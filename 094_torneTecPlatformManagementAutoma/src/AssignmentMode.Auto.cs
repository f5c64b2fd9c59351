/*
 * Lists the ways a platform can be picked during assignment, as a COM-visible enumeration whose
 * member display text comes from localized resource keys.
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
    /// Values are implicit: UseFirstAvailablePlatform is 0, UseEqualPlatform 1 and
    /// UseIdenticalPlatform 2, so an unassigned field means first available. Reordering the members
    /// changes the numbers COM callers see.
    /// </summary>
    [ComVisible(true)]
    [SuppressMessage("Microsoft.Interoperability", "CA1407:AvoidStaticMembersInComVisibleTypes")]
    [Description("Assignment mode enumeration")]
    public enum AssignmentMode
    {
        ///<summary>
        ///Use the first available platform.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_ASSIGNMENT_MODE_FIRSTAVAILABLE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        UseFirstAvailablePlatform,
        ///<summary>
        ///Use an equal platform.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_ASSIGNMENT_MODE_EQUAL", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        UseEqualPlatform,
        ///<summary>
        ///Use an identical platform.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_ASSIGNMENT_MODE_IDENTICAL", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        UseIdenticalPlatform,
    }
}
