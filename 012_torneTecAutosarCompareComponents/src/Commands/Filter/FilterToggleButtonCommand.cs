/*
 * Base for toggle buttons that each stand for one filter. Executing applies that filter to the
 * active view model. The button reads as checked while that filter is the current one.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands.Filter;

using Filter = torneTec.AutosarCompare.Components.ComparisonViewer.Filter;

public abstract class FilterToggleButtonCommand : ToggleButtonCommand
{
    protected abstract Filter Filter { get; }

    protected FilterToggleButtonCommand(Core.Components.Component component)
        : base(component) { }

    public override void Execute()
    {
        if (ComparisonViewer.ActiveWindow?.ViewModel is not null)
        {
            ComparisonViewer.ActiveWindow.ViewModel.CurrentFilter = Filter;
        }
    }

    /// <summary>
    /// With no active window or view model the left side is null, so the button normally shows
    /// unchecked.
    /// </summary>
    public override bool IsChecked() => ComparisonViewer.ActiveWindow?.ViewModel?.CurrentFilter == Filter;
}
