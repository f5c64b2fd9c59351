/*
 * Edits the rule-set folder setting: the constructor loads the stored value, the property setter
 * records only real changes and notifies the view, Validate accepts an empty folder or an existing
 * one, and SaveChanges writes the value back to the setting.
 */
using System.IO;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.UICore.ViewModels;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Options
{
    /// <summary>
    /// The options page of the rule-based merger: the folder of the rule set files.
    /// </summary>
    public class RuleBasedMergerOptionsViewModel : OptionsViewModel
    {
        private string directoryForRulesFiles;

        public RuleBasedMergerOptionsViewModel()
        {
            directoryForRulesFiles = RuleBasedMergerOptions.DirectoryForRulesFiles.Value;
            // Filling the field from the setting is not a user edit, so the page starts
            // unmodified.
            IsModified = false;
        }

        public string DirectoryForRulesFiles
        {
            get => directoryForRulesFiles;
            set
            {
                // Assigning the same text again, e.g. "C:\Rules" over "C:\Rules", neither marks
                // the page modified nor raises PropertyChanged.
                if (directoryForRulesFiles != value)
                {
                    directoryForRulesFiles = value;
                    IsModified = true;
                    OnPropertyChanged(nameof(DirectoryForRulesFiles));
                }
            }
        }

        public override string Title => Properties.Resources.RuleBasedMergerOptionsTitle;

        /// <summary>
        /// An empty folder is allowed (no rule files are offered); any other folder must exist.
        /// </summary>
        public override bool Validate()
        {
            return string.IsNullOrEmpty(DirectoryForRulesFiles) || Directory.Exists(DirectoryForRulesFiles);
        }

        public override void SaveChanges()
        {
            RuleBasedMergerOptions.DirectoryForRulesFiles.Value = DirectoryForRulesFiles;
            // After saving, the page matches the stored setting again, so it counts as unmodified.
            IsModified = false;
        }

        public override void ShowHelp()
        {
            AppEnvironment.ShowHelp(AppModules.Components.RuleBasedMerger, HelpContexts.RuleBasedMergeOptions);
        }

        public override void OnClosing()
        {
        }
    }
}
