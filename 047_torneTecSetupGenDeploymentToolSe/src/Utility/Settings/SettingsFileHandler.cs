using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using YamlDotNet.Serialization;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility.Settings
{
    /// <summary>
    /// Manager class to read and write app settings.
    /// </summary>
    public static class SettingsFileHandler
    {

        /// <summary>
        /// configuration file extention.
        /// </summary>
        private const string YamlExtension = ".yaml";
        private const string HtmlExtension = ".html";
        private const string TextExtension = ".txt";
        private const string Yaml = "yaml";
        private const string Html = "html";

        /// <summary>
        /// Initializes the <see cref="SettingsFileHandler"/> class.
        /// </summary>
        static SettingsFileHandler()
        {
            // Runs once, before first use of the class, so the settings file exists before any
            // read. A fresh file holds default settings with no editors listed.
            if (!Directory.Exists(Global.ConfigFolder))
                Directory.CreateDirectory(Global.ConfigFolder);

            if(!File.Exists(Global.SettingsFile))
                SaveSettings(new Settings());
        }

        /// <summary>
        /// Updates the patch source setting.
        /// </summary>
        /// <param name="patchSources">The patchSources.</param>
        public static void UpdatePatchSourceSetting(IList<string> patchSources)
        {
            if (patchSources == null || !patchSources.Any())
                return;

            bool updated = false;

            var existingPatchSources = ReadPatchSourceSetting();
            if (existingPatchSources != null)
            {
                // Equals here compares list references, not contents, so in practice new sources
                // are always merged item by item.
                if (existingPatchSources.Equals(patchSources))
                    return;

                foreach (string patchSource in patchSources)
                {
                    // Only sources not already present are appended; duplicates are skipped and
                    // the existing order is kept.
                    if (!existingPatchSources.Contains(patchSource))
                    {
                        existingPatchSources.Add(patchSource);
                        updated = true;
                    }
                }
            }
            else
            {
                existingPatchSources = patchSources.ToList();
                updated = true;
            }

            if (updated)
            {
                // The settings are read again before saving so that other settings stay untouched
                // when the patch sources are replaced.
                var settings = GetSettings();
                settings.DefaultPatchSources = existingPatchSources;
                SaveSettings(settings);
            }
        }

        /// <summary>
        /// Reads the patch sources from the settings.
        /// </summary>
        /// <returns></returns>
        public static List<string> ReadPatchSourceSetting()
        {
            var settings = GetSettings();
            return settings?.DefaultPatchSources;
        }

        /// <summary>
        /// Gets the default editor.
        /// </summary>
        /// <param name="extension">The extension of the file for which the default editor is required.</param>
        /// <returns></returns>
        private static string GetDefaultEditorFromRegistry(string extension)
        {
            // it gives the default text editor name
            string statementToExe = null;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(System.IO.Path.Combine("SOFTWARE", "Microsoft", "Windows", "CurrentVersion", "Explorer", "FileExts", extension, "OpenWithList")))
            {
                if (key != null && key.ValueCount > 0)
                {
                    // MRUList holds one letter per entry, with the most recent first; its first
                    // letter names the value that holds the program name.
                    var mrulist = (string)key.GetValue("MRUList");
                    if (mrulist != null)
                    {
                        char mostRecentlyUsed = mrulist[0];
                        statementToExe = (string)key.GetValue(mostRecentlyUsed.ToString());
                    }
                }
            }

            // Falls back to the .txt association once; the guard against .txt stops infinite
            // recursion.
            if (string.IsNullOrWhiteSpace(statementToExe) && extension != TextExtension)
                statementToExe = GetDefaultEditorFromRegistry(TextExtension);

            return statementToExe;
        }

        /// <summary>
        /// Gets the default editor application.
        /// </summary>
        /// <param name="fileType">type of the file</param>
        /// <param name="defaultEditor">path of the editor</param>
        public static bool GetDefaultEditor(string fileType, out string defaultEditor)
        {
            Settings settings = GetSettings();

            // Editors are filled in on first use with yaml and html mapped to the system default,
            // and the result is saved back to the file.
            if (settings != null && settings.DefaultEditors == null)
            {
                settings.DefaultEditors = new List<EditorSettings>()
                {
                    new EditorSettings(Yaml, Global.SystemDefault),
                    new EditorSettings(Html, Global.SystemDefault)
                };
                SaveSettings(settings);
            }

            // No editor is found if no entry matches the type, or if the settings file is empty or
            // missing.
            var editorSettings = settings?.DefaultEditors?.Where(e => e.FileType == fileType.Replace(".", string.Empty)).Select(e => e).FirstOrDefault();
            defaultEditor = editorSettings?.Editor;
            
            // Returns false, meaning do not open, when no editor is set or automatic opening is
            // turned off for that type.
            return editorSettings != null && !string.IsNullOrWhiteSpace(defaultEditor) && editorSettings.OpenFileAutomatically;
        }

        /// <summary>
        /// Gets the setting object.
        /// </summary>
        /// <returns></returns>
        public static Settings GetSettings()
        {
            if (!File.Exists(Global.SettingsFile))
                return null;

            // Unknown keys are ignored so that settings files with extra entries still load.
            var deserializer = new DeserializerBuilder().IgnoreUnmatchedProperties().Build();
            string settingsText = File.ReadAllText(Global.SettingsFile);
            if (settingsText.Length > 0)
                return deserializer.Deserialize<Settings>(settingsText);
            return null;
        }
      
        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <param name="settings">The settings object.</param>
        public static void SaveSettings(Settings settings)
        {
            var serializer = new SerializerBuilder().WithIndentedSequences().Build();
            var yamlFormattedString = new StringBuilder();
            yamlFormattedString.AppendLine(serializer.Serialize(settings));
            File.WriteAllText(Global.SettingsFile, yamlFormattedString.ToString());
        }
    }
}
