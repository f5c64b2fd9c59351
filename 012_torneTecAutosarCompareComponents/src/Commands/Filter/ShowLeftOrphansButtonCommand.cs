/*
 * Sub-entry of the show-diffs split button that applies Filter.ShowLeftOrphans to the active view
 * model. Through the base Execute, the split button then shows this entry's caption, description
 * and left-orphan icons and reuses this filter when toggled.
 */
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands.Filter;

using Filter = torneTec.AutosarCompare.Components.ComparisonViewer.Filter;

public class ShowLeftOrphansButtonCommand : FilterSubButtonCommand
{
    public ShowLeftOrphansButtonCommand(
        Core.Components.Component component,
        ShowDiffsSplitToggleButtonCommand parentFilterToggleButtonCommand)
        : base(component, parentFilterToggleButtonCommand)
    {
        BaseCommand.AddIcon(SmallIcon);
        BaseCommand.AddIcon(LargeIcon);
        BaseCommand.Caption = Caption;
        BaseCommand.Description = Description;
    }

    protected override string CommandId => "ComparisonViewer.Command.ShowLeftOrphans";

    protected sealed override string Caption => Properties.Resources.ShowLeftOrphansButtonCaption;
    protected sealed override string Description => Properties.Resources.ShowLeftOrphansButtonDescription;

    /// <summary>
    /// Not sealed, unlike the caption and icon overrides, so a subclass can change only the filter.
    /// </summary>
    protected override Filter Filter => Filter.ShowLeftOrphans;
    protected sealed override BitmapImage SmallIcon => Resources.Images.ShowLeftOrphans_16;
    protected sealed override BitmapImage LargeIcon => Resources.Images.ShowLeftOrphans_32;
}
