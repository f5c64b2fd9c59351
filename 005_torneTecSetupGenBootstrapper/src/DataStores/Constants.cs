/*
 * Holds string constants shared across the bootstrapper: path templates with bracketed
 * placeholders, file, folder and registry names, dialog and block identifiers, and regular
 * expressions with the names of their groups. The regexes match placeholders to replace inside
 * strings and whole lines of the forms SetProperty Name = "value", SetFeature "name" (three
 * settings) and Error "short" ("long"). Each *MatchGroupsIndex constant equals a group name
 * written in its regex, so a regex and its index names must be changed together.
 */
using Microsoft.Win32;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    public static class Constants
    {
        #region Globals
        /// <summary>
        /// Wildcard pattern in file-search syntax, not a regular expression.
        /// </summary>
        public const string GlobalsMsiSearchString = @"*.msi";

        // =====================================     Globals 
        public const string GlobalsBootstrapperPathTemplate = @"[%CommonProgramFiles]\torneTec\Setup\[MAINPRODUCTCODE]\Bootstrapper\";
        /// <summary>
        /// [%CommonProgramFiles] and [MAINPRODUCTCODE] are placeholders in the bracket syntax
        /// matched by FindReplacementPatternRegexOld. The first carries the '%' type character and
        /// the second has none.
        /// </summary>
        public const string GlobalsBootstrapperPathNameTemplate = @"[%CommonProgramFiles]\torneTec\Setup\[MAINPRODUCTCODE]\Bootstrapper\Bootstrapper.exe";

        /// <summary>
        /// Same folder as the two templates above, followed by the data file name.
        /// GlobalsSaveFileTemporaryName and GlobalsSaveFileTemporaryExtension hold that name's two
        /// parts separately.
        /// </summary>
        public const string GlobalsSaveFileNameTemplate = @"[%CommonProgramFiles]\torneTec\Setup\[MAINPRODUCTCODE]\Bootstrapper\Bootstrapper.data";


        public const string GlobalsTORNETECInstallerLogdirExt = "torneTecInstaller";

        public const string GlobalsSaveFileTemporaryName = "Bootstrapper";
        public const string GlobalsSaveFileTemporaryExtension = ".data";
        #endregion

        #region Helper




        public const string HelpersTempDirName = "dSPACEtemp";
        /// <summary>
        /// Given without a leading dot, unlike HelpersBatchFileExtension.
        /// </summary>
        public const string HelpersTempDirExtension = "dir";

        public const string HelpersBatchFileName = "dSPACEfinal";
        public const string HelpersBatchFileExtension = ".bat";
        #endregion


        /// <summary>
        ///   HKLM or HKCU:\Software\torneTec\MasterSetup\Settings
        /// </summary>
        public const string DsMasterSetupKey = @"Software\torneTec\MasterSetup\Settings";
        public const string DsUnzippedKeysSubDirName = "UnzippedKeys";

        public const string BackupfolderTxt = @"BackupFolder.txt";

        public const string ParentProcessSetupName = @"setup.exe";



        /// <summary>
        /// Property replacement for transformators or the whole path
        /// </summary>
        public const string DefaultProperty_ProgramFilesFolder_Template = "[%ProgramFiles]\\";

        public const string DefaultProperty_GetSystemVersionFilePath = @"windir";
        public const string DefaultProperty_GetSystemVersionFileName = "\\System32\\kernel32.dll";



        /// <summary>
        /// A feature name starts with a letter or underscore and may contain letters, digits, '.',
        /// '_', '-' and spaces, but it cannot end with a space. A single character fits because the
        /// tail group is optional. For example, "My Feature" fits, and the trailing space of "My
        /// Feature " is left out of the match.
        /// </summary>
        public const string FeatureNameRegex = @"([a-zA-Z_]([a-zA-Z0-9._ -]*[a-zA-Z0-9._-])?)";
        /// <summary>
        /// Accepts either a feature name or a braced GUID in 8-4-4-4-12 hexadecimal form, in either
        /// letter case.
        /// </summary>
        public const string FeatureIdRegex = @"(" + FeatureNameRegex + @"|(\{[a-fA-F0-9]{8}-[a-fA-F0-9]{4}-[a-fA-F0-9]{4}-[a-fA-F0-9]{4}-[a-fA-F0-9]{12}\}))";


        /// <summary>
        /// The lazy Prefix makes the first bracket pair the one replaced. For
        /// "[%ProgramFiles]\torneTec": Prefix is empty, ReplType is "%", ReplPattern is
        /// "ProgramFiles", Postfix is "\torneTec". The type character is optional and limited to
        /// %&amp;?$#.
        /// </summary>
        public const string FindReplacementPatternRegexOld = @"(?<Prefix>.*?)\[(?<ReplType>[%&?$#]?)(?<ReplPattern>[^\]\[]+)\](?<Postfix>.*)";
        /// <summary>
        /// Same groups as the bracket form but with angle brackets. For example,
        /// "&lt;%ProgramFiles&gt;\x" gives an empty Prefix, ReplType "%", ReplPattern
        /// "ProgramFiles" and Postfix "\x". The pattern part cannot contain '&gt;' or '['.
        /// </summary>
        public const string FindReplacementPatternRegexNew = @"(?<Prefix>.*?)<(?<ReplType>[%&?$#]?)(?<ReplPattern>[^\>\[]+)>(?<Postfix>.*)";

        /// <summary>
        /// Group names shared by both replacement patterns.
        /// </summary>
        public const string ReplacementPatternPrefixMatchGroupsIndex = "Prefix";
        public const string ReplacementPatternTypeGroupsIndex = "ReplType";
        public const string ReplacementPatternMatchGroupsIndex = "ReplPattern";
        public const string ReplacementPatternPostfixMatchGroupsIndex = "Postfix";





        public const string SetpropertyCommandName = @"SetProperty";

        /// <summary>
        /// Matches a whole line such as SetProperty INSTALLDIR = "C:\x". At least one space or tab
        /// must follow the command, the name starts with a letter or underscore, and the
        /// double-quoted value may be empty but cannot contain a quote.
        /// </summary>
        public const string FindSetpropertyCommandInComandOutputRegex =
            @"^(?<Command>(" + SetpropertyCommandName +
            @"))[ \t]+(?<PropertyName>[A-Za-z_][A-Za-z0-9._]*)[ \t]*=[ \t]*""(?<PropertyValue>[^""]*)""[ \t]*$";

        public const string SetpropertyCommandMatchGroupsIndex = "Command";
        public const string SetpropertyNameMatchGroupsIndex = "PropertyName";
        public const string SetpropertyValueMatchGroupsIndex = "PropertyValue";






        public const string SetfeatureCommandName = @"SetFeature";

        /// <summary>
        /// Matches a whole line such as SetFeature "Tools" (visible selected allowed). The quoted
        /// name follows FeatureNameRegex, and the text between the parentheses, which cannot
        /// contain ')', is captured raw. SetfeatureSettingsStringsRegexp describes that text's
        /// three-word form.
        /// </summary>
        public const string FindSetfeatureCommandInComandOutputRegex =
            @"^(?<Command>(" + SetfeatureCommandName +
            @"))[ \t]+""(?<FeatureName>" + FeatureNameRegex + @")""[ \t]*" +
            @"\((?<FeatureSettings>[^)]*)\)[ \t]*$";

        public const string SetfeatureCommandMatchGroupsIndex = "Command";
        public const string SetfeatureNameMatchGroupsIndex = "FeatureName";
        public const string SetfeatureSettingsMatchGroupsIndex = "FeatureSettings";

        public const string SetfeatureSettingsVisibleName = "visible";
        public const string SetfeatureSettingsInvisibleName = "invisible";
        /// <summary>
        /// "keep" is valid in each of the three settings positions and has a separate group name in
        /// each.
        /// </summary>
        public const string SetfeatureSettingsKeepName = "keep";

        public const string SetfeatureSettingsSelectedName = "selected";
        public const string SetfeatureSettingsUnselectedName = "unselected";

        public const string SetfeatureSettingsForcedName = "forced";
        public const string SetfeatureSettingsNotForcedName = "notforced";
        public const string SetfeatureSettingsForbiddenName = "forbidden";
        public const string SetfeatureSettingsAllowedName = "allowed";

        /// <summary>
        /// Three words separated by spaces or tabs, in fixed order: visibility (visible, invisible,
        /// keep), then selection (selected, unselected, keep), then force state (forced, notforced,
        /// forbidden, allowed, keep). For example, "visible keep forbidden" fills SetVisible,
        /// SetSelectedKeep and SetForbidden. The pattern is not anchored.
        /// </summary>
        public const string SetfeatureSettingsStringsRegexp =
            @"[ \t]*" +
            @"(?<Setting1>((?<SetVisible>(" + SetfeatureSettingsVisibleName + @"))" +
            @"|(?<SetInvisible>(" + SetfeatureSettingsInvisibleName + @"))" +
            @"|(?<SetVisibleKeep>(" + SetfeatureSettingsKeepName + @"))))" +
            @"[ \t]+" +
            @"(?<Setting2>((?<SetSelected>(" + SetfeatureSettingsSelectedName + @"))" +
            @"|(?<SetUnselected>(" + SetfeatureSettingsUnselectedName + @"))" +
            @"|(?<SetSelectedKeep>(" + SetfeatureSettingsKeepName + @"))))" +
            @"[ \t]+" +
            @"(?<Setting3>((?<SetForced>(" + SetfeatureSettingsForcedName + @"))" +
            @"|(?<SetNotForced>(" + SetfeatureSettingsNotForcedName + @"))" +
            @"|(?<SetForbidden>(" + SetfeatureSettingsForbiddenName + @"))" +
            @"|(?<SetAllowed>(" + SetfeatureSettingsAllowedName + @"))" +
            @"|(?<SetForcedKeep>(" + SetfeatureSettingsKeepName + @"))))" +
            @"[ \t]*";

        /// <summary>
        /// Names of the position groups, followed by the names of the groups for each word. Within
        /// each position, exactly one word group succeeds in a match.
        /// </summary>
        public const string SetfeatureSetting1MatchGroupsIndex = "Setting1";
        public const string SetfeatureSetting2MatchGroupsIndex = "Setting2";
        public const string SetfeatureSetting3MatchGroupsIndex = "Setting3";

        public const string SetfeatureVisibleMatchGroupsIndex = "SetVisible";
        public const string SetfeatureInvisibleMatchGroupsIndex = "SetInvisible";
        public const string SetfeatureVisibleKeepMatchGroupsIndex = "SetVisibleKeep";

        public const string SetfeatureSelectedMatchGroupsIndex = "SetSelected";
        public const string SetfeatureUnselectedMatchGroupsIndex = "SetUnselected";
        public const string SetfeatureSelectedKeepMatchGroupsIndex = "SetSelectedKeep";

        public const string SetfeatureForcedMatchGroupsIndex = "SetForced";
        public const string SetfeatureNotForcedMatchGroupsIndex = "SetNotForced";
        public const string SetfeatureForbiddenMatchGroupsIndex = "SetForbidden";
        public const string SetfeatureAllowedMatchGroupsIndex = "SetAllowed";
        public const string SetfeatureForcedKeepMatchGroupsIndex = "SetForcedKeep";




        public const string ErrorCommandName = @"Error";

        /// <summary>
        /// Matches a whole line such as Error "Disk full" ("Not enough space"). Whitespace between
        /// the parts is optional, the short message must not be empty while the long one may be,
        /// neither may contain a double quote, and nothing may follow the closing parenthesis.
        /// </summary>
        public const string FindErrorCommandInComandOutputRegex =
            @"^(?<Command>(" + ErrorCommandName + @"))" +
            @"[ \t]*" +
            @"\""(?<ShortMessage>[^\""]+)\""" +
            @"[ \t]*" +
            @"\([ \t]*" +
            @"\""(?<LongMessage>[^\""]*)\""" +
            @"[ \t]*" +
            @"\)$";

        public const string ErrorCommandMatchGroupsIndex = "Command";
        public const string ErrorShortMessageMatchGroupsIndex = "ShortMessage";
        public const string ErrorLongMessageMatchGroupsIndex = "LongMessage";





        /// <summary>
        /// Section names in an INI file.
        /// </summary>
        public const string IniFileSystemInfoSection = "SystemInfo";

        public const string IniFileCustomFeatureTreeDeSelectionSection = "CustomFeatureTreeDeSelection";





  
        public const string BsFinishExcecuteReturnString = @"BOOTSTRAPPER_FINISH_EXCECUTE";

        public const string InstallToolPathExtensionRegValueName = "InstallToolPath";
        public const string InstallTransactionName = @"torneTec Setup Install";
        public const string ModifyTransactionName = @"torneTec Setup Maintenance";
        public const string RepairTransactionName = @"torneTec Setup Repair";
        public const string UninstallTransactionName = @"torneTec Setup Uninstall";




        /// <summary>
        /// Finds a braced product code inside parentheses anywhere in a string. Group PkgCode
        /// captures the GUID with its braces but without the parentheses.
        /// </summary>
        public const string TornetecCreatedArpFlagToInstalledProductCodesRegex = @"\((?<PkgCode>\{[0-9a-fA-F]{8}(-[0-9a-fA-F]{4}){3}-[0-9a-fA-F]{12}\})\)";

        public const string ProductCodesMatchGroupsIndex = "PkgCode";


        /// <summary>
        /// Path relative to a registry hive, like DsMasterSetupKey; the hive itself is not part of
        /// the string.
        /// </summary>
        public const string ArpRegistryRootPath = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
        public const string ArpTornetecCreatedRegistryKeyName = @"torneTecCreated";








        public const string GetInstallPathDialogName = "GetInstallPathDialog";
        /// <summary>
        /// Uses the same [%...] placeholder form as the path templates above.
        /// </summary>
        public const string GetInstallPathDialogDefaultPath = "[%ProgramFiles]\\torneTec";

        public const string FeatureTreeSelectionDialogName = "FeatureTreeSelectionDialog";

        public const string NoFeatureTreeSelectionDialogName = "NoFeatureTreeSelectionDialog";

        public const string ModifyRepairOrUninstallDialogName = "ModifyRepairOrUninstallDialog";

        public const string SelectProductInstanceToModifyDialogName = "SelectProductInstanceToModifyDialog";

        public const string SelectProductInstanceToInstallDialogName = "SelectProductInstanceToInstallDialog";

        public const string AskMsiSearchPathDialogName = "AskMsiSearchPathDialog";
      
        /// <summary>
        /// Block identifiers, down to BlockNewerEFPTInstalled, each have a value that spells out
        /// their own constant name.
        /// </summary>
        public const string BlockInactiveRCPHILModify = "BlockInactiveRCPHILModify"; 
        
        public const string BlockNewerDCIGSIInstalled = "BlockNewerDCIGSIInstalled";
        public const string BlockNewerFirmwareManagerInstalled = "BlockNewerFirmwareManagerInstalled";
        public const string BlockNewerCANAPIInstalled = "BlockNewerCANAPIInstalled";

        public const string BlockNewerVersionInstalled = "BlockNewerVersionInstalled";

        public const string BlockVEOSVersionAlreadyInstalled = "BlockVEOSVersionAlreadyInstalled";

        public const string BlockSearchPathNotFound = "BlockSearchPathNotFound";

        /// <summary>
        /// Bracket placeholder with no type character; the template ends with a separator.
        /// </summary>
        public const string LicenseFileDestinationFolder = @"[DSTARGETDIR]\Config\";

        public const string InstallSQLServer = "InstallSQLServer";

        public const string PrepareUpdateBsMsi = "PrepareUpdateBsMsi";

       
        public const string BlockNewerEFPTInstalled = "BlockNewerEFPTInstalled";
    }
}
