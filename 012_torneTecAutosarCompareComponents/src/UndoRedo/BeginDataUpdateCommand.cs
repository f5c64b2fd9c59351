using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.Common.UndoService;
using System.Windows;
using System.Windows.Input;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.UndoRedo
{
    /// <summary>
    /// Undo and redo commands that open and close a data update around a recorded step, with the
    /// wait cursor shown meanwhile.
    /// </summary>
    internal abstract class BeginDataUpdateCommand : IUndoCommand
    {
        internal ComparisonViewModel ComparisonViewModel { get; }

        internal BeginDataUpdateCommand(ComparisonViewModel comparisonViewModel)
        {
            this.ComparisonViewModel = comparisonViewModel;
        }

        public abstract void Undo();

        public abstract void Redo();

        /// <summary>
        /// Nothing to do when the next command is added.
        /// </summary>
        public void OnNextAdd()
        {
        }
    }

    /// <summary>
    /// Recorded first, so redo runs it before the step and undo runs it after. Its counterpart must
    /// be set before Undo is called.
    /// </summary>
    internal class BeginDataUpdateOnRedoCommand : BeginDataUpdateCommand
    {
        internal BeginDataUpdateOnUndoCommand BeginDataUpdateOnUndoCommand { get; set; }

        public BeginDataUpdateOnRedoCommand(ComparisonViewModel comparisonViewModel) : base(comparisonViewModel)
        {
        }

        /// <summary>
        /// Closes the update that the paired command opened when the undo began.
        /// </summary>
        public override void Undo()
        {
            this.BeginDataUpdateOnUndoCommand.ComparisonViewModel.EndDataUpdate();

            // Finish set cursor to wait for the user as a last step
            // because all work is now done.
            Mouse.OverrideCursor = null;
        }

        public override void Redo()
        {
            // This is (as far as we know) the only entry point for a begin data update
            // when the user want to do it by using the undo/redo functionality.

            // Set cursor to wait for the user
            Mouse.OverrideCursor = Cursors.Wait;

            this.ComparisonViewModel.BeginDataUpdate();
        }
    }

    /// <summary>
    /// Recorded last, so undo runs it before the step and redo runs it after. Its counterpart must
    /// be set before Redo is called.
    /// </summary>
    internal class BeginDataUpdateOnUndoCommand : BeginDataUpdateCommand
    {
        internal BeginDataUpdateOnRedoCommand BeginDataUpdateOnRedoCommand { get; set; }

        public BeginDataUpdateOnUndoCommand(ComparisonViewModel comparisonViewModel) : base(comparisonViewModel)
        {
        }

        public override void Undo()
        {
            // This is (as far as we know) the only entry point for a begin data update
            // when the user want to do it by using the undo/redo functionality.

            // Set cursor to wait for the user
            Mouse.OverrideCursor = Cursors.Wait;

            this.ComparisonViewModel.BeginDataUpdate();
        }

        public override void Redo()
        {
            this.BeginDataUpdateOnRedoCommand.ComparisonViewModel.EndDataUpdate();

            // Finish set cursor to wait for the user as a last step
            // because all work is now done.
            Mouse.OverrideCursor = null;
        }
    }
}
