/*
 * Document window for a partial comparison that belongs to a root comparison window. Initialize
 * sets the caption and icon, watches the partial comparison's dirty flags to refresh the caption,
 * and tells the owner to turn off undo. BeforeClose asks whether to apply or discard unsaved
 * changes; applying runs inside one undo step on the owner's view model. Both close paths clear
 * the owner's partial comparison and turn its undo back on before the base close runs.
 */
using System.ComponentModel;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Messages;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Components.ComparisonViewer.UndoRedo;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.Core.UserFeedback;
using torneTec.Common.FrameComponent;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.DocumentWindow
{
    /// <summary>
    ///     Document window for a partial comparison.
    /// </summary>
    public class PartialComparisonDocumentWindow : ComparisonDocumentWindow
    {
        /// <summary>
        /// Set once in the constructor; its view model receives applied changes and its undo
        /// availability is toggled by this window.
        /// </summary>
        internal AutosarRootComparisonDocumentWindow OwnerDocumentWindow { get; }

        /// <summary>
        ///     Create a new instance of this class.
        /// </summary>
        /// <param name="comparator">Comparator of the comparator component.</param>
        /// <param name="partialComparison">Partial comparison instance of this window.</param>
        /// <param name="ownerDocumentWindow"></param>
        internal PartialComparisonDocumentWindow(
            IComparator comparator,
            IPartialComparison partialComparison, AutosarRootComparisonDocumentWindow ownerDocumentWindow)
            : base(comparator, partialComparison)
        {
            partialComparisonViewModel = new PartialComparisonViewModel(partialComparison);
            OwnerDocumentWindow = ownerDocumentWindow;
        }

        /// <inheritdoc />
        internal override ComparisonViewModel ViewModel => partialComparisonViewModel;

        /// <summary>
        ///     Get the comparison view model.
        /// </summary>
        private PartialComparisonViewModel partialComparisonViewModel;

        /// <inheritdoc />
        protected override void Initialize()
        {
            // The base call must come first; it subscribes the view model's property changes that
            // keep the caption current.
            base.Initialize();

            KeyboardContext = Site.CreateKeyboardContext("PartialComparisonDocumentWindow");
            RefreshSiteCaption();

            Site.AddIcon(Images.PartialComparison_16);

            partialComparisonViewModel.PartialComparison.PropertyChanged += PartialComparisonOnPropertyChanged;

            // While this window is open the owner's undo stays disabled; ClosedPartialComparison
            // re-enables it on close.
            OwnerDocumentWindow.OpenedPartialComparison();
        }

        /// <inheritdoc />
        protected override void BeforeClose()
        {
            // The question is asked only if either side is dirty; otherwise the partial comparison
            // is closed discarding nothing.
            if (partialComparisonViewModel.PartialComparison.LeftIsDirty || partialComparisonViewModel.PartialComparison.RightIsDirty)
            {
                var saveQuestion = ComparisonViewerMessages.SavePartialComparisonQuestion()
                    .Submit()
                    .RenameButton(DialogResultCode.Yes, Properties.Resources.ApplyChangesMessageButtonCaption)
                    .RenameButton(DialogResultCode.No, Properties.Resources.DiscardChangesMessageButtonCaption)
                    .Display();
                // Returning here skips base.BeforeClose, so the window stays open and the owner's
                // undo remains disabled.
                if (saveQuestion == DialogResultCode.Cancel)
                {
                    // don't close
                    return;
                }
                if (saveQuestion == DialogResultCode.Yes)
                {
                    // Applying is recorded on the owner's view model under one named undo step,
                    // with an indeterminate progress indicator shown meanwhile.
                    using (new UndoRedoMonitor(OwnerDocumentWindow.ViewModel, Properties.Resources.ApplyPartialComparisonUndoStepName))
                    using (ProgressReporter.Indeterminate(Properties.Resources.ApplyProgressDescription))
                    {
                        // Close(true) runs between BeginDataUpdate and EndDataUpdate on the
                        // owner's view model.
                        OwnerDocumentWindow.ViewModel.BeginDataUpdate();
                        partialComparisonViewModel.PartialComparison.Close(true);
                        OwnerDocumentWindow.ViewModel.EndDataUpdate();
                    }
                }
                else if (saveQuestion == DialogResultCode.No)
                {
                    partialComparisonViewModel.PartialComparison.Close(false);
                }
            }
            else
            {
                partialComparisonViewModel.PartialComparison.Close(false);
            }
            ((AutosarRootComparisonViewModel)OwnerDocumentWindow.ViewModel).PartialComparison = null;
            // Re-enables undo on the owner once the partial comparison is detached.
            OwnerDocumentWindow.ClosedPartialComparison();

            base.BeforeClose();
        }

        /// <summary>
        /// Closes this document without save checking
        /// </summary>
        internal void CloseWithoutSaving()
        {
            // Changes are always discarded here; the root window and the file watcher use this
            // path to close the partial without asking.
            partialComparisonViewModel.PartialComparison.Close(false);
            ((AutosarRootComparisonViewModel)OwnerDocumentWindow.ViewModel).PartialComparison = null;

            OwnerDocumentWindow.ClosedPartialComparison();

            base.BeforeClose();
        }

        /// <summary>
        /// Only changes to LeftIsDirty or RightIsDirty refresh the caption.
        /// </summary>
        private void PartialComparisonOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is IPartialComparison partial && (
            string.Equals(e.PropertyName, nameof(partial.LeftIsDirty)) ||
            string.Equals(e.PropertyName, nameof(partial.RightIsDirty))))
            {
                RefreshSiteCaption();
            }

        }
    }
}
