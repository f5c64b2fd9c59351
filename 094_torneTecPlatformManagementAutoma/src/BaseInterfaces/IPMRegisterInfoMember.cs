using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// IPMRegisterInfoMember Interface
    /// </summary>
    [ComVisible(false)]
    [Description("IPMRegisterInfoMember Interface")]
    internal interface IPMRegisterInfoMember
    {
        /// <summary>
        /// Gets register information of the ECU
        /// </summary>
        /// <returns>Returns the register information of the platform</returns>
        object RegisterInfos
        {
            // The getter is typed as object, so callers must cast the result to the concrete
            // register info type of the platform. The same applies to the objects returned by Add
            // and AddWithCustomName, whose type depends on the PlatformType passed in.
            get;
        }

        /// <summary>
        /// Creates register information object of the ECU
        /// </summary>
        /// <param name="PlatformType">Platform type enumeration</param>
        /// <returns>Returns the register info depends on the platform</returns>
        object Add(PlatformType PlatformType);

        /// <summary>
        /// Creates register information object of the ECU with an variant processor name
        /// </summary>
        /// <param name="PlatformType">Platform type enumeration</param>
        /// <param name="ProcessorName">Variant processor name to use MultiVariant processor</param>
        /// <returns>Returns the register info depends on the platform</returns>
        object AddWithCustomName(PlatformType PlatformType, string ProcessorName);
    }
}
