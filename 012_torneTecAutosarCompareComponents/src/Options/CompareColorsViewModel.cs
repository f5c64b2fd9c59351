/*
 * Holds editable copies of the three comparison colours for an options page. The constructor reads
 * the stored settings from ComparisonViewerOptions, the properties track edits and set IsModified,
 * and SaveChanges writes the copies back and resets IsModified. Each reset command restores one
 * colour to its setting's default and can only execute while that colour differs from the default.
 * ComparisonViewer.UpdateCompareColors is called both after saving and when the page closes.
 */
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.UICore.ViewModels;
using DevExpress.Mvvm;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Options
{
    public class CompareColorsViewModel : OptionsViewModel
    {
        #region fields

        /// <summary>
        /// Working copies of the colours; edits stay here until SaveChanges writes them to the
        /// settings.
        /// </summary>
        private Color differencesColor;
        private Color missingColor;
        private Color minorDifferencesColor;

        /// <summary>
        /// Each command is created on first access by its matching command property and reused
        /// afterwards.
        /// </summary>
        private DelegateCommand setDefaultDifferencesColorCommand;
        private DelegateCommand setDefaultMissingColorCommand;
        private DelegateCommand setDefaultMinorDifferencesColorCommand;

        #endregion

        #region constructor

        /// <summary>
        /// The fields are filled directly rather than through the properties, so loading the stored
        /// values neither sets IsModified nor raises PropertyChanged.
        /// </summary>
        public CompareColorsViewModel() : base()
        {
            IsModified = false;

            differencesColor = ComparisonViewerOptions.DifferencesColor.Value;
            missingColor = ComparisonViewerOptions.MissingColor.Value;
            minorDifferencesColor = ComparisonViewerOptions.MinorDifferencesColor.Value;
        }

        #endregion

        #region properties

        [DisplayName("DifferencesColorName")]
        public Color DifferencesColor
        {
            get => differencesColor;
            set
            {
                // Assigning the current value is ignored, so IsModified only turns true on a real
                // change; the other two colour setters use the same guard.
                if (differencesColor != value)
                {
                    differencesColor = value;
                    IsModified = true;
                    OnPropertyChanged("DifferencesColor");
                }
            }
        }

        [DisplayName("MissingColorName")]
        public Color MissingColor
        {
            get => missingColor;
            set
            {
                if (missingColor != value)
                {
                    missingColor = value;
                    IsModified = true;
                    OnPropertyChanged("MissingColor");
                }
            }
        }

        [DisplayName("MinorDifferencesColorName")]
        public Color MinorDifferencesColor
        {
            get => minorDifferencesColor;
            set
            {
                if (minorDifferencesColor != value)
                {
                    minorDifferencesColor = value;
                    IsModified = true;
                    OnPropertyChanged("MinorDifferencesColor");
                }
            }
        }

        #endregion

        #region ICommands

        public ICommand SetDefaultDifferencesColorCommand
        {
            // The can-execute check compares the current edit, not the stored setting, with the
            // default, so once SetDefaultDifferencesColor has run the command reports itself as
            // not executable.
            get => setDefaultDifferencesColorCommand ?? (setDefaultDifferencesColorCommand = new DelegateCommand(SetDefaultDifferencesColor, () => DifferencesColor != ComparisonViewerOptions.DifferencesColor.DefaultValue));
        }

        public ICommand SetDefaultMinorDifferencesColorCommand
        {
            get => setDefaultMinorDifferencesColorCommand ?? (setDefaultMinorDifferencesColorCommand = new DelegateCommand(SetDefaultMinorDifferencesColor, () => MinorDifferencesColor != ComparisonViewerOptions.MinorDifferencesColor.DefaultValue));
        }

        public ICommand SetDefaultMissingColorCommand
        {
            get => setDefaultMissingColorCommand ?? (setDefaultMissingColorCommand = new DelegateCommand(SetDefaultMissingColor, () => MissingColor != ComparisonViewerOptions.MissingColor.DefaultValue));
        }

        #endregion

        #region get- set-Methods

        private void SetDefaultDifferencesColor()
        {
            // Goes through the property setter, so a reset marks the page modified and notifies
            // the view just like a manual edit; the other two reset methods work the same way.
            DifferencesColor = ComparisonViewerOptions.DifferencesColor.DefaultValue;
        }

        private void SetDefaultMinorDifferencesColor()
        {
            MinorDifferencesColor = ComparisonViewerOptions.MinorDifferencesColor.DefaultValue;
        }

        private void SetDefaultMissingColor()
        {
            MissingColor = ComparisonViewerOptions.MissingColor.DefaultValue;
        }

        #endregion

        #region public methods

        public override bool Validate()
        {
            // There are no range checks on the colours here, so validity rests only on the base
            // class error count.
            return ErrorCount == 0;
        }

        public override void SaveChanges()
        {
            // All three settings are written before UpdateCompareColors is called, so that call
            // runs after the new values are stored.
            ComparisonViewerOptions.DifferencesColor.Value = DifferencesColor;
            ComparisonViewerOptions.MissingColor.Value = MissingColor;
            ComparisonViewerOptions.MinorDifferencesColor.Value = MinorDifferencesColor;

            ComparisonViewer.UpdateCompareColors();

            IsModified = false;
        }

        public override void ShowHelp()
        {
            AppEnvironment.ShowHelp(AppModules.Components.ComparisonViewer, HelpContexts.CompareColorOptions);
        }

        public override void OnClosing()
        {
            // Runs whether or not SaveChanges was called first.
            ComparisonViewer.UpdateCompareColors();
        }

        public override string Title
        {
            get => Properties.Resources.ComparisonColorsHeader;
        }
        #endregion
    }
}
