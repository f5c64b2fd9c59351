/*
 * Toggle button that shows or hides the search bar of the active comparison window. It is enabled
 * when a view model exists and at least one of the left and right files is loaded. Executing flips
 * IsSearchBarVisible, and the checked state mirrors that flag, reading false when no view model is
 * active.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands;

public class SearchButtonCommand : ToggleButtonCommand
{
    public SearchButtonCommand(Core.Components.Component component)
        : base(component)
    {
        BaseCommand.AddIcon(Resources.Images.Search_16);
        BaseCommand.AddIcon(Resources.Images.Search_32);
        BaseCommand.Caption = Properties.Resources.SearchButtonCaption;
        BaseCommand.Description = Properties.Resources.SearchButtonDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.Search";

    public override bool CanExecute()
    {
        var viewModel = ComparisonViewer.ActiveWindow?.ViewModel;

        if (viewModel is null || (viewModel.LeftFile is null && viewModel.RightFile is null))
        {
            return false;
        }

        return true;
    }

    public override void Execute()
    {
        if (ComparisonViewer.ActiveWindow?.ViewModel is not null)
        {
            // The same property is read and written, so each click inverts it.
            ComparisonViewer.ActiveWindow.ViewModel.IsSearchBarVisible =
                !ComparisonViewer.ActiveWindow.ViewModel.IsSearchBarVisible;
        }
    }

    public override bool IsChecked() => ComparisonViewer.ActiveWindow?.ViewModel?.IsSearchBarVisible ?? false;
}
