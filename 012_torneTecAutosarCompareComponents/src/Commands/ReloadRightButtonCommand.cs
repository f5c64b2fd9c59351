/*
 * Button for reloading the right-hand file of the active AUTOSAR comparison. Execute assigns
 * RightFileName its own value, so the actual reload is left to the view model's setter. The button
 * is disabled while the comparison is partial, while a source-to-target action is set, or when no
 * right file is loaded.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands;

public class ReloadRightButtonCommand : ButtonCommand
{
    public ReloadRightButtonCommand(Core.Components.Component component)
        : base(component)
    {
        BaseCommand.AddIcon(Resources.Images.ReloadRight_16);
        BaseCommand.Caption = Properties.Resources.ReloadRightButtonCaption;
        BaseCommand.Description = Properties.Resources.ReloadRightButtonDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.ReloadRight";

    public override bool CanExecute()
    {
        var viewModel = ComparisonViewer.ActiveWindow?.ViewModel as AutosarRootComparisonViewModel;

        if (viewModel is null || viewModel.HasPartialComparison || viewModel.CurrentSourceToTargetAction is not null
                              || viewModel.RightFile is null)
        {
            return false; // no reload available (yet)
        }

        return true;
    }

    public override void Execute()
    {
        if (ComparisonViewer.ActiveWindow?.ViewModel is not AutosarRootComparisonViewModel viewModel)
        {
            return;
        }

        // Nothing is reloaded until a right file name exists.
        if (string.IsNullOrEmpty(viewModel.RightFileName))
        {
            return;
        }

        // The self-assignment is the only action here; without it Execute would do nothing.
        viewModel.RightFileName = viewModel.RightFileName;
    }
}
