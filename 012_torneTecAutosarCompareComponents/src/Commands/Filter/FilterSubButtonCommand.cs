/*
 * Base for the entries under the show-diffs split button. Executing an entry sets the active view
 * model's filter to that entry's filter. It then passes the entry's caption, description, filter
 * and icons to the parent split command. Nothing happens when no window or view model is active.
 */
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands.Filter;

using Filter = torneTec.AutosarCompare.Components.ComparisonViewer.Filter;

public abstract class FilterSubButtonCommand : ButtonCommand
{
    protected abstract string Caption { get; }
    protected abstract string Description { get; }

    protected ShowDiffsSplitToggleButtonCommand ParentDiffSplitButtonCommand { get; }

    protected FilterSubButtonCommand(Core.Components.Component component, ShowDiffsSplitToggleButtonCommand parentDiffSplitButtonCommand)
        : base(component)
    {
        ParentDiffSplitButtonCommand = parentDiffSplitButtonCommand;
    }

    protected abstract Filter Filter { get; }
    protected abstract BitmapImage SmallIcon { get; }
    protected abstract BitmapImage LargeIcon { get; }

    public override void Execute()
    {
        if (ComparisonViewer.ActiveWindow?.ViewModel is not null)
        {
            ComparisonViewer.ActiveWindow.ViewModel.CurrentFilter = Filter;
            // After this call, the split button's own toggle applies this filter and shows this
            // entry's look.
            ParentDiffSplitButtonCommand.SetCurrentFilter(Caption, Description, Filter, SmallIcon, LargeIcon);
        }
    }
}
