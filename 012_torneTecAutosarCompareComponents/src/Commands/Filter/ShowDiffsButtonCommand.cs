/*
 * Sub-entry of the show-diffs split button that applies Filter.ShowDiffs. Its caption, description
 * and icons are the ones ShowDiffsSplitToggleButtonCommand sets in its own constructor, so
 * choosing it returns the split button to its starting look.
 */
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands.Filter;

using Filter = torneTec.AutosarCompare.Components.ComparisonViewer.Filter;

public class ShowDiffsButtonCommand : FilterSubButtonCommand
{
    public ShowDiffsButtonCommand(
        Core.Components.Component component,
        ShowDiffsSplitToggleButtonCommand parentFilterToggleButtonCommand)
        : base(component, parentFilterToggleButtonCommand)
    {
        // The small icon is added before the large one, the same order the split button uses in
        // SetCurrentFilter.
        BaseCommand.AddIcon(SmallIcon);
        BaseCommand.AddIcon(LargeIcon);
        BaseCommand.Caption = Caption;
        BaseCommand.Description = Description;
    }

    protected override string CommandId => "ComparisonViewer.Command.ShowDiffs";

    protected sealed override string Caption => Properties.Resources.ShowDiffsButtonCaption;
    protected sealed override string Description => Properties.Resources.ShowDiffsButtonDescription;

    protected override Filter Filter => Filter.ShowDiffs;
    protected sealed override BitmapImage SmallIcon => Resources.Images.ShowDiffs_16;
    protected sealed override BitmapImage LargeIcon => Resources.Images.ShowDiffs_32;
}
