/*
 * Button that forwards to the active view model's SearchPreviousCommand. It is enabled only when a
 * view model exists and that command can run with a null parameter; Execute passes null as well.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands;

public class SearchPreviousButtonCommand : ButtonCommand
{
    public SearchPreviousButtonCommand(Core.Components.Component component)
        : base(component)
    {
        BaseCommand.AddIcon(Resources.Images.SearchPrevious_16);
        BaseCommand.Description = Properties.Resources.SearchPreviousButtonDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.SearchPrevious";

    public override bool CanExecute()
    {
        return ComparisonViewer.ActiveWindow?.ViewModel is not null
            && ComparisonViewer.ActiveWindow.ViewModel.SearchPreviousCommand.CanExecute(null);
    }

    public override void Execute()
    {
        // Does nothing when no window or view model is active.
        ComparisonViewer.ActiveWindow?.ViewModel?.SearchPreviousCommand.Execute(null);
    }
}
