/*
 * Command that swaps one side's object of a comparison between an old and a new value. At
 * construction it snapshots both objects along with the comparison's deep alignment and ignore
 * state. Undo puts the old object back and restores the alignment and ignore state, while Redo
 * puts the new object back and lets the transfer work out alignments again. Dispose releases the
 * two object snapshots.
 */
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Snapshots;
using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoRedoClosePartialComparisonCommand : IndexBasedUndoCommand<AutosarObjectComparison>, IDisposable {
        public IComparisonRoot Root { get; }

        public Side Side { get; }

        public AutosarObjectSnapshot OldValueSnapshot { get; }

        public DeepAlignmentSnapshot OldValueAlignmentSnapshot { get; }

        public DeepIgnoreSnapshot OldValueIgnoreSnapshot { get; }

        public AutosarObjectSnapshot NewValueSnapshot { get; }


        public UndoRedoClosePartialComparisonCommand(IComparisonRoot root, AutosarObjectComparison comparison, Side side, IAutosarObject oldValue, IAutosarObject newValue) : base(root, comparison) {
            Root = root;
            Side = side;

            OldValueSnapshot = new AutosarObjectSnapshot(oldValue);
            // The alignment snapshot is taken immediately (initialize: true), while the old value
            // is still in place.
            OldValueAlignmentSnapshot = new DeepAlignmentSnapshot(root, comparison, initialize: true);
            OldValueIgnoreSnapshot = new DeepIgnoreSnapshot(root, comparison);
            NewValueSnapshot = new AutosarObjectSnapshot(newValue);
        }


        public override void Undo() {
            SetValue(OldValueSnapshot);

            OldValueAlignmentSnapshot.Restore();
            OldValueIgnoreSnapshot.Restore();
        }

        public override void Redo() {
            SetValue(NewValueSnapshot);
        }


        void SetValue(AutosarObjectSnapshot objectSnapshot) {
            /* Transfer protocol is neccessary to get the alignment of the new value */
            TransferProtocol protocol = new TransferProtocol();
            protocol.UndoCommandInitializer.InitializeImmediately = true;

            var comparison = GetComparison();

            // The change is reported and alignments are cleared before SetValue, so the restored
            // object is aligned from scratch. References on that side are resolved only after the
            // protocol has finished.
            Root.ReportChange(Side);
            comparison.ClearAlignmentsRecursively();
            comparison.SetValue(Side, objectSnapshot.Restore(), protocol, deleteOldValue: true, postProcessingTag: null);
            protocol.TransferFinished();

            Root.ResolveReferences(Side);
        }

        public void Dispose() {
            OldValueSnapshot?.Dispose();
            NewValueSnapshot?.Dispose();
        }
    }
}
