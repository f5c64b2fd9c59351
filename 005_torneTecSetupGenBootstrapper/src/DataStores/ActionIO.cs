using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.SetupGenDB;
using torneTec.SetupGen.SetupGenDB.Interfaces;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    /// <summary>
    /// Parses helper output line by line and applies SetProperty, SetFeature and Error commands
    /// while reading.
    /// </summary>
    public static class ActionIO
    {
        
        /// <summary>
        /// Interprets the output of a BootstrapperAction's execution.
        /// </summary>
        /// <param name="commandOutput">Command's output. Only command lines shall be supplied here.</param>
        /// <param name="validCommandLines">The command lines which will be interpreted and executed.</param>
        /// <param name="shortError">Collected short error text. This should only occur in case of an error.</param>
        /// <param name="longError">Collected long error text. This should only occur in case of an error.</param>
        /// <returns>
        /// true if no error was found in the output, false if an error was found.
        /// </returns>
        public static bool InterpretCommandOutput(string commandOutput, out string validCommandLines, out string shortError, out string longError)
        {
            Logger.Instance.LogTraceMessage("Interpreting bootstrapper action command output:");
            // Null or empty output counts as success, with all three outputs empty.
            if (commandOutput == null || commandOutput.Length == 0)
            {
                Logger.Instance.LogTraceMessage("commandOutput is empty, nothing to do, finished.");
                validCommandLines = String.Empty;
                shortError = String.Empty;
                longError = String.Empty;
                return true;
            }

            var collectedCommands = new StringBuilder();
            
            shortError = String.Empty;
            longError = String.Empty;

            TextReader textReader = new StringReader(commandOutput);
            // ReadLine splits on \r\n, \n or \r. An empty line makes InterpretCommandOutputLine
            // throw; output captured by Action never contains one.
            string line = textReader.ReadLine();
            int lineNumber = 0;
            while (line != null)
            {
                lineNumber++;
                Logger.Instance.LogTraceMessage("  Line {0}: \"{1}\"", lineNumber, line);
                // Each call's error text is appended to shortError and longError, so after the loop
                // they hold what all interpreted lines set. Example: lines `SetProperty A="1"`, `hello`,
                // `SetProperty B="2"` apply only A.
                string lineShortError;
                string lineLongError;
                if (InterpretCommandOutputLine(line, out lineShortError, out lineLongError))
                {
                    shortError += lineShortError;
                    longError += lineLongError;
                    collectedCommands.AppendLine(line);
                    line = textReader.ReadLine();
                }
                else
                {
                    Logger.Instance.LogInfoMessage("Line with no command found. Ignoring the rest of the output.");
                    break; // Don't interpret the rest.
                }
            }

            validCommandLines = collectedCommands.ToString();

            Logger.Instance.LogTraceMessage("Finished interpreting bootstrapper action command output.");
            // Properties are already applied at this point; validCommandLines only lists the
            // accepted lines.
            return shortError.Length == 0;
        }

        /// <summary>
        /// Interprets a single line of output of a BootstrapperAction's execution.
        /// </summary>
        /// <param name="line">Line to be interpreted.</param>
        /// <param name="shortError"> Collected short error text. This should only occur in case of an error.</param>
        /// <param name="longError"> Collected long error text. This should only occur in case of an error.</param>
        /// <returns>
        /// true if the line is a handled command lines, false if the line should not be handled or has errors.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">line;line must not be empty.</exception>
        private static bool InterpretCommandOutputLine(string line, out string shortError, out string longError)
        {
            // An empty string is rejected too, with the same exception type.
            if (line == null || line.Length == 0)
            {
                throw new ArgumentNullException("line", "line must not be empty.");
            }
            
            
            shortError = String.Empty;
            longError = String.Empty;

            // The patterns are tried in the order SetProperty, Feature, Error. A later pattern
            // runs only when no earlier one matched the line.
            bool isCommandLine = false;
            uint commandLineFound = 0;

            // A command that allows the BootstrapperAction to set a property for the InstallProcess. Example: 
            //  ##setup-> SetProperty NAME="value"
            /* 
            Note: The name must match the C identifier specification (start with a letter or underscore, and then a
            sequence of letters, digits and underscores. Sequences of underscores (two or more) are not allowed (e.g.
            ZEUS__FOO_BAR), as these are reserved by compilers.

            In order to make the purpose of a property name obvious, the torneTec property naming convention should
            be used:
            - General: ALL UPPER CASE, underscores separate words

            */
            MatchCollection properties = Regex.Matches(line,
                "^(?<Command>(SetProperty))[ \t]+" +
                "(?<PropertyName>[A-Za-z_][A-Za-z0-9._]*)[ \t]*=[ \t]*" +
                "\"(?<PropertyValue>[^\"]*)\"[ \t]*$");
            // The pattern is anchored at the line start, so the line must begin with SetProperty
            // itself. The value cannot contain a double quote, and trailing spaces or tabs are
            // allowed. Example: `SetProperty INSTALL_DIR = "C:\x"`.
            foreach (Match prop in properties)
            {
                isCommandLine = true;
                commandLineFound++;
                if (1 < commandLineFound)
                {
                    isCommandLine = false;
                    continue;
                }
                string command = prop.Groups["Command"].Captures[0].ToString();
                string propName = prop.Groups["PropertyName"].Captures[0].ToString();
                string propValue = prop.Groups["PropertyValue"].Captures[0].ToString();
                Logger.Instance.LogTraceMessage("  Found {0} command: name: \"{1}\" value: \"{2}\"", command, propName, propValue); 
                // Example: `SetProperty FOO=""` deletes FOO instead of storing an empty value.
                if (propValue.Length > 0)
                {
                    // Only save the property if the value is not empty. Empty values are hard to handle in some situations.
                    // Therefore the property is deleted.
                    Globals.Properties.AddProperty(propName, propValue);
                    Globals.Properties.AddProperty(propName, propValue);
                }
                else
                {
                    Globals.Properties.DeleteProperty(propName);
                }
            }

            // A command that allows the BootstrapperAction to set a feature setting for a feature. Example: 
            //  ##setup-> SetFeature "Ileum" ( (visible|invisible|keep), (selected|unselected|keep), (forced|notforced|forbidden|allowed|keep) )
            if (!isCommandLine)
            {

                // The feature name starts with a letter or underscore and may contain inner spaces
                // but must not end with one. The settings text may not contain ')'.
                MatchCollection features = Regex.Matches(line,
                "^(?<Command>(SetFeature))[ \t]+\"" + "(?<FeatureName>([a-zA-Z_]([a-zA-Z0-9._ -]*[a-zA-Z0-9._-])?))" + "\"[ \t]*" +
                "\\((?<FeatureSettings>[^)]*)\\)[ \t]*$");
                foreach (Match featMatch in features)
                {
                    isCommandLine = true;
                    commandLineFound++;
                    if (1 < commandLineFound)
                    {
                        isCommandLine = false;
                        break; // Stop after the second command line.
                    }
                    string command = featMatch.Groups["Command"].Captures[0].ToString();
                    string featureName = featMatch.Groups["FeatureName"].Captures[0].ToString();
                    string featureSettings = featMatch.Groups["FeatureSettings"].Captures[0].ToString();
                    Logger.Instance.LogTraceMessage("  Found {0} command: name: \"{1}\", settings: \"{2}\"", command, featureName, featureSettings);
                    uint settingsFound = 0;
                    // <visible | invisible | keep>, <selected | unselected | keep>, <forced | notforced | forbidden | allowed | keep>
                    MatchCollection settings = Regex.Matches(featureSettings,
                    "[ \t]*(?<Setting1>(" + 
                        "(?<SetVisible>(visible))|" + 
                        "(?<SetInvisible>(invisible))|" + 
                        "(?<SetVisibleKeep>(keep))" + 
                        "))[ \t]+" +
                    "(?<Setting2>(" + 
                        "(?<SetSelected>(selected))|" +
                        "(?<SetUnselected>(unselected))|" + 
                        "(?<SetSelectedKeep>(keep))" + 
                        "))[ \t]+" +
                    "(?<Setting3>(" + 
                        "(?<SetForced>(forced))|" +
                        "(?<SetNotForced>(notforced))|" +
                        "(?<SetForbidden>(forbidden))|" +
                        "(?<SetAllowed>(allowed))|" +
                        "(?<SetForcedKeep>(keep))))" +
                    "[ \t]*");
                    // A line whose settings do not match still counts as a command. Example: "keep
                    // keep keep keep keep keep" yields two matches, so the line is treated as a
                    // non-command and interpretation stops.
                    foreach (Match setting in settings)
                    {
                        settingsFound++;
                        if (1 < settingsFound)
                        {
                            isCommandLine = false;
                            break; // Stop after the second command line.
                        }
                        string visibleSetting = setting.Groups["Setting1"].Captures[0].ToString();
                        string selectedSetting = setting.Groups["Setting2"].Captures[0].ToString();
                        string forcedSetting = setting.Groups["Setting3"].Captures[0].ToString();

                        // Captures.Count shows which alternative matched. "keep" sets none of the
                        // flags for its position.
                        bool setVisible = setting.Groups["SetVisible"].Captures.Count > 0;
                        bool setInvisible = setting.Groups["SetInvisible"].Captures.Count > 0;
                        bool setSelected = setting.Groups["SetSelected"].Captures.Count > 0;
                        bool setUnselected = setting.Groups["SetUnselected"].Captures.Count > 0;
                        bool setForced = setting.Groups["SetForced"].Captures.Count > 0;
                        bool setNotForced = setting.Groups["SetNotForced"].Captures.Count > 0;
                        bool setForbidden = setting.Groups["SetForbidden"].Captures.Count > 0;
                        bool setAllowed = setting.Groups["SetAllowed"].Captures.Count > 0;

                        Logger.Instance.LogTraceMessage("  Settings: visible={0} invisible={1} selected={2} unselected={3} forced={4} notForced = {5} forbidden={6} allowed={7}",
                            setVisible, setInvisible, setSelected, setUnselected, setForced, setNotForced, setForbidden, setAllowed);
                    }
                }
            }
            // A command that allows the BootstrapperAction to return an error description for the torneTec Install Master.
            if (!isCommandLine)
            {
                // Example:
                //  ##setup-> Error "Sample" ("This is just a sample")

                MatchCollection errors = Regex.Matches(line, @"^(?<Command>(Error))[ \t]*\""(?<ShortMessage>[^\""]+)\""[ \t]*\([ \t]*\""(?<LongMessage>[^\""]*)\""[ \t]*\)$");
                // The short message must be non-empty; the long one may be empty. Example: `Error
                // "Disk" ("Not enough space")` gives short "Disk" and long "Not enough space".
                foreach (Match error in errors)
                {
                    isCommandLine = true;
                    commandLineFound++;
                    if (1 < commandLineFound)
                    {
                        isCommandLine = false;
                        break; // Stop after the second command line.
                    }
                    string command = error.Groups["Command"].Captures[0].ToString();
                    string errorShortMessage = error.Groups["ShortMessage"].Captures[0].ToString();
                    string errorLongMessage = error.Groups["LongMessage"].Captures[0].ToString();
                    Logger.Instance.LogTraceMessage("  Found {0} command: short message: \"{1}\" long message: \"{2}\"", command, errorShortMessage, errorLongMessage);
                    
                    // Both strings were reset at the start of this call, so they hold only this
                    // line's message.
                    shortError += errorShortMessage;
                    longError += errorLongMessage;
                    
                }

            }
            return isCommandLine;
        }

    }
}
