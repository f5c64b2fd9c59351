/*
 * Holds the bootstrapper's English message and window texts as static read-only properties, each
 * returning a fixed string literal. Several are composite format strings whose numbered
 * placeholders are filled in the order shown by the text, so a caller passing fewer arguments than
 * the highest placeholder needs would make the format call fail.
 */
namespace torneTec.SetupGen.Bootstrapper.UserInterface.Forms.Resources
{
    /// <summary>The texts of the bootstrapper's messages and windows (English).</summary>
    public static class Resources
    {
        /// <summary>
        /// BackgroundForm uses this as its activity label's initial text, shown until the Activity
        /// property is set.
        /// </summary>
        public static string BackgroundWindow_Activity_WaitMSI { get { return "Please wait while the setup is running ..."; } }
        public static string Msg_ConfigFileIncompatible_Mpc { get { return "The configuration file was written for another setup; its feature tree selection is not used."; } }
        /// <summary>
        /// The escaped quotes become literal quotes around the action name in {0}.
        /// </summary>
        public static string Msg_ErrorUIAction { get { return "The UI action \"{0}\" can't be run as a program."; } }
        /// <summary>
        /// By the wording, {0} is the available megabytes, {1} the quoted drive or path and {2} the
        /// required megabytes.
        /// </summary>
        public static string Msg_Error_DiskSpace_Target_OtherDisk { get { return "Not enough disk space: {0} MB available on \"{1}\", {2} MB required."; } }
        /// <summary>
        /// Takes the same three arguments in the same order as the other-disk message.
        /// </summary>
        public static string Msg_Error_DiskSpace_Target_System { get { return "Not enough disk space on the system drive: {0} MB available on \"{1}\", {2} MB required."; } }
        public static string Msg_Error_GlobalErrors { get { return "The setup ended with errors. See the log file for details."; } }
        public static string Msg_Error_InternalActionUnknown { get { return "Unknown internal action: \"{0}\"."; } }
        public static string Msg_Error_LoadConfigFile { get { return "Can't load the configuration file \"{0}\": {1}"; } }
        public static string Msg_Error_ParseCmdLine { get { return "Error while parsing the command line: {0}"; } }
        public static string Msg_Error_ReadInstallationData1 { get { return "Can't read the installation data of the installed product."; } }
        public static string Msg_Maint_Set_Not_Active { get { return "The installation in \"{0}\" is not active. Activate it before changing, repairing or removing it."; } }
        public static string Msg_NoCompatLayer { get { return "The setup runs in a compatibility mode of the operating system; this is not supported."; } }
        /// <summary>
        /// {0} is the path's actual length and {1} the allowed maximum, both counted in characters.
        /// </summary>
        public static string Msg_PathTooLong { get { return "The installation path is too long ({0} characters, at most {1})."; } }
        public static string Msg_Unknown_UIAction { get { return "Unknown UI action: \"{0}\"."; } }
        public static string Msg_UnsupportedCharsInPath { get { return "The installation path \"{0}\" contains unsupported characters."; } }
        public static string Msg_UnsupportedStringsInPath { get { return "The installation path contains unsupported words: {0}."; } }
        /// <summary>
        /// These summary prefixes end in a colon with no trailing space, so any space before the
        /// following value must come from the caller.
        /// </summary>
        public static string Summary_InstallPathPrefix { get { return "Installation path:"; } }
        public static string Summary_LicFileLocationPrefix { get { return "License file:"; } }
        public static string Summary_LicServNamePrefix { get { return "License server:"; } }
        public static string Summary_LicServPortPrefix { get { return "License server port:"; } }
        public static string Summary_SummaryPrefix_Text { get { return "Summary of the setup:"; } }
    }
}
