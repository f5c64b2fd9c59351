/*
 * Button that swaps the left and right documents of the active AUTOSAR comparison through
 * SwapDocuments. It is disabled when the view model is not an AutosarRootComparisonViewModel, when
 * the comparison is partial, when a source-to-target action is set, or when neither file is
 * loaded; one loaded side is enough.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands;

public class SwapButtonCommand : ButtonCommand
{
    public SwapButtonCommand(Core.Components.Component component)
        : base(component)
    {
        BaseCommand.AddIcon(Resources.Images.Swap_16);
        BaseCommand.AddIcon(Resources.Images.Swap_32);
        BaseCommand.Caption = Properties.Resources.SwapButtonCaption;
        BaseCommand.Description = Properties.Resources.SwapButtonDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.Swap";

    public override bool CanExecute()
    {
        var viewModel = ComparisonViewer.ActiveWindow?.ViewModel as AutosarRootComparisonViewModel;

        if (viewModel is null || viewModel.HasPartialComparison || viewModel.CurrentSourceToTargetAction is not null
            || (viewModel.LeftFile is null && viewModel.RightFile is null))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Does nothing when the active view model is missing or of another type.
    /// </summary>
    public override void Execute()
    {
        (ComparisonViewer.ActiveWindow?.ViewModel as AutosarRootComparisonViewModel)?.SwapDocuments();
    }
}
