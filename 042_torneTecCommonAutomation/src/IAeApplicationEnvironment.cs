using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.ApplicationEnvironment.Internal;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace ApplicationEnvironment
    {
        #region IAeApplicationEnvironment
        /// <summary>
        /// Interface for accessing the application's environment.
        /// </summary>
        [ComVisible(true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("DispatchInterfaceGenerator.exe", "3.0.0.18")]
        [System.ComponentModel.DescriptionAttribute("Interface for accessing the application's environment.")]
#if NETSTANDARD
        [System.Runtime.InteropServices.GuidAttribute("9D5C0F6A-3567-44D3-ABC0-C06585036A3B")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
#endif
        public interface IAeApplicationEnvironment
        {
            /// <summary>
            /// Gets the path where the user's local application settings are stored.
            /// </summary>
            [MethodOriginAttribute(typeof(IAeApplicationEnvironmentInternal))]
            string ApplicationSettingsPath
            {
                [System.ComponentModel.DescriptionAttribute("Gets the path where the user's local application settings are stored.")]
                get;
            }

            /// <summary>
            /// Gets the common application settings for all users.
            /// </summary>
            [MethodOriginAttribute(typeof(IAeApplicationEnvironmentInternal))]
            string CommonApplicationSettingsPath
            {
                [System.ComponentModel.DescriptionAttribute("Gets the path where common application settings for all users are stored.")]
                get;
            }

            /// <summary>
            /// Gets the common settings for the application's installation.
            /// </summary>
            [MethodOriginAttribute(typeof(IAeApplicationEnvironmentInternal))]
            string CommonGlobalSettingsPath
            {
                [System.ComponentModel.DescriptionAttribute("Gets the path where common settings for the application's installation are stored.")]
                get;
            }

            /// <summary>
            /// Gets the path where the product is installed.
            /// </summary>
            [MethodOriginAttribute(typeof(IAeApplicationEnvironmentInternal))]
            string ProductRootPath
            {
                [System.ComponentModel.DescriptionAttribute("Gets the path where the product is installed.")]
                get;
            }

            /// <summary>
            /// Gets the user's working folder for the application.
            /// </summary>
            [MethodOriginAttribute(typeof(IAeApplicationEnvironmentInternal))]
            string UserWorkFolder
            {
                [System.ComponentModel.DescriptionAttribute("Gets the user's working folder for the application.")]
                get;
            }
        }
        #endregion
    }
    #endregion
}
