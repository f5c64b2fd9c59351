using torneTec.AutosarCompare.Components.Comparator.Messages;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Snapshots;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Core.Messages;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons;

/* A protocol of the performed transfer which can be used by concrete
   Comparisons to detect whether there has been a problem. */

internal class TransferProtocol
{
    public Initializer UndoCommandInitializer { get; private set; }

    public AutosarObjectSnapshotStorage? AutosarObjectSnapshotStorage { get; private set; }

    private readonly List<IComparison> comparisons = new();

    private readonly List<(IComparison comparison, string reason)> failedTransfers = new();

    /* In a transfer it it's possible that the same shadow alignment
       is experienced more than once (e.g. in move data contract vs
       consistency check), but needs "unaligning" only once. Thus this
       hash is used to keep track of which shadow alignments already
       have been processed during an unalign operation. */
    private readonly HashSet<IShadowAlignment> shadowAlignments = new();

    private bool referencesNeedRefreshing;

    /* This constructor should only be called in, or passed to
       Comparison.Transfer which is overloaded in each
       Comparison subclass and calls the respective TransferImpl with
       an appropriately adjusted protocol. */
    public TransferProtocol()
    {
        UndoCommandInitializer = new Initializer();
        AutosarObjectSnapshotStorage = new AutosarObjectSnapshotStorage();
    }

    public void Add(IComparison comparison)
    {
        comparisons.Add(comparison);
    }

    public void TransferFailed(IComparison comparison, string reason)
    {
        failedTransfers.Add((comparison, reason));
    }

    public IEnumerable<IComparison> GetCopied()
    {
        // Copied and removed are told apart by IsAlive when queried, so these should be read after
        // the transfer has finished changing the tree.
        return comparisons.Where(c => c.IsAlive);
    }

    public IEnumerable<IComparison> GetRemoved()
    {
        return comparisons.Where(c => !c.IsAlive);
    }

    public IEnumerable<(IComparison comparison, string reason)> GetFailedTransfers()
    {
        return failedTransfers;
    }

    /* This should only be called from Comparison.TransferImpl to
       indicate that that the same shadow alignment (i.e. object
       pair) was already processed; thus it indicates repeated
       occurrences. */
    public bool ProcessedShadowAlignment(IShadowAlignment shadowAlignment)
    {
        if (shadowAlignment == null)
        {
            throw new ArgumentNullException(nameof(shadowAlignment));
        }
        // HashSet.Add returns false for a duplicate, so this is true from the second time onward.
        return !shadowAlignments.Add(shadowAlignment);
    }

    /* This should only be called from Comparison.TransferImpl to
       indicate that references "pointing" to the transferred but not
       copied element need to be refreshed.  References (i.e. shadow
       alignments) are not transferred, because transferring a class
       extension instead of the present one that makes the reference
       to the class extension possible can be a problem. Users need to
       refresh references. */
    public void ReferencesNeedRefreshing(IComparison comparison, bool repeatOnUndo, bool repeatOnRedo)
    {
        // Only the first call in a transfer has any effect; later calls, including those with
        // different repeat flags, are ignored.
        if (referencesNeedRefreshing)
        {
            return;
        }
        referencesNeedRefreshing = true; // Avoid repetition of call with overlapping comparisons.

        var root = comparison.FindAncestor<IAutosarRootComparison>();
        // No message or undo command is produced during automated access or when no root ancestor
        // exists.
        if (root != null && !root.IsInAutomatedAccess)
        {
            SubmitReferencesNeedRefreshingMessage(root);
            if (repeatOnUndo)
            {
                root.UndoStack?.Add(new UndoWarnReferencesNeedRefreshingCommand(root));
            }
            if (repeatOnRedo)
            {
                root.UndoStack?.Add(new RedoWarnReferencesNeedRefreshingCommand(root));
            }
        }
    }

    /* This is an internal method that encapsulates submitting a
       message and is also used outside (i.e. from
       UndoWarnReferencesNeedRefreshingCommand and
       RedoWarnReferencesNeedRefreshingCommand). */
    internal static void SubmitReferencesNeedRefreshingMessage(IAutosarRootComparison root)
    {
        ComparatorMessages.ReferencesNeedRefreshing(
            new ComparisonMessageParameter(root.LeftFile?.Name + " <> " + root.RightFile?.Name, root)).Submit();
    }

    /* Clear transfer state and do final bookkeeping. */
    public void TransferFinished()
    {
        // Nulling these after disposal makes any later use of this protocol fail fast instead of
        // silently reusing transfer state.
        AutosarObjectSnapshotStorage?.Dispose(); // This is in practice unnecessary, but ensures that disposing unused snapshots doesn't fail when bug fixing.
        AutosarObjectSnapshotStorage = null;
        UndoCommandInitializer = null!;
    }
}
