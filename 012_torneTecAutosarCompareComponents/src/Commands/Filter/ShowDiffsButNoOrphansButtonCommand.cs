/*
 * Sub-entry of the show-diffs split button that applies Filter.ShowDiffsButNoOrphans. The base
 * Execute sets this filter on the active view model and copies this entry's caption, description
 * and icons onto the parent split button.
 */
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands.Filter;

using Filter = torneTec.AutosarCompare.Components.ComparisonViewer.Filter;

public class ShowDiffsButNoOrphansButtonCommand : FilterSubButtonCommand
{
    public ShowDiffsButNoOrphansButtonCommand(
        Core.Components.Component component,
        ShowDiffsSplitToggleButtonCommand parentFilterToggleButtonCommand)
        : base(component, parentFilterToggleButtonCommand)
    {
        // The overrides only return resource values, so reading them in the constructor needs no
        // field set first. The same caption, description and icons therefore appear on this entry
        // and, once it is chosen, on the parent.
        BaseCommand.AddIcon(SmallIcon);
        BaseCommand.AddIcon(LargeIcon);
        BaseCommand.Caption = Caption;
        BaseCommand.Description = Description;
    }

    protected override string CommandId => "ComparisonViewer.Command.ShowDiffsButNoOrphans";

    protected sealed override string Caption => Properties.Resources.ShowDiffsButNoOrphansButtonCaption;
    protected sealed override string Description => Properties.Resources.ShowDiffsButNoOrphansButtonDescription;

    protected override Filter Filter => Filter.ShowDiffsButNoOrphans;
    protected sealed override BitmapImage SmallIcon => Resources.Images.ShowNotSame_16;
    protected sealed override BitmapImage LargeIcon => Resources.Images.ShowNotSame_32;
}
