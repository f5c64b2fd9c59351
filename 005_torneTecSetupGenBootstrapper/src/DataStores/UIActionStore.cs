using System;
using System.Collections.Generic;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    /// <summary>A dialog that a UI action of the package shows; it answers how the setup goes on.</summary>
    public abstract class UIAction
    {
        public enum UIActionResult
        {
            Next,
            Skip,
            Cancel,
            Back,
            SkippedFalseCondition
        }

        /// <summary>Shows the dialog with the action's arguments; <paramref name="actionResultString"/> gets what it chose.</summary>
        public abstract UIActionResult ShowWithArgs(out string actionResultString, object[] args);
    }

    /// <summary>The UI actions by the name that the package's action table uses as executable.</summary>
    public class UIActionStore
    {
        public UIActionStore()
        {
            Actions[Constants.FeatureTreeSelectionDialogName] = new UserInterface.FeatureTreeSelectionDialog();
            Actions[Constants.NoFeatureTreeSelectionDialogName] = new UserInterface.NoFeatureTreeSelectionDialog();
        }

        public Dictionary<string, UIAction> Actions { get; } = new Dictionary<string, UIAction>(StringComparer.Ordinal);
    }
}
