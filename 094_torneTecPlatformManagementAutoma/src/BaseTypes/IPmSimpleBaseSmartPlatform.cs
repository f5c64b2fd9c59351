using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseTypes
{
    /// <summary>
    /// This variant adds Name, the experiment name, which can differ from UniqueName.
    /// </summary>
    [ComVisible(false)]
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.ComponentModel.Description("IPmSimpleBaseSmartPlatform interface.")]
    public interface IPmSimpleBaseSmartPlatform
    {
        /// <summary>
        /// Gets the name of the platform, including type information, as shown in the navigator.
        /// </summary>
        string DisplayName
        {
            [System.ComponentModel.Description("Gets the name of the platform, including type information, as shown in the navigator.")]
            get;
        }

        /// <summary>
        /// Gets the name of the platform used in an experiment.
        /// </summary>
        string Name
        {
            // The experiment name is separate from the Platform Manager name in UniqueName.
            [System.ComponentModel.Description("Gets the name of the platform used in an experiment.")]
            get;
        }

        /// <summary>
        /// Gets the type of the platform.
        /// </summary>
        PlatformType Type
        {
            [System.ComponentModel.Description("Gets the type of the platform.")]
            get;
        }

        /// <summary>
        /// Gets the name of the platform used in the Platform Manager.
        /// </summary>
        string UniqueName
        {
            [System.ComponentModel.Description("Gets the name of the platform used in the Platform Manager.")]
            get;
        }
    }
}
