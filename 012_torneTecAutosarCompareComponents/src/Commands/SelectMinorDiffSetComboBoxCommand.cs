
/*
 * Combo box that lists the minor-difference sets and applies the chosen one to the active
 * comparison. The list field and the combo box items are kept in step:
 * ReInitializeMinorDifferencesSets clears and refills both from the comparator. It then adds the
 * view model's own set at the end if the comparator does not list it. The list is rebuilt on every
 * drop-down and on every active-window change, and a window change also selects that window's
 * current set. A selection is matched back to its set by display string.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands;

public class SelectMinorDiffSetComboBoxCommand : ComboBoxCommand
{
    protected override string CommandId => "ComparisonViewer.Command.SelectedMinorDiffSet";
    /// <summary>
    /// Kept parallel to the combo box items, so entry i is the set shown as item i and IndexOf
    /// gives a combo box index.
    /// </summary>
    private readonly List<IMinorDifferencesSet> minorDifferencesSets = [];

    public SelectMinorDiffSetComboBoxCommand(Core.Components.Component component, CreateUserInterfaceEventArgs args)
        : base(component, args)
    {
        ComboBox.Width = 150;
        ComboBox.DropDownWidth = 500;
        ComparisonViewer.ActiveWindowChanged += OnActiveWindowChanged;
        // Rebuilding on drop-down picks up the comparator's current sets even when the window has
        // not changed.
        ComboBox.DropDown += ComboBoxOnDropDown;
    }

    private void ComboBoxOnDropDown(object sender, EventArgs e)
    {
        if (ComparisonViewer.ActiveWindow != null)
        {
            ReInitializeMinorDifferencesSets(ComparisonViewer.ActiveWindow.ViewModel);
        }
    }

    private void OnActiveWindowChanged(object sender, EventArgs e)
    {
        // Any sender that is not a ComparisonDocumentWindow empties both the items and the edit
        // text.
        if (sender is not DocumentWindow.ComparisonDocumentWindow document)
        {
            ComboBox.ClearItems();
            ComboBox.EditText = null;
            return;
        }

        ReInitializeMinorDifferencesSets(document.ViewModel);
        var activeMinorDiffSet = document.ViewModel.GetMinorDifferencesSet();
        // Reinitializing guarantees that a non-null window set is in the list, so IndexOf gives -1
        // only when the window has no set.
        SelectedIndex = minorDifferencesSets.IndexOf(activeMinorDiffSet);
    }

    private void ReInitializeMinorDifferencesSets(ComparisonViewModel comparisonViewModel)
    {
        ComboBox.ClearItems();
        minorDifferencesSets.Clear();

        foreach (var minorDifferencesSet in ComparisonViewer.Comparator.GetMinorDifferencesSets())
        {
            minorDifferencesSets.Add(minorDifferencesSet);
            ComboBox.AddItem(GetDisplayString(minorDifferencesSet));
        }

        // If the viewModel has a DiffSet that is not in the list, add it
        var viewModelMinDiffSet = comparisonViewModel.GetMinorDifferencesSet();
        if (viewModelMinDiffSet is not null && !minorDifferencesSets.Contains(viewModelMinDiffSet))
        {
            minorDifferencesSets.Add(viewModelMinDiffSet);
            ComboBox.AddItem(GetDisplayString(viewModelMinDiffSet));
        }
    }

    private string GetDisplayString(IMinorDifferencesSet minorDifferencesSet)
    {
        if (minorDifferencesSet is null)
        {
            throw new ArgumentNullException();
        }

        var value = minorDifferencesSet.Name;
        if (minorDifferencesSet.ExternalFile != null)
        {
            // Example: a set named Default with an external file named rules.xml shows as "Default
            // (rules.xml)"; a set without an external file shows only its name.
            value += " (" + minorDifferencesSet.ExternalFile.Name + ")";
        }

        return value;
    }

    protected override void OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // The progress indicator stays up until the method returns, covering both the lookup and
        // the apply.
        using var documentClosedFlag = Core.UserFeedback.ProgressReporter.Indeterminate(Properties.Resources.ApplyMinorDifferencesSetProgressDescription);
        // Matching is by display text, so sets with the same name and file resolve to the first
        // one; no match gives null and nothing is applied.
        SetCurrentMinorDiffSet(minorDifferencesSets.FirstOrDefault(mds => GetDisplayString(mds) ==
                                                                            SelectedItem.ToString()));
    }

    private void SetCurrentMinorDiffSet(IMinorDifferencesSet? minorDifferencesSet)
    {
        if (minorDifferencesSet is null)
        {
            return;
        }

        // If there is no active window the whole call is skipped.
        ComparisonViewer.ActiveWindow?.ViewModel.SetMinorDifferencesSet(minorDifferencesSet);
    }
}
