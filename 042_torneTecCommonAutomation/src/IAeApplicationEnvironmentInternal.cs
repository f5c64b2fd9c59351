using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace ApplicationEnvironment.Internal
    {
        #region IAeApplicationEnvironment (Internal)
        /// <summary>
        /// Interface for accessing the application's environment.
        /// </summary>
        [ComVisible(false)]
        [InterfaceDeclarationAttribute("torneTec.Common.Automation.ApplicationEnvironment", "IAeApplicationEnvironment", ComInterfaceType.InterfaceIsDual)]
        [System.ComponentModel.DescriptionAttribute("Interface for accessing the application's environment.")]
        public interface IAeApplicationEnvironmentInternal
        {
            /// <summary>
            /// Gets the path where the user's local application settings are stored.
            /// </summary>
            string ApplicationSettingsPath
            {
                // This description text is repeated word for word on the getter of the public
                // twin, so any change here has to be made on both. This interface is marked not
                // COM-visible; COM clients see only the public twin.
                [System.ComponentModel.DescriptionAttribute("Gets the path where the user's local application settings are stored.")]
                get;
            }

            /// <summary>
            /// Gets the common application settings for all users.
            /// </summary>
            string CommonApplicationSettingsPath
            {
                // The summary above speaks of settings, while the description names a path.
                // Callers get a path string either way.
                [System.ComponentModel.DescriptionAttribute("Gets the path where common application settings for all users are stored.")]
                get;
            }

            /// <summary>
            /// Gets the common settings for the application's installation.
            /// </summary>
            string CommonGlobalSettingsPath
            {
                // The public twin lists these members in a different order. Reordering them here
                // does not change the order COM clients see.
                [System.ComponentModel.DescriptionAttribute("Gets the path where common settings for the application's installation are stored.")]
                get;
            }

            /// <summary>
            /// Gets the user working folder of the application.
            /// </summary>
            string UserWorkFolder
            {
                // This member sits before ProductRootPath here but after it on the public twin.
                // Both twins must still carry the same set of members.
                [System.ComponentModel.DescriptionAttribute("Gets the user's working folder for the application.")]
                get;
            }

            /// <summary>
            /// Gets the path where the product is installed.
            /// </summary>
            string ProductRootPath
            {
                // The returned value is a path string; the interface sets no rule on whether it
                // ends with a separator.
                [System.ComponentModel.DescriptionAttribute("Gets the path where the product is installed.")]
                get;
            }
        }

        #endregion
    }
    #endregion
}
