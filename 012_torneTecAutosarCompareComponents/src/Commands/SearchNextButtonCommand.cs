/*
 * Button that forwards to the active view model's SearchNextCommand. It is enabled only when a
 * view model exists and that command can run with a null parameter; Execute passes null as well.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands;

public class SearchNextButtonCommand : ButtonCommand
{
    public SearchNextButtonCommand(Core.Components.Component component)
        : base(component)
    {
        BaseCommand.AddIcon(Resources.Images.SearchNext_16);
        BaseCommand.Description = Properties.Resources.SearchNextButtonDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.SearchNext";

    public override bool CanExecute()
    {
        return
            ComparisonViewer.ActiveWindow?.ViewModel is not null
            && ComparisonViewer.ActiveWindow.ViewModel.SearchNextCommand.CanExecute(null);
    }

    public override void Execute()
    {
        // Does nothing when no window or view model is active.
        ComparisonViewer.ActiveWindow?.ViewModel?.SearchNextCommand.Execute(null);
    }
}
