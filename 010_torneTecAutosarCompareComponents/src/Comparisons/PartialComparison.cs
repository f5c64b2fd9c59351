/*
 * Acts as a standalone comparison root that compares the left object of one existing comparison
 * with the right object of another, working on the results of CopyViaXml. The constructor
 * registers the instance as LeftPartialComparison and RightPartialComparison on the two originals.
 * Edits made inside it are tracked through ReportChange, which sets per-side dirty flags. Close
 * checks and removes the registration. When asked to apply changes, Close writes each dirty side
 * back into its original comparison through the real root, adding undo entries, change and
 * transfer reports and reference resolution. The partial root itself refuses transfers.
 */
using System;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands;
using torneTec.Common.UndoService;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    internal class PartialComparison : Comparison, IPartialComparison, IComparisonRoot
    {
        private bool leftIsDirty;

        private bool rightIsDirty;

        public IUndoStack UndoStack { get; set; }

        public event EventHandler<TransferOccurredEventArgs> TransferOccurred;

        public IAutosarRootComparison RootComparison { get; }

        public IAutosarObjectComparison LeftOriginalComparison { get; }

        public IAutosarObjectComparison RightOriginalComparison { get; }

        /// <summary>
        /// The setter raises PropertyChanged only when the value actually changes. Close reads this
        /// flag to decide whether the left side is written back.
        /// </summary>
        public bool LeftIsDirty
        {
            get => leftIsDirty;
            set
            {
                if (value == leftIsDirty)
                {
                    return;
                }

                leftIsDirty = value;
                OnPropertyChanged(nameof(LeftIsDirty));
            }
        }

        public bool RightIsDirty
        {
            get => rightIsDirty;
            set
            {
                if (value == rightIsDirty)
                {
                    return;
                }

                rightIsDirty = value;
                OnPropertyChanged(nameof(RightIsDirty));
            }
        }

        /// <summary>
        /// All three arguments are required, and a null one throws ArgumentNullException.
        /// </summary>
        public PartialComparison(IAutosarRootComparison root,
            IAutosarObjectComparison left,
            IAutosarObjectComparison right)
            : base(null, null, null, left, right, null, null, null)
        {
            RootComparison = root ?? throw new ArgumentNullException(nameof(root));
            LeftOriginalComparison = left ?? throw new ArgumentNullException(nameof(left));
            RightOriginalComparison = right ?? throw new ArgumentNullException(nameof(right));

            // Copied from the root before Initialize runs, so the partial comparison uses the same
            // minor-difference settings as its root.
            MinorDiffConfig = ((Comparison)root).MinorDiffConfig;

            // Register this partial comparison with the original comparisons in order to be informed about changes.
            ((AutosarObjectComparison)LeftOriginalComparison).LeftPartialComparison = this;
            ((AutosarObjectComparison)RightOriginalComparison).RightPartialComparison = this;

            IsAlive = true;
            Initialize();
        }

        internal override void Refresh()
        {
            // The single child is built only on the first refresh; later refreshes only recompute
            // difference flags and display info on the existing child. The child pairs the left
            // original's property and index with the right original's, and passes no alignment
            // side.
            if (this.Children.Count == 0)
            {
                var leftObj = LeftOriginalComparison.LeftAutosarObject.CopyViaXml();
                var rightObj = RightOriginalComparison.RightAutosarObject.CopyViaXml();
                var subComparison = ComparisonFactory.CreateForCollectionItem(this,
                    LeftOriginalComparison.LeftProperty,
                    RightOriginalComparison.RightProperty,
                    leftObj,
                    rightObj,
                    LeftOriginalComparison.LeftIndex,
                    RightOriginalComparison.RightIndex,
                    null);
                this.Children.Add(subComparison);
            }

            UpdateChildrenDifferent();
            UpdateIsMinorDifference(true);
            UpdateDisplayInfo();
        }

        protected override string GetLeftName() => "...";

        protected override string GetRightName() => "...";

        protected override string GetLeftValueString() => null;

        protected override string GetRightValueString() => null;

        /// <summary>
        /// The partial root is never transferable itself; the resource string gives the reason.
        /// CanTransferFrom returns the same result for either source side.
        /// </summary>
        public override bool CanTransfer(out string reason)
        {
            reason = Properties.Resources.CannotTransferReason_RootElementOfPartialComparisonCannotBeChanged;
            return false;
        }

        public override bool CanTransferFrom(Side source,
            out string reason)
            => CanTransfer(out reason);

        /// <summary>
        /// Does nothing, since TransferImpl below always throws for this type.
        /// </summary>
        public override void PreTransferCreateSnapshots(Side sourceSide,
            TransferDepth depth,
            TransferType type,
            TransferProtocol protocol)
        {
        }

        public override void TransferImpl(Side sourceSide,
            TransferDepth depth,
            TransferType type,
            TransferProtocol protocol)
        {
            throw new InvalidOperationException("PartialComparison cannot be transferred.");
        }

        /// <summary>
        /// The partial comparison is its own root, rather than RootComparison.
        /// </summary>
        public override IComparisonRoot GetRoot() => this;

        public override ComparisonType ComparisonType => ComparisonType.Partial;

        public void Close(bool applyChanges)
        {
            var leftPartialComparison = (AutosarObjectComparison) LeftOriginalComparison;
            var rightPartialComparison = (AutosarObjectComparison) RightOriginalComparison;
            // Close must match the registration made in the constructor. If either original now
            // points at another partial comparison, nothing is unregistered or applied.
            if (leftPartialComparison.LeftPartialComparison != this || rightPartialComparison.RightPartialComparison != this)
            {
                throw new InvalidOperationException("The source comparison refers to a different partial comparison than this.");
            }

            // Registration is removed before any changes are applied, so neither original refers
            // to this instance afterwards, even when applyChanges is false.
            leftPartialComparison.LeftPartialComparison = null;
            rightPartialComparison.RightPartialComparison = null;

            if (applyChanges)
            {
                var rootComparison = (AutosarRootComparison) RootComparison;
                (TransferProtocol Protocol, IComparison Comparison)? occurred = null;
                // The left write-back runs in this order: an undo command recording the original
                // and edited objects, a change report on the real root, clearing alignments under
                // the original comparison, setting the edited copy as its left value with the old
                // value deleted, finishing the protocol, reporting the transfer, and resolving
                // left references.
                if (LeftIsDirty)
                {
                    var leftOriginalObj = leftPartialComparison.LeftAutosarObject;
                    // The edited object is taken from the single child built in Refresh, through
                    // CopyViaXml rather than as the child's own instance.
                    var changedObj = ((AutosarObjectComparison) Children[0]).LeftAutosarObject.CopyViaXml();
                    rootComparison.UndoStack?.Add(new UndoRedoClosePartialComparisonCommand(rootComparison,
                        leftPartialComparison,
                        Side.Left,
                        leftOriginalObj,
                        changedObj));
                    var protocol = new TransferProtocol();
                    protocol.UndoCommandInitializer.InitializeImmediately = true;
                    rootComparison.ReportChange(Side.Left);
                    leftPartialComparison.ClearAlignmentsRecursively();
                    leftPartialComparison.SetValue(Side.Left,
                        changedObj,
                        protocol,
                        true,
                        null);
                    protocol.TransferFinished();
                    rootComparison.ReportTransfer(new TransferOccurredEventArgs(leftPartialComparison,
                        Side.Right,
                        null,
                        null));
                    rootComparison.ResolveReferences(Side.Left);
                    occurred = (protocol, leftPartialComparison);
                }

                if (RightIsDirty)
                {
                    var rightOriginalObj = rightPartialComparison.RightAutosarObject;
                    var changedObj = ((AutosarObjectComparison) Children[0]).RightAutosarObject.CopyViaXml();
                    rootComparison.UndoStack?.Add(new UndoRedoClosePartialComparisonCommand(rootComparison,
                        rightPartialComparison,
                        Side.Right,
                        rightOriginalObj,
                        changedObj));
                    var protocol = new TransferProtocol();
                    protocol.UndoCommandInitializer.InitializeImmediately = true;
                    rootComparison.ReportChange(Side.Right);
                    rightPartialComparison.ClearAlignmentsRecursively();
                    rightPartialComparison.SetValue(Side.Right,
                        changedObj,
                        protocol,
                        deleteOldValue: true,
                        null);
                    protocol.TransferFinished();
                    rootComparison.ReportTransfer(new TransferOccurredEventArgs(rightPartialComparison,
                        Side.Left,
                        null,
                        null));
                    rootComparison.ResolveReferences(Side.Right);
                    occurred = (protocol, rightPartialComparison);
                }

                // When both sides were dirty, occurred holds the right side's protocol and
                // comparison, so references are refreshed once, for that last write-back.
                if (occurred.HasValue)
                {
                    occurred.Value.Protocol.ReferencesNeedRefreshing(occurred.Value.Comparison, true, true);
                }
            }

            // IsAlive becomes false whether or not changes were applied.
            IsAlive = false;
        }

        /// <summary>
        /// Values other than Left and Right are ignored, and the dirty flags are never cleared
        /// here.
        /// </summary>
        public void ReportChange(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    LeftIsDirty = true;
                    break;
                case Side.Right:
                    RightIsDirty = true;
                    break;
            }
        }

        public void ReportTransfer(TransferOccurredEventArgs eventArgs)
        {
            TransferOccurred?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// Does nothing on the partial root. Close calls ResolveReferences on the real root after
        /// writing a side back.
        /// </summary>
        public void ResolveReferences(Side side)
        {
        }

        public void SuspendReferenceResolving(Side side)
        {
        }

        public void ResumeReferenceResolving(Side side)
        {
        }
    }
}
