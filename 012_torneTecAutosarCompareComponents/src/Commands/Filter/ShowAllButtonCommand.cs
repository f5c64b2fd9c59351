/*
 * Filter toggle that turns filtering off by applying Filter.None to the active view model.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands.Filter;

using Filter = torneTec.AutosarCompare.Components.ComparisonViewer.Filter;

public class ShowAllButtonCommand : FilterToggleButtonCommand
{
    public ShowAllButtonCommand(Core.Components.Component component)
        : base(component)
    {
        BaseCommand.AddIcon(Resources.Images.ShowAll_16);
        BaseCommand.AddIcon(Resources.Images.ShowAll_32);
        BaseCommand.Caption = Properties.Resources.ShowAllButtonCaption;
        BaseCommand.Description = Properties.Resources.ShowAllButtonDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.ShowAllToggle";

    /// <summary>
    /// The base IsChecked compares against this value, so the button is checked while no filter is
    /// active.
    /// </summary>
    protected override Filter Filter => Filter.None;
}
