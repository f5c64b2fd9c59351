using CommandLine;
using torneTec.SetupGen.DeploymentToolSet.Console.Properties;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
using System;
using System.IO;
using YamlDotNet.Serialization;

namespace torneTec.SetupGen.DeploymentToolSet.Console
{
    /// <summary>
    /// Common command line options.
    /// </summary>
    public abstract class Options
    {
        /// <summary>
        /// Version of the application
        /// </summary>
        public string Version = "0.1";

        /// <summary>
        /// Gets or sets the MessageHandler implementation.
        /// </summary>
        [YamlIgnore]
        public IMessageLogger Logger;

        /// <summary>
        /// Gets or sets the folder where the log files are created.
        /// </summary>
        [Option('l', "logfolder", HelpText = @"Folder to create the log files. All log files are saved in `%ProgramData%\torneTec\DeploymentToolSet\Log` by default.")]
        public string LogFolder { get; set; }

        /// <summary>
        /// Gets or sets the value for exporting configuration to file during execution.
        /// </summary>
        [YamlIgnore]
        [Option('e', "exportconfig", HelpText = "Export local configuration to file.", Hidden = true)]
        public string ExportAppConfigToFile { get; set; }

        /// <summary>
        /// Gets or sets the value for importing configuration to file during execution.
        /// </summary>
        [YamlIgnore]
        [Option('c', "localconfig", HelpText = "Import local configuration from file.", Hidden = true)]
        public string ImportAppConfigFromFile { get; set; }

        /// <summary>
        /// Method to deserialize values from yaml file.
        /// </summary>
        /// <typeparam name="T">Object.</typeparam>
        /// <param name="yamlFile">Path to yaml file.</param>
        /// <returns>Object.</returns>
        public T DeserializeFromYaml<T>(string yamlFile)
        {
            // A missing file, an empty file and unparsable YAML all return default(T), which is
            // null for reference types, so callers must check for null.
            if (!File.Exists(yamlFile))
            {
                Logger?.LogError(string.Format(Resources.FileDoesNotExist, yamlFile));
                return default(T);
            }

            string deserialized = File.ReadAllText(yamlFile);
            // An empty file is handled separately so its log message differs from a parse failure.
            if (deserialized.Length > 0)
            {
                IDeserializer deserializer = new DeserializerBuilder().Build();
                try
                {
                     // The deserializer is built with defaults, so property names in the YAML must
                     // match what it expects for T.
                     return deserializer.Deserialize<T>(deserialized);
                }
                catch (System.Exception)
                {
                    // The original exception is dropped; the log carries an InvalidDataException
                    // naming the file instead.
                    Logger?.LogError(new System.IO.InvalidDataException(yamlFile), string.Format(Resources.FailedToDeserialize, yamlFile));
                    return default(T);
                }
            }
            Logger?.LogError(string.Format(Resources.ConfigurationFileIsEmpty, yamlFile));
            return default(T);
        }

        /// <summary>
        /// Method to serialize values to yaml file.
        /// </summary>
        /// <param name="yamlFile">Path to yaml file.</param>
        public void SerializeToYaml(string yamlFile)
        {
            // Null or empty names stop here before any path call could throw on them.
            if (string.IsNullOrEmpty(yamlFile))
            {
                Logger?.LogError(Resources.RequireFileName);
                return;
            }
            // For a bare file name, GetDirectoryName returns empty, and Directory.Exists returns
            // false for that, so this branch runs.
            if (!Directory.Exists(Path.GetDirectoryName(yamlFile)))
            {
                string directoryPath = Path.GetDirectoryName(yamlFile);
                if(!string.IsNullOrEmpty(directoryPath))
                {
                    try
                    {
                        _ = Directory.CreateDirectory(directoryPath);
                    }
                    catch (UnauthorizedAccessException ua)
                    {
                        Logger?.LogError(ua, Resources.ErrorCreatingDirectory);
                        // The error is logged and then rethrown with the directory path as its
                        // message, so callers still see the failure.
                        throw new UnauthorizedAccessException(directoryPath);
                    }
                }
                else
                {
                    // A bare name such as "a.yaml" has no folder, so it is placed under the
                    // default folder for created files.
                    yamlFile = Path.Combine(Util.GetDefaultPathForCreatingFiles(), yamlFile);
                }
                
            }

            // Indented sequences put list items under their key with an indent. Fields marked
            // YamlIgnore, such as Logger, are left out.
            ISerializer serializer = new SerializerBuilder().WithIndentedSequences().Build();
            // Any existing file is overwritten without a prompt.
            File.WriteAllText(yamlFile, serializer.Serialize(this));
        }
    }
}
