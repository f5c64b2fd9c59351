/*
 * Toggle button whose checked state means the active view model has ShowMinorDiffs set to false,
 * so minor differences are hidden.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands.Filter;

public class IgnoreMinorsDiffsButtonCommand : ToggleButtonCommand
{
    public IgnoreMinorsDiffsButtonCommand(Core.Components.Component component)
        : base(component)
    {
        BaseCommand.AddIcon(Resources.Images.MinorDiffs_16);
        BaseCommand.AddIcon(Resources.Images.MinorDiffs_32);
        BaseCommand.Caption = Properties.Resources.IgnoreMinorDiffsButtonCaption;
        BaseCommand.Description = Properties.Resources.IgnoreMinorDiffsButtonDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.ShowMinorDiffs";

    public override void Execute()
    {
        var viewModel = ComparisonViewer.ActiveWindow?.ViewModel;

        if (viewModel is not null)
        {
            // This flips the flag, since IsChecked is its inverse: false gives true, and true
            // gives false.
            viewModel.ShowMinorDiffs = IsChecked();
        }
    }

    /// <summary>
    /// The property pattern also fails on null, so the button is unchecked when there is no active
    /// view model.
    /// </summary>
    public override bool IsChecked() => ComparisonViewer.ActiveWindow?.ViewModel is { ShowMinorDiffs: false };
}
