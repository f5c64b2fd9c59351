/*
 * Button command that forwards an align request to the focused item of the active comparison
 * window. CanExecute and Execute both look up the active window's view model on each call, so the
 * button always acts on whichever comparison is currently active. The focused item's own
 * AlignWithCommand does the real check and work, with the focused side passed as its parameter.
 */
using torneTec.AutosarCompare.Components.ComparisonViewer.DocumentWindow;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Core.Components;
using torneTec.AutosarCompare.UICore.Commands;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands;

public class AlignWithCommand : ButtonCommand
{
    public AlignWithCommand(Component component) : base(component)
    {
        this.BaseCommand.AddIcon(Images.AlignWith_16);
        this.BaseCommand.AddIcon(Images.AlignWith_16);
        this.BaseCommand.Caption = Properties.Resources.AlignWithContextMenuHeader;
        this.BaseCommand.Description = Properties.Resources.AlignWithCommandDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.AlignWith";

    public override bool CanExecute()
    {
        ComparisonDocumentWindow document = ComparisonViewer.ActiveWindow;
        ComparisonViewModel comparisonViewModel = document?.ViewModel;

        // The button is disabled while no comparison is open, while a source-to-target action is
        // still pending, or while only a partial comparison is shown.
        if (comparisonViewModel == null ||
            comparisonViewModel.CurrentSourceToTargetAction != null ||
            comparisonViewModel.HasPartialComparison)
        {
            return false;
        }

        // The pattern match binds the focused item only when it is not null, and the item's own
        // command then decides for the currently focused side.
        if (comparisonViewModel.FocusedItem is { } focusedItem &&
            focusedItem.AlignWithCommand.CanExecute(comparisonViewModel.FocusedSide))
        {
            return true;
        }

        return false;
    }

    public override void Execute()
    {
        ComparisonDocumentWindow document = ComparisonViewer.ActiveWindow;
        ComparisonViewModel comparisonViewModel = document?.ViewModel;
        // Uses the same focused side that CanExecute checked.
        comparisonViewModel?.FocusedItem.AlignWithCommand.Execute(comparisonViewModel.FocusedSide);
    }
}
