/*
 * Button that asks ComparisonViewer to show its start page when executed, without using any active
 * window or view model.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands;

public class ShowStartPageButtonCommand : ButtonCommand
{
    public ShowStartPageButtonCommand(Core.Components.Component component)
        : base(component)
    {
        BaseCommand.AddIcon(Resources.Images.StartPage_16);
        BaseCommand.AddIcon(Resources.Images.StartPage_32);
        BaseCommand.Caption = Properties.Resources.ShowStartPageButtonCaption;
        BaseCommand.Description = Properties.Resources.ShowStartPageButtonDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.ShowStartPage";

    public override bool CanExecute()
    {
        // There is no condition, so the start page is reachable even when no comparison is open.
        return true;
    }

    public override void Execute()
    {
        ComparisonViewer.ShowStartPage();
    }
}
