namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility.Settings
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using YamlDotNet.Serialization;
    using System;
    using Microsoft.Win32;

    /// <summary>
    /// The class handles the settings file.
    /// </summary>
    public static class SettingsFileHandler
    {
        private const string YamlExtension = ".yaml";
        private const string HtmlExtension = ".html";
        private const string TextExtension = ".txt";
        private const string Yaml = "yaml";
        private const string Html = "html";

        /// <summary>
        /// Runs before the first member is used, so every method can assume the folder exists and a
        /// file was written at least once.
        /// </summary>
        static SettingsFileHandler()
        {
            if (!Directory.Exists(Global.ConfigFolder))
            {
                _ = Directory.CreateDirectory(Global.ConfigFolder);
            }

            if (!File.Exists(Global.SettingsFile))
            {
                SaveSettings(new Settings());
            }
        }

        /// <summary>
        /// Writes the patchsources to the patch path in the settings file.
        /// </summary>
        /// <param name="patchSources">List of sources to be written to the patch path.</param>
        public static void UpdatePatchSourceSetting(IList<string?> patchSources)
        {
            // Null or empty input leaves the file untouched.
            if (patchSources is null || !patchSources.Any())
            {
                return;
            }

            bool performWrite = false;
            List<string?>? patchSourcesToWrite = ReadPatchSourceSetting();
            if (patchSourcesToWrite is not null)
            {
                // Nothing to do because sources are already saved e.g. in previous/last run.
                if (patchSourcesToWrite.Equals(patchSources))
                {
                    return;
                }

                foreach (string? path in patchSources)
                {
                    // Only adds paths not yet stored, so existing order is kept and duplicates are
                    // skipped; a write happens only when something new appears.
                    if (!patchSourcesToWrite.Contains(path)!)
                    {
                        patchSourcesToWrite.Add(path);
                        performWrite = true;
                    }
                }
            }
            else
            {
                patchSourcesToWrite = patchSources.ToList();
                performWrite = true;
            }

            if (performWrite)
            {
                // The file is read again so that editor settings are kept while only the patch
                // sources are replaced.
                Settings settings = GetSettings() ?? new Settings();
                settings.DefaultPatchSources = patchSourcesToWrite!;
                SaveSettings(settings);
            }
        }

        /// <summary>
        /// Read for the patchsource value in the settingsfile.
        /// </summary>
        public static List<string?>? ReadPatchSourceSetting()
        {
            Settings? settings = GetSettings();

            return settings?.DefaultPatchSources;
        }

        /// <summary>
        /// Gets the settingsfile.
        /// </summary>
        public static Settings? GetSettings()
        {
            Settings? settings = null;

            // The static constructor creates the file, but it may have been removed since.
            if (!File.Exists(Global.SettingsFile)) return null;
            string yamlContent = File.ReadAllText(Global.SettingsFile);
            // An empty file yields null instead of a deserializer error.
            if (yamlContent.Length > 0)
            {
                // Unknown keys are skipped so an older or extended file still loads.
                IDeserializer yamlDeserializer = new DeserializerBuilder().IgnoreUnmatchedProperties().Build();
                settings = yamlDeserializer.Deserialize<Settings>(yamlContent);
            }

            return settings;
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        public static void SaveSettings(Settings settings)
        {
            StringBuilder sb = new();
            ISerializer yamlSerializer = new SerializerBuilder().WithIndentedSequences().Build();
            _ = sb.AppendLine(yamlSerializer.Serialize(settings));
            File.WriteAllText(Global.SettingsFile, sb.ToString());
        }

        /// <summary>
        /// Gets the default app for the given file extension from the registry. If no the registry key for the application could not be found the default text is used.
        /// </summary>
        /// <param name="extension">The file extension.</param>
        /// <returns>The default editor or null.</returns>
        private static string? GetDefaultEditorFromRegistry(string extension)
        {
            string? resultEditor = null;

            using RegistryKey? editorKey = Registry.CurrentUser.OpenSubKey(Path.Combine("SOFTWARE", "Microsoft", "Windows", "CurrentVersion", "Explorer", "FileExts", extension, "OpenWithList"));
            if (editorKey is not null && editorKey.ValueCount > 0)
            {
                // The first character of MRUList names the value holding the most recently used
                // program, e.g. "ba" means value "b".
                if (editorKey.GetValue("MRUList") is string mostRecentlyUsedList)
                {
                    char mostRecentlyUsedEditor = mostRecentlyUsedList[0];
                    resultEditor = (string?)editorKey.GetValue(mostRecentlyUsedEditor.ToString());
                }
            }

            // Falls back to the program used for text files; recursion stops there because the
            // text extension never recurses again.
            if (string.IsNullOrWhiteSpace(resultEditor) && extension != TextExtension)
            {
                resultEditor = GetDefaultEditorFromRegistry(TextExtension);
            }

            return resultEditor;
        }

        /// <summary>
        /// Returns the default editor or viewer if the defaulf editor for the given file type is set in the settings.
        /// </summary>
        /// <param name="fileType">The type of the file e.g. .yaml.</param>
        /// <param name="defaultEditor">The editor path or dummy path.</param>
        /// <returns>True if the file with the given file type should be opened by the default editor or viewer. False otherwise.</returns>
        public static bool GetDefaultEditor(string fileType, out string? defaultEditor)
        {
            Settings? settings = SettingsFileHandler.GetSettings();
            // Fills in editor defaults once and saves them so the user can edit them in the file.
            if (settings is not null && settings.DefaultEditors is null)
            {
                settings.DefaultEditors = new List<EditorSettings> { new EditorSettings(Yaml, Global.SystemDefault), new EditorSettings(Html, Global.SystemDefault) };
                SaveSettings(settings);
            }

            // The stored type has no dot, so ".yaml" matches "yaml"; without settings or a matching
            // entry no editor is used.
            EditorSettings? editorPathSetting = settings?.DefaultEditors?.Where(e => e.FileType == fileType.Replace(".", string.Empty)).Select(e => e).FirstOrDefault();
            if (editorPathSetting is null)
            {
                defaultEditor = null;
                return false;
            }
            defaultEditor = editorPathSetting.Editor;
            // True only when an editor is set and automatic opening has not been switched off.
            return !string.IsNullOrWhiteSpace(defaultEditor) && editorPathSetting.OpenFileAutomatically;
        }
    }
}
