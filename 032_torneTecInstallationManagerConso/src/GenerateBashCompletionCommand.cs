/*
 * Builds a bash completion script from the embedded Resource.InstallationManager_Console template.
 * Reflection over this assembly's *Options classes yields one bash array per visible verb, holding
 * that verb's long and short option names. A verbs array lists every visible verb. These lines are
 * inserted after each template line containing "#local variables", and the result is written to
 * InstallationManager.Console.bash in the given folder.
 */
using torneTec.InstallationManager.API;
using torneTec.InstallationManager.API.Internal;
using torneTec.InstallationManager.Console.Properties;
using torneTec.SessionManager;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Implementation of the generate-bash-completion verb.
    /// </summary>
    public class GenerateBashCompletionCommand : CommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GenerateBashCompletionCommand"/> class.
        /// </summary>
        public GenerateBashCompletionCommand()
        {
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        /// <param name="parameter">The options for the generate-bash-completion verb.</param>
        public override void Execute(object parameter)
        {
            Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", "Execute");

            GenerateBashCompletionOptions options = (GenerateBashCompletionOptions)parameter;

            string targetFileName = "InstallationManager.Console.bash";
            string targetFilePath = Path.Combine(options.FolderPath, targetFileName);

            // The existence check runs before any generation, so an existing file without
            // overwrite-allowed fails early. OverwriteAllowed.Value relies on the parser's Default
            // = false to be non-null.
            if (!options.OverwriteAllowed.Value && File.Exists(targetFilePath))
            {
                throw new Exception("File " + targetFilePath + " can not be created because it already exists.");
            }

            // generate additional lines to be inserted into the bash completion file
            var linesToInsert = new List<string>();
            var verbsLine = "    local verbs=(";
            foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
            {
                // Only classes whose name ends in "Options" are inspected, so a verb class named
                // otherwise is left out of the completion. Hidden verbs, such as this one and
                // create-license-container, are skipped by the next check.
                if (type.Name.EndsWith("Options"))
                {
                    var verbAttribute = (CommandLine.VerbAttribute)Attribute.GetCustomAttribute(type, typeof(CommandLine.VerbAttribute));
                    if ((verbAttribute is not null) && !verbAttribute.Hidden && (!string.IsNullOrEmpty(verbAttribute.Name)))
                    {
                        verbsLine += verbAttribute.Name + " ";

                        string optionArrayLine = verbAttribute.Name;
                        // Bash variable names cannot contain hyphens, so the verb name is turned
                        // into an identifier. For example, "deactivate-licenses" becomes the line
                        // "    local deactivate_licenses=(".
                        optionArrayLine = optionArrayLine.Replace('-', '_');
                        optionArrayLine = "    local " + optionArrayLine + "=(";

                        foreach (PropertyInfo propertyInfo in type.GetProperties())
                        {
                            var attribute = (CommandLine.OptionAttribute)propertyInfo.GetCustomAttribute(typeof(CommandLine.OptionAttribute));
                            if ((attribute is not null) && !attribute.Hidden)
                            {
                                // Each visible option adds " --long" and then " -short". For
                                // remove-hardware-system this gives the line "    local
                                // remove_hardware_system=( --url -u)".
                                if (!string.IsNullOrEmpty(attribute.LongName))
                                {
                                    optionArrayLine = optionArrayLine + " --" + attribute.LongName;
                                }
                                if (!string.IsNullOrEmpty(attribute.ShortName))
                                {
                                    optionArrayLine = optionArrayLine + " -" + attribute.ShortName;
                                }
                            }
                        }

                        optionArrayLine = optionArrayLine + ")";
                        linesToInsert.Add(optionArrayLine);
                    }
                }
            }
            // The verbs array is appended last, after all per-verb arrays, and keeps a trailing
            // space before ")". Verbs appear in the order GetTypes returns their classes.
            verbsLine += ")";
            linesToInsert.Add(verbsLine);

            // write bash content to file
            var newLines = new List<string>();
            var sr = new StringReader(Resource.InstallationManager_Console);
            string line = sr.ReadLine();
            while (line != null)
            {
                // If the template has several marker lines, the generated block is inserted after
                // each one. If it has none, the output equals the template.
                if (line.Contains(@"#local variables"))
                {
                    // insert the custom verbs array

                    // add the line
                    newLines.Add(line);

                    // add the inserted lines
                    foreach (string insertedLine in linesToInsert)
                    {
                        newLines.Add(insertedLine);
                    }
                }
                else
                {
                    // read line doesn't need to be changed
                    newLines.Add(line);
                }

                // read next line
                line = sr.ReadLine();
            }

            // write file
            File.WriteAllText(targetFilePath, string.Join("\n", newLines));

            Logger.Instance.WriteInfoLogEntry(GetType(), "End.", "Execute");
        }
    }
}
