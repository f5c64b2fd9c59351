/*
 * Holds one editable AUTOSAR property name of a minor-differences set. It checks the name against
 * the AUTOSAR metadata whenever it changes, and it marks the owning sets view model as modified so
 * the page knows there is something to save.
 */
using torneTec.AutosarCompare.UICore;
using torneTec.AutosarCompare.UICore.ViewModels;

namespace torneTec.AutosarCompare.Components.Comparator.Options
{
    /// <summary>
    /// One AUTOSAR property name of a minor-differences set in the options page; an unknown name
    /// is an error of the row.
    /// </summary>
    public class AutosarPropertyViewModel : BaseViewModel
    {
        private readonly MinorDifferencesSetsViewModel minorDifferencesSetsViewModel;
        private string autosarPropertyValue;

        public AutosarPropertyViewModel(MinorDifferencesSetsViewModel minorDifferencesSetsViewModel, string value)
        {
            this.minorDifferencesSetsViewModel = minorDifferencesSetsViewModel;
            autosarPropertyValue = value;
        }

        public string AutosarPropertyValue
        {
            get { return autosarPropertyValue; }
            set
            {
                // Assigning the same value returns early, so it neither touches the error nor
                // marks the sets as modified.
                if (value == autosarPropertyValue) return;
                // The old error is removed first, so at most one error stays on the row. An empty
                // or null name is accepted without an error, and an unknown name is recorded with
                // the name itself as the error text.
                RemoveError(nameof(AutosarPropertyValue));
                if (!string.IsNullOrEmpty(value) && !AutosarMetaData.Instance.IsPropertyName(value))
                    AddError(nameof(AutosarPropertyValue), value, DataErrorSeverity.Error);
                autosarPropertyValue = value;
                if (minorDifferencesSetsViewModel != null) minorDifferencesSetsViewModel.IsModified = true;
                OnPropertyChanged(nameof(AutosarPropertyValue));
            }
        }
    }
}
