/*
 * Button command that runs the focused comparison item's copy command with Side.Right as its
 * argument, under the caption and icons for copying to the left. CanExecute uses the same guard as
 * the align command: an open comparison, no pending source-to-target action and no partial
 * comparison. After that, the focused item's own command decides.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Core.Components;
using torneTec.AutosarCompare.UICore.Commands;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands;
public class CopySelectionToLeftButtonCommand : ButtonCommand
{
    public CopySelectionToLeftButtonCommand(Component component) : base(component)
    {
        this.BaseCommand.AddIcon(Images.CopyToLeft_16);
        this.BaseCommand.AddIcon(Images.CopyToLeft_32);
        this.BaseCommand.Caption = Properties.Resources.CopyToLeftButtonCaption;
        this.BaseCommand.Description = Properties.Resources.CopyToLeftButtonDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.CopySelectionToLeft";

    public override bool CanExecute()
    {
        ComparisonViewModel comparisonViewModel =
            ComparisonViewer.ActiveWindow?.ViewModel;

        if (comparisonViewModel == null ||
            comparisonViewModel.CurrentSourceToTargetAction != null ||
            comparisonViewModel.HasPartialComparison)
        {
            return false;
        }

        // Asks the item's command with the same Side.Right argument that Execute passes, so
        // enablement and action match.
        if (comparisonViewModel.FocusedItem != null
            && comparisonViewModel.FocusedItem.CopyToCommand.CanExecute(Side.Right))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// There are no null checks here, so the active window, its view model and a focused item must
    /// all exist, as CanExecute ensures.
    /// </summary>
    public override void Execute()
        => ComparisonViewer.ActiveWindow.ViewModel.FocusedItem.CopyToCommand.Execute(Side.Right);

}
