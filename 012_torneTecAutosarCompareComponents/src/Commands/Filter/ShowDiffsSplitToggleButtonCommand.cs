/*
 * Split toggle button whose main part applies whichever filter was chosen last from its
 * sub-entries, starting with Filter.ShowDiffs. Sub-entries call SetCurrentFilter. After that, the
 * inherited Execute and IsChecked both use the new filter through the Filter override.
 */
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands.Filter;

using Filter = torneTec.AutosarCompare.Components.ComparisonViewer.Filter;

public class ShowDiffsSplitToggleButtonCommand : FilterToggleButtonCommand
{
    /// <summary>
    /// Backs the Filter override and is changed only by the constructor and SetCurrentFilter.
    /// </summary>
    private Filter currentFilter;

    public ShowDiffsSplitToggleButtonCommand(Core.Components.Component component)
        : base(component)
    {
        BaseCommand.Caption = Properties.Resources.ShowDiffsButtonCaption;
        BaseCommand.Description = Properties.Resources.ShowDiffsButtonDescription;
        currentFilter = Filter.ShowDiffs;
        BaseCommand.AddIcon(Resources.Images.ShowDiffs_16);
        BaseCommand.AddIcon(Resources.Images.ShowDiffs_32);
    }

    protected override string CommandId => "ComparisonViewer.Command.ShowDiffsSplitToggle";

    protected override Filter Filter => currentFilter;

    internal void SetCurrentFilter(
        string caption,
        string description,
        Filter filter,
        BitmapImage smallIcon,
        BitmapImage largeIcon)
    {
        // Caption and description change together with the filter, so the button's label matches
        // what it applies.
        BaseCommand.Caption = caption;
        BaseCommand.Description = description;
        currentFilter = filter;
        BaseCommand.AddIcon(smallIcon);
        BaseCommand.AddIcon(largeIcon);
    }
}
