using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Description of IPmSCALEXIORegistrationInfo.
    /// </summary>
    [Description("IPmSCALEXIORegistrationInfoInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmSCALEXIORegistrationInfo", ComInterfaceType.InterfaceIsIDispatch)]
    [BaseInterfaces(new string[]{
		"IPmRegisterInfoBase",
		"IPmRegisterInfoName",
	})]
    [ComVisible(false)]
    public interface IPmSCALEXIORegistrationInfoInternal
    {
		/// <summary>
		/// Gets the registration infos of the processing units, mainly connection settings.
		/// </summary>
		/// <seealso cref="IPmSCALEXIOPlatformConnectionSettings">IPmSCALEXIOPlatformConnectionSettings</seealso>
		IPmProcessingUnitRegisterInfos RegistrationInfos { get; }
    }
}
