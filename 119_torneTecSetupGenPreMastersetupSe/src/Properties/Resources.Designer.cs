// Strongly-typed resource class for Resources.resx beside it (both written from the names the
// code of this assembly looks up; the original resource file was not part of the sources).
namespace torneTec.SetupGen.PreMastersetup.SetupCmd.Properties {
    using System;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.SetupGen.PreMastersetup.SetupCmd.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Aborting torneTec Setup..
        /// </summary>
        internal static string Aborting_torneTec_Setup_ {
            get {
                return ResourceManager.GetString("Aborting_torneTec_Setup_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This is the command line variant of torneTec Setup (SetupCmd)..
        /// </summary>
        internal static string HelpStringCommands_Cmd_Variant {
            get {
                return ResourceManager.GetString("HelpStringCommands_Cmd_Variant", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pre-Setup.
        /// </summary>
        internal static string Name_PreMastersetup {
            get {
                return ResourceManager.GetString("Name_PreMastersetup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The missing redistributables can be installed with the parameter {0}..
        /// </summary>
        internal static string PreMastersetupConsole_AskRedistInstallRequiredConsole_The_missing_redistributable_can_be_installed {
            get {
                return ResourceManager.GetString("PreMastersetupConsole_AskRedistInstallRequiredConsole_The_missing_redistributable_can_be_installed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The redistributables that torneTec Setup needs are not installed..
        /// </summary>
        internal static string PreMastersetupConsole_AskRedistInstallRequiredConsole_The_redistributable_are_not_installed_ {
            get {
                return ResourceManager.GetString("PreMastersetupConsole_AskRedistInstallRequiredConsole_The_redistributable_are_not_installed_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Found a pending restart of the computer that needs an administrator..
        /// </summary>
        internal static string PreMastersetupConsole_Found_a_pending_restart_as_administrator {
            get {
                return ResourceManager.GetString("PreMastersetupConsole_Found_a_pending_restart_as_administrator", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The computer must be restarted before torneTec Setup can go on..
        /// </summary>
        internal static string PreMastersetupConsole_OnRestartRequest_ {
            get {
                return ResourceManager.GetString("PreMastersetupConsole_OnRestartRequest_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to torneTec Setup is already running..
        /// </summary>
        internal static string ProgramConsole_Main_PreMastersetup_is_already_running_ {
            get {
                return ResourceManager.GetString("ProgramConsole_Main_PreMastersetup_is_already_running_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The user wants to install the redistributables by using the {0} parameter..
        /// </summary>
        internal static string The_user_wants_to_install_the_redistributable_by_using_the__0__parameter_ {
            get {
                return ResourceManager.GetString("The_user_wants_to_install_the_redistributable_by_using_the__0__parameter_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The user wants to install torneTec Setup on an operating system that is not officially supported ({0})..
        /// </summary>
        internal static string The_user_wants_to_install_torneTec_Setup_on_an_operating_system_that_is_not_officially_supported {
            get {
                return ResourceManager.GetString("The_user_wants_to_install_torneTec_Setup_on_an_operating_system_that_is_not_officially_supported", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to torneTec.
        /// </summary>
        internal static string Tornetec {
            get {
                return ResourceManager.GetString("Tornetec", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to torneTec Setup.
        /// </summary>
        internal static string Tornetec_Setup {
            get {
                return ResourceManager.GetString("Tornetec_Setup", resourceCulture);
            }
        }
    }
}
