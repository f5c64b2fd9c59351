/*
 * Button that saves the report of the active comparison's rule-based merge result as XML. It is
 * enabled only when the active view model is an AutosarRootComparisonViewModel with a non-null
 * MergeResult. Execute repeats this check, asks for a file name, validates the path and calls
 * Report.Save.
 */
using Microsoft.Win32;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands;

public class SaveRuleBasedMergeReportButtonCommand : ButtonCommand
{
    public SaveRuleBasedMergeReportButtonCommand(Core.Components.Component component)
        : base(component)
    {
        BaseCommand.AddIcon(Resources.Images.SaveRuleBasedMergeReport_16);
        BaseCommand.AddIcon(Resources.Images.SaveRuleBasedMergeReport_32);
        BaseCommand.Caption = Properties.Resources.SaveRuleBasedMergeReportButtonCaption;
        BaseCommand.Description = Properties.Resources.SaveRuleBasedMergeReportButtonDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.SaveRuleBasedMergeReport";

    public override bool CanExecute()
    {
        var viewModel = ComparisonViewer.ActiveWindow?.ViewModel as AutosarRootComparisonViewModel;
        return viewModel?.MergeResult is not null;
    }

    public override void Execute()
    {
        var viewModel = ComparisonViewer.ActiveWindow?.ViewModel as AutosarRootComparisonViewModel;

        // This is the same test as CanExecute, so Execute does nothing without a merge result or a
        // matching view model.
        if (viewModel?.MergeResult is null)
        {
            return;
        }

        var fileDialog = new SaveFileDialog
        {
            Filter = "XML files (*.xml) | *.xml",
        };
        var dialogResult = fileDialog.ShowDialog();

        if (dialogResult != true)
        {
            return;
        }

        Core.FileHelper.ValidatePath(fileDialog.FileName);
        var fileInfo = new FileInfo(fileDialog.FileName);
        // No exception is caught around this save, so any failure goes to the caller.
        viewModel.MergeResult.Report.Save(fileInfo);
    }
}
