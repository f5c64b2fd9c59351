/*
 * Parses the bootstrapper's command line once into the shared static CmdParams dictionary and then
 * checks how the switches combine. The static constructor gives every known switch a default:
 * "false" for flags and an empty string for options that take a value. ParseCommandLine rejects
 * tokens starting with '/' or '=', splits "--switch=value" into two tokens and normalizes bare
 * drive letters. It then passes the tokens to ParseArguments, which fills CmdParams, and finally
 * calls VerifyArguments for the rules between switches. Every failure returns false, and many
 * failure paths also set ErrorState.PreMsiErrorLevel_3 to -100.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Bootstrapper.ErrorStates;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.MsiGuid;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.CommandLineOptions
{
    public static class MsCmdLineArgs
    {
        #region commandline switches
        /// <summary>
        /// Switch names are lowercased before lookup, so these keys must stay lowercase for
        /// CmdParams lookups to succeed.
        /// </summary>
        public const string CmdInstall = @"--install";
        public const string CmdUnInstall = @"--uninstall";
        public const string CmdModify = @"--modify";
        public const string CmdRepair = @"--repair";

        public const string CmdVerbose = @"--verbose";
        public const string CmdMsiSearchPath = @"--msisearchpath";
        public const string CmdSearchPath = @"--searchpath";
        public const string CmdLoad = @"--load";
        public const string CmdAll = @"--all";
        public const string CmdNoGui = @"--nogui";
        public const string CmdCascaded = @"--cascaded";
        // The --noreboot parameter is simply ignored!
        public const string CmdNoReboot = @"--noreboot";
        public const string  CmdIgnorePendingReboot = @"--ignorependingreboot";
        
        public const string CmdDeleteFolder = @"--deletefolder";

        public const string CmdLogFolder = @"--logfolder";


        public const string CmdPipe1 = @"--pipe1";
        public const string CmdPipe2 = @"--pipe2";

        public const string CmdTest = @"--test";
        public const string CmdForce = @"--force";



        /// <summary>
        /// Flags are tested against this exact string: a flag counts as set whenever its entry
        /// differs from it, and ParseArguments writes "true" for a flag that is given.
        /// </summary>
        public const string DefaultFalseString = "false";
        #endregion

        #region MY AIFileStuff

        /// <summary>
        /// Guards ParseCommandLine against a second call. It stays false when the '/' or '='
        /// precheck fails, so a call rejected there may be repeated.
        /// </summary>
        public static bool IsInitialized
        {
            get;
            private set;
        }


        
        /// <summary>
        /// Keyed by the switch constants above. From the static constructor on it holds an entry
        /// for every switch, so indexing it with these constants does not throw unless the
        /// dictionary is replaced through the internal setter.
        /// </summary>
        public static Dictionary<string, string> CmdParams
        {
            get;
            internal set;
        }
        #endregion

        static MsCmdLineArgs()
        {
            IsInitialized = false;

            #region commandline switches
            // Every switch needs an entry here. ParseArguments only accepts names that are already
            // keys, and the logging and verification code index these entries directly. Options
            // that take a value default to empty and are tested with IsNullOrEmpty.
            CmdParams = new Dictionary<string, string>();

            CmdParams[CmdAll] = DefaultFalseString;
            CmdParams[CmdInstall] = DefaultFalseString;

            CmdParams[CmdUnInstall] = string.Empty;

            CmdParams[CmdModify] = string.Empty;
            
            CmdParams[CmdRepair] = string.Empty;

            CmdParams[CmdVerbose] = DefaultFalseString;
            CmdParams[CmdMsiSearchPath] = string.Empty;
            CmdParams[CmdSearchPath] = string.Empty;
            CmdParams[CmdLoad] = string.Empty;
            CmdParams[CmdNoReboot] = DefaultFalseString;
            CmdParams[CmdIgnorePendingReboot] = DefaultFalseString;
            CmdParams[CmdDeleteFolder] = DefaultFalseString;
            
            CmdParams[CmdLogFolder] = string.Empty;

            CmdParams[CmdPipe1] = string.Empty;
            CmdParams[CmdPipe2] = string.Empty;


            CmdParams[CmdTest] = DefaultFalseString;
            CmdParams[CmdNoGui] = DefaultFalseString;
            CmdParams[CmdForce] = DefaultFalseString;
            CmdParams[CmdCascaded] = DefaultFalseString;
            #endregion
            
        }

        /// <summary>
        /// Single-use entry point that throws InvalidOperationException on a second call. Returns
        /// true only when the syntax precheck, ParseArguments and VerifyArguments all succeed.
        /// Exceptions thrown during parsing are logged, written to the console and turned into
        /// false instead of being rethrown.
        /// </summary>
        public static bool ParseCommandLine(string[] args, bool containsExecutable)
        {
            
            Logger.Instance.LogTraceMessage("Start parsing commandline");
            if (IsInitialized)
            {
                throw new InvalidOperationException("The ParseCommandLine method can't be called twice.");
            }

            Logger.Instance.LogTraceMessage("Commandline argument string is            : <" + string.Join(" ", args) + ">");


            // preCheck for legacy windows commandline parameters: '/' or '='   
            bool errorFound = false;
            // Tokens that contain the AppDomain friendly name, which for the default domain is the
            // executable's file name, are exempt. This keeps the executable's own path in args
            // from tripping the check.
            string ownName = AppDomain.CurrentDomain.FriendlyName;
            foreach (var t in args)
            {
                if (t.Contains(ownName))
                { // skip commandline check of bootstrapper executable
                    continue;
                }
                // Windows-style switches such as "/install" and a stray "=" token are rejected.
                // Every offending token is logged before the method returns.
                if (t.StartsWith(@"/") || t.StartsWith(@"="))
                {
                    Logger.Instance.LogErrorMessage("Error while parsing the commandline. Syntax error: " + t);
                    errorFound = true;
                }
            }
            if (errorFound)
            {
                ErrorState.PreMsiErrorLevel_3 = -100;
                return false;
            }
            // end of preCheck


            args = string.Join("?", args).Replace('=', '?').Split('?');
            // The preceding statement joins all tokens with '?', turns each '=' into '?' and
            // splits the result again. For example, "--load=C:\x" becomes "--load" and "C:\x", and
            // "--load=" yields an empty value token. A '?' already inside a token splits it the
            // same way.
            string[] args1 = new string[args.Length];

            int i = 0;
            // transform commandline argument "d:" into "d:/" for compatibility to browsedialog path format
            foreach (string cmdLineArg in args)
            {
                // Surrounding quotes and spaces are trimmed. A bare drive such as "d:" becomes
                // "d:\" with a backslash; longer tokens are left as they are.
                string cmdLineArgTrimmed = cmdLineArg.Trim('"', ' ');

                if ((2 == cmdLineArgTrimmed.Length) && cmdLineArgTrimmed.EndsWith(":")) 
                {
                    cmdLineArgTrimmed = string.Format("{0}\\", cmdLineArgTrimmed);
                }
                args1[i] = cmdLineArgTrimmed;
                i++;
            }

            Logger.Instance.LogTraceMessage("Transformed Commandline argument string is: <" + string.Join(" ", args1) + ">");

            // Set before parsing rather than after it succeeds, so the single-call guard holds
            // even when parsing fails or throws.
            IsInitialized = true;
            try
            {
                if (!ParseArguments(args1))
                {
                    Logger.Instance.LogErrorMessage("Commandline error!");
                    ErrorState.PreMsiErrorLevel_3 = -100;

                    return false;
                }
            }
            catch (Exception e)
            {
                // Any exception during parsing leads to the same -100 error level as a rejected
                // command line. Its message, inner exception and full stack trace go to both the
                // log and the console first.
                ErrorState.PreMsiErrorLevel_3 = -100;

                Logger.Instance.LogErrorMessage("Error while parsing the commandline parameters: \"" + e.Message + "\"");

                if (e.InnerException != null)
                {
                    Logger.Instance.LogErrorMessage($"Error while parsing the commandline parameters: \"{e.InnerException}\"");
                }
                Logger.Instance.LogErrorMessage("Stack trace: " + Logger.Instance.GetFullStackTrace(e)); 
                
                System.Console.WriteLine(@"Message: " + e.Message);
                if (e.InnerException != null)
                {
                    System.Console.WriteLine($"Message: {e.InnerException}");
                }
                System.Console.WriteLine(@"Stack trace: " + Logger.Instance.GetFullStackTrace(e));
                System.Console.WriteLine();
                
                return false;
            }

            Logger.Instance.LogInfoMessage("ParseCommandLine:");
            Logger.Instance.LogTraceMessage("--install              <" + CmdParams[CmdInstall] + ">");
            Logger.Instance.LogTraceMessage("--modify              <" + CmdParams[CmdModify] + ">");
            Logger.Instance.LogTraceMessage("--repair              <" + CmdParams[CmdRepair] + ">");
            Logger.Instance.LogTraceMessage("--uninstall              <" + CmdParams[CmdUnInstall] + ">");
            Logger.Instance.LogTraceMessage("--searchpath              <" + CmdParams[CmdSearchPath] + ">");
            Logger.Instance.LogTraceMessage("--msisearchpath              <" + CmdParams[CmdMsiSearchPath] + ">");
            
            Logger.Instance.LogTraceMessage("--verbose              <" + CmdParams[CmdVerbose] + ">");
            Logger.Instance.LogTraceMessage("--cascaded              <" + CmdParams[CmdCascaded] + ">");
            Logger.Instance.LogTraceMessage("--ignorependingreboot              <" + CmdParams[CmdIgnorePendingReboot] + ">");
            Logger.Instance.LogTraceMessage("--load              <" + CmdParams[CmdLoad] + ">");

            Logger.Instance.LogTraceMessage("--logfolder              <" + CmdParams[CmdLogFolder] + ">");

            Logger.Instance.LogTraceMessage("--pipe1              <" + CmdParams[CmdPipe1] + ">");
            Logger.Instance.LogTraceMessage("--pipe2              <" + CmdParams[CmdPipe2] + ">");

            // Flags that are still "false" are not logged. The flags marked as ignored are only
            // logged here; nothing in this class acts on them.
            if (CmdParams[CmdNoGui] != DefaultFalseString)
            {
                Logger.Instance.LogInfoMessage("--nogui (will be ignored)    <" + CmdParams[CmdNoGui] + ">");
            }

            if (CmdParams[CmdTest] != DefaultFalseString)
            {
                Logger.Instance.LogTraceMessage("--test              <" + CmdParams[CmdTest] + ">");
            }
            if (CmdParams[CmdForce] != DefaultFalseString)
            {
                Logger.Instance.LogTraceMessage("--force              <" + CmdParams[CmdForce] + ">");
            }
            if (CmdParams[CmdNoReboot] != DefaultFalseString)
            {
                Logger.Instance.LogInfoMessage("--noreboot (will be ignored) <" + CmdParams[CmdNoReboot] + ">");
            }
            if (CmdParams[CmdDeleteFolder] != DefaultFalseString)
            {
                Logger.Instance.LogInfoMessage("--deletefolder  (will be ignored) <" + CmdParams[CmdDeleteFolder] + ">");
            }
            
            if (CmdParams[CmdAll] != DefaultFalseString)
            {
                Logger.Instance.LogTraceMessage("--all              <" + CmdParams[CmdAll] + ">");
            }


            return VerifyArguments();
        }

        // custom verify commandline-parameters not checked while parsing the arguments
        private static bool VerifyArguments()
        {
            // Rules run in a fixed order and the first violation wins, printing one message to the
            // console and one to the log. Reaching the final return means every rule passed, since
            // result is never changed.
            bool result = true;

            // Passes only if --uninstall or --repair has a value, --all is set, or --load has a
            // value, so --install and --modify need --load or --all. For example, "--modify
            // {GUID}" alone fails here. An empty command line also fails here, with this message
            // rather than the missing-command one.
            if (string.IsNullOrEmpty(CmdParams[CmdUnInstall]) && string.IsNullOrEmpty(CmdParams[CmdRepair]) &&
                CmdParams[CmdAll] == DefaultFalseString && string.IsNullOrEmpty(CmdParams[CmdLoad]))
            {
                Console.WriteLine(@"At least one of the parameter is required: --load or --all");
                Logger.Instance.LogErrorMessage("At least one of the parameter is required: --load or --all");
                ErrorState.PreMsiErrorLevel_3 = -100;

                return false;
            }

            // check log folder parameter, if existing
            if (!string.IsNullOrEmpty(CmdParams[CmdLogFolder]))
            {
                // The return codes map to the messages below: 1 invalid directory name, 2 invalid
                // characters, 3 unsupported path, 4 no write access. Any other code falls through
                // to the file check.
                int iReturn = DataStores.Helpers.ValidateLogFilePath(CmdParams[CmdLogFolder], DataStores.Helpers.PathCheckFlags.CHECK_READWRITEACESS);
                if (1 == iReturn)
                {
                    Console.WriteLine(@"The option --logfolder contains an invalid directory name: """ + CmdParams[CmdLogFolder] + @"""");
                    Logger.Instance.LogErrorMessage(@"The option --logfolder contains an invalid directory name: """ + CmdParams[CmdLogFolder] + @"""");
                    ErrorState.PreMsiErrorLevel_3 = -100;

                    return false;
                }
                else if (2 == iReturn)
                {
                    Console.WriteLine(@"The option --logfolder contains a path with invalid characters: """ + CmdParams[CmdLogFolder] + @"""");
                    Logger.Instance.LogErrorMessage(@"The option --logfolder contains a path with invalid characters: """ + CmdParams[CmdLogFolder] + @"""");
                    ErrorState.PreMsiErrorLevel_3 = -100;

                    return false;
                }
                else if (3 == iReturn)
                {
                    Console.WriteLine(@"The option --logfolder contains a path that is not supported: """ + CmdParams[CmdLogFolder] + @"""");
                    Logger.Instance.LogErrorMessage(@"The option --logfolder contains a path that is not supported: """ + CmdParams[CmdLogFolder] + @"""");
                    ErrorState.PreMsiErrorLevel_3 = -100;

                    return false;
                }
                else if (4 == iReturn)
                {
                    Console.WriteLine(@"The option --logfolder contains a path with no write acess: """ + CmdParams[CmdLogFolder] + @"""");
                    Logger.Instance.LogErrorMessage(@"The option --logfolder contains a path with no write access: """ + CmdParams[CmdLogFolder] + @"""");
                    ErrorState.PreMsiErrorLevel_3 = -100;

                    return false;
                }

                // A path that names an existing file is refused even when validation passed,
                // because the option names a folder.
                if (File.Exists(CmdParams[CmdLogFolder]))
                {
                    Console.WriteLine(@"The option --logfolder contains a path with an existing file name: """ + CmdParams[CmdLogFolder] + @"""");
                    Logger.Instance.LogErrorMessage(@"The option --logfolder contains a path with an existing file name: """ + CmdParams[CmdLogFolder] + @"""");
                    ErrorState.PreMsiErrorLevel_3 = -100;

                    return false;
                }
            }
            
            // Requires at least one of the four commands. Giving several commands together is not
            // rejected here; only the exclusions below apply.
            if (CmdParams[CmdInstall] == DefaultFalseString && string.IsNullOrEmpty(CmdParams[CmdUnInstall]) &&
                string.IsNullOrEmpty(CmdParams[CmdModify]) && string.IsNullOrEmpty(CmdParams[CmdRepair]))
            {
                Console.WriteLine(@"You must specify a command (--install, --uninstall, --modify or --repair).");
                Logger.Instance.LogErrorMessage("You must specify a command (--install, --uninstall, --modify or --repair).");
                ErrorState.PreMsiErrorLevel_3 = -100;

                return false;
            }

            // From here on, failures return false without setting ErrorState.PreMsiErrorLevel_3.
            // --all needs both --install and --cascaded.
            if (CmdParams[CmdAll] != DefaultFalseString && CmdParams[CmdInstall] == DefaultFalseString)
            {
                Console.WriteLine(@"The --all option can only be used together with the --install option.");
                Logger.Instance.LogErrorMessage("The --all option can only be used together with the --install option.");
                return false;
            }

            if (CmdParams[CmdAll] != DefaultFalseString && CmdParams[CmdCascaded] == DefaultFalseString)
            {
                Console.WriteLine(@"The --all option can only be used together with the --cascaded option.");
                Logger.Instance.LogErrorMessage("The --all option can only be used together with the --cascaded option.");
                return false;
            }

            // Together with the --repair and --uninstall checks below, a --load value is accepted
            // only with --install or --modify and never alongside --repair or --uninstall.
            if (!string.IsNullOrEmpty(CmdParams[CmdLoad]) && CmdParams[CmdInstall] == DefaultFalseString &&
                string.IsNullOrEmpty(CmdParams[CmdModify]))
            {
                Console.WriteLine(@"The option --load can only be used together with --install or --modify.");
                Logger.Instance.LogErrorMessage("The option --load can only be used together with --install or --modify.");
                return false;
            }

            if (!string.IsNullOrEmpty(CmdParams[CmdRepair]))
            {
                if (CmdParams[CmdAll] != DefaultFalseString)
                {
                    Console.WriteLine(@"The parameter --repair  can not be used with --all");
                    Logger.Instance.LogErrorMessage("The parameter --repair  can not be used with --all");
                    return false;
                }

                if (!string.IsNullOrEmpty(CmdParams[CmdLoad]))
                {
                    Console.WriteLine(@"The parameter --repair  can not be used with --load");
                    Logger.Instance.LogErrorMessage("The parameter --repair  can not be used with --load");
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(CmdParams[CmdUnInstall]))
            {
                if (CmdParams[CmdAll] != DefaultFalseString)
                {
                    Console.WriteLine(@"The parameter --uninstall  can not be used with --all");
                    Logger.Instance.LogErrorMessage("The parameter --uninstall  can not be used with --all");
                    return false;
                }

                if (!string.IsNullOrEmpty(CmdParams[CmdLoad]))
                {
                    Console.WriteLine(@"The parameter --uninstall  can not be used with --load");
                    Logger.Instance.LogErrorMessage("The parameter --uninstall  can not be used with --load");
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(CmdParams[CmdLoad]) && CmdParams[CmdAll] != DefaultFalseString)
            {
                Console.WriteLine(@"The parameter --load option can not be used with --all");
                Logger.Instance.LogErrorMessage("The parameter --load option can not be used with --all");
                return false;
            }


            // --ignorependingreboot only produces this log line here and does not affect the
            // result.
            if (CmdParams[CmdIgnorePendingReboot] != DefaultFalseString) 
            {
                Logger.Instance.LogInfoMessage("Using --ignorependingreboot disables the torneTec Setup check for pending restart!");
            }

            return result;
        }

        /// <summary>
        /// Fills CmdParams from normalized tokens. A known switch takes the next token as its value
        /// unless that token starts with "--". Options that take a value must get a non-empty one
        /// and flags must get none; either violation returns false at once. Unknown switches are
        /// logged and make the result false, but scanning continues so each one is reported. A
        /// repeated switch overwrites its earlier value. A null array counts as success.
        /// </summary>
        internal static bool ParseArguments(string[] args)
        {
            bool result = true;

            string ownName = AppDomain.CurrentDomain.FriendlyName;
            if (args == null)
            {
                return true;
            }

            for (int i = 0; i < args.Length; ++i)
            {
                if (args[i].Contains(ownName))
                {
                    // skip commandline check of bootstrapper executable
                    continue;
                }

                // Only the switch name is lowercased, so "--Install" matches; values keep their
                // original case.
                string arg = args[i].ToLower(); 
                                
                if (!string.IsNullOrWhiteSpace(args[i]))
                {
                    if (CmdParams.ContainsKey(args[i].ToLower()))
                    {
                        #region Find value

                        string valueString = null;
                        // Example: ["--load", "a.ini", "--install"] gives --load the value "a.ini"
                        // and skips past it. In ["--install", "--all"], --install gets null
                        // because the next token starts with "--".
                        if ((i < args.Length - 1) && (!args[i + 1].StartsWith(@"--")))
                        {
                            ++i;
                            valueString = args[i];
                        }
                        #endregion assignment

                        #region Check emptyness of argument
                        if (arg.Equals(CmdModify) || arg.Equals(CmdRepair) || arg.Equals(CmdUnInstall) ||
                            arg.Equals(CmdSearchPath) || arg.Equals(CmdMsiSearchPath) || arg.Equals(CmdLoad) ||
                            arg.Equals(CmdLogFolder) ||  arg.Equals(CmdPipe1) || arg.Equals(CmdPipe2))
                        {
                            // An empty token, as produced by "--load=", also counts as a missing
                            // value.
                            if (string.IsNullOrEmpty(valueString))
                            {
                                Logger.Instance.LogErrorMessage("Commandline error. Missing value for parameter: " + arg);
                                return false;
                            }
                            CmdParams[arg] = valueString;
                        }
                        else
                        {
                            // "--verbose yes" fails here, while an empty following token is
                            // consumed without error and the flag becomes "true".
                            if (!string.IsNullOrEmpty(valueString))
                            {
                                Logger.Instance.LogErrorMessage("Commandline error. Forbidden value for parameter: " + arg);
                                return false;
                            }
                            CmdParams[arg] = "true";
                        }
                        #endregion Check emptyness of argument

                        #region prepend and append curly braces

                        // Runs after every recognized switch, not only after --repair. The braces
                        // are added on the first pass and found in place on later passes. An
                        // unbraced GUID gets '{' and '}' before MsiGuid.IsGuid checks it, and an
                        // invalid one returns false at once.
                        if (!string.IsNullOrEmpty(CmdParams[CmdRepair]))
                        {
                            if (!CmdParams[CmdRepair].StartsWith(@"{"))
                            {
                                CmdParams[CmdRepair] = @"{" + CmdParams[CmdRepair];
                            }
                            if (!CmdParams[CmdRepair].EndsWith(@"}"))
                            {
                                CmdParams[CmdRepair] = CmdParams[CmdRepair] + @"}";
                            }
                            
                            //validate GUID
                            Guid guidValue;
                            if (!MsiGuid.IsGuid(CmdParams[CmdRepair], out guidValue))
                            {
                                Logger.Instance.LogErrorMessage("Invalid GUID in command line: " + CmdParams[CmdRepair]);
                                return false;
                            }
                        }
                        #endregion

                        #region add missing \ at the end
                        // Like the GUID step, this is reapplied after every recognized switch,
                        // each time on the already adjusted value.
                        if (!string.IsNullOrEmpty(CmdParams[CmdSearchPath]))
                        {
                            CmdParams[CmdSearchPath] = Filesystem.EndWithPathSeperator(CmdParams[CmdSearchPath]);
                        }

                        if (!string.IsNullOrEmpty(CmdParams[CmdMsiSearchPath]))
                        {
                            CmdParams[CmdMsiSearchPath] = Filesystem.EndWithPathSeperator(CmdParams[CmdMsiSearchPath]);
                        }

                        #endregion add missing \ at the end
                    }
                    else
                    {
                        // Unlike the value checks above, this does not return at once, so the
                        // remaining tokens are still examined.
                        Logger.Instance.LogErrorMessage("Commandline error. Unknown parameter: " + arg);

                        result = false;
                    }
                }
            }
            return result;
        }
    }
}
