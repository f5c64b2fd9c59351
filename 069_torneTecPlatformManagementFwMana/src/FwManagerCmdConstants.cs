namespace torneTec.PlatformManagement.FwManagerCmd
{
    /// <summary>
    /// This is the info message file for FwManagerCmd.
    /// All error codes and severities are found here.
    /// </summary>
    internal class FwManagerCmdConstants
    {
        #region Result codes

        /// <summary>
        /// No Error Code.
        /// </summary>
        internal const int NO_ERROR = 0;

        /// <summary>
        /// General error code.
        /// </summary>
        internal const int ERROR_COMMON = 1;

        /// <summary>
        /// A boot action for the hardware platform is required.
        /// </summary>
        internal const int REBOOT_REQUIRED = 2;

        #endregion

        #region Parameter errors
        /// <summary>
        /// Upper limit for the error-check time, unlike the result codes above. Its unit is fixed
        /// by the code that reads this value, not here, so check those callers before changing 120.
        /// </summary>
        internal const int MAX_CHECK_ERROR_TIME = 120;
        #endregion


        // Module Numbers of PlatformManagement:

        #region Module numbers

        /// <summary>
        /// The module "0 - 5": This Number is used for EventMessages that could occur in Multiple Modules, like "End Of File"
        /// </summary>
        internal const int COMMON_MODULE_NUMBER = 0;

        /// <summary>
        /// The Module "6": This Number represents the PlatformManagement Module
        /// </summary>
        internal const int MAIN_MODULE_NUMBER = 6;

        /// <summary>
        /// The SubModule "7 - 886"; "1826": This Number represents the FwManagerCMd.exe Submodule
        /// </summary>
        internal const int SUB_MODULE_NUMBER = 1826; 
        #endregion

        #region Texts

        /// <summary>
        /// Module Name
        /// </summary>
        internal static string PLATFORM_MANAGEMENT_MODULE_NAME = "Platform Management";
        #endregion
    }

}
