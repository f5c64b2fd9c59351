/*
 * Button that saves the active comparison's difference report as XML. CanExecute and Execute both
 * take the active view model's root comparison and continue only if it is an
 * IAutosarRootComparison. CanExecute also requires CanSaveReport to return true. Execute asks for
 * a file name, validates the path and saves, showing a message if SaveFileException is thrown.
 */
using Microsoft.Win32;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.Comparator.Exceptions;
using torneTec.AutosarCompare.Components.ComparisonViewer.Messages;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands;

public class SaveDiffReportButtonCommand : ButtonCommand
{
    public SaveDiffReportButtonCommand(Core.Components.Component component)
        : base(component)
    {
        BaseCommand.AddIcon(Resources.Images.SaveDiffReport_16);
        BaseCommand.AddIcon(Resources.Images.SaveDiffReport_32);
        BaseCommand.Caption = Properties.Resources.SaveDiffReportButtonCaption;
        BaseCommand.Description = Properties.Resources.SaveDiffReportButtonDescription;
    }

    protected override string CommandId => "ComparisonViewer.Command.SaveDiffReport";

    public override bool CanExecute()
    {
        var activeComparison = (ComparisonViewer.ActiveWindow?.ViewModel)?.GetRootComparison() as IAutosarRootComparison;
        // Comparing with true turns a null result into false; this covers no window, no
        // comparison, or a comparison of another type.
        return activeComparison?.CanSaveReport() == true;
    }

    public override void Execute()
    {
        var comparison = (ComparisonViewer.ActiveWindow?.ViewModel)?.GetRootComparison() as IAutosarRootComparison;

        if (comparison is null)
        {
            return;
        }

        var fileDialog = new SaveFileDialog
        {
            Filter = "XML files (*.xml) | *.xml",
        };
        var dialogResult = fileDialog.ShowDialog();

        // ShowDialog returns a nullable bool, so both a cancel (false) and null stop here.
        if (dialogResult != true)
        {
            return;
        }

        // The path check runs before the FileInfo is built and outside the try block.
        Core.FileHelper.ValidatePath(fileDialog.FileName);
        var fileInfo = new FileInfo(fileDialog.FileName);
        try
        {
            comparison.SaveReport(fileInfo);
        }
        catch (SaveFileException sfe)
        {
            // Only SaveFileException is turned into a user message, using its message text; other
            // exceptions pass up to the caller.
            ComparisonViewerMessages.CouldNotSaveDiffReport(new(sfe.Message)).Submit().Display();
        }
    }
}
