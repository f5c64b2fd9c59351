/*
 * Button command that collapses every node of the active comparison view. It is enabled whenever
 * the active window has a view model with at least one loaded file. Execute shows an indeterminate
 * progress indicator while the collapse runs, re-reads the active window and does nothing if none
 * is active.
 */
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Core.Components;
using torneTec.AutosarCompare.Core.UserFeedback;
using torneTec.AutosarCompare.UICore.Commands;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands;

public class
    CollapseAllButtonCommand : ButtonCommand
{
    public CollapseAllButtonCommand(Component component) : base(component)
    {
        this.BaseCommand.AddIcon(Images.CollapseAll_16);
        this.BaseCommand.AddIcon(Images.CollapseAll_32);
        this.BaseCommand.Caption = Properties.Resources.CollapseAllButtonCaption;
        this.BaseCommand.Description = Properties.Resources.CollapseAllButtonDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.CollapseAll";

    public override bool CanExecute()
    {
        if (ComparisonViewer.ActiveWindow is not { } comparisonDocument)
        {
            return false;
        }

        // One loaded side is enough, so the command stays enabled when only the left file or only
        // the right file is present.
        if (comparisonDocument.ViewModel is not { } comparisonViewModel ||
            (comparisonViewModel.LeftFile == null && comparisonViewModel.RightFile == null))
        {
            return false;
        }

        return true;
    }

    public override void Execute()
    {
        // The using block disposes the progress scope on every exit path, including the early
        // return below.
        using (ProgressReporter.Indeterminate(Properties.Resources.CollapseProgressDescription))
        {
            if (ComparisonViewer.ActiveWindow is not { } comparisonDocument)
            {
                return;
            }

            comparisonDocument.ViewModel.CollapseAll();
        }
    }
}
