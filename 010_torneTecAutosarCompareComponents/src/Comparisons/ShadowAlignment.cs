using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.SpecificProperties;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Snapshots;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper;
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons;

/// <summary>
/// Pairs two collection elements that were moved between the files: one comparison holding the
/// object only on the left and one holding it only on the right. Close dissolves the pairing,
/// either restoring both sides or copying the object across.
/// </summary>
internal class ShadowAlignment : IShadowAlignment
{
    IAutosarObjectComparison IShadowAlignment.LeftSource => LeftSource;

    IAutosarObjectComparison IShadowAlignment.RightSource => RightSource;

    internal AutosarObjectComparison LeftSource { get; private set; }

    internal AutosarObjectComparison RightSource { get; private set; }

    /* This property indicates whether the left source has already
       been aligned before this alignment was created.  It is needed
       by Close. */
    public bool LeftWasIsolated { get; }

    /* This property indicates whether the right source has already
       been aligned before this alignment was created.  It is needed
       by Close. */
    public bool RightWasIsolated { get; }

    /* This property is used to alternatingly swap the sources of this
       alignment whenever Swap is being called. */
    private bool ShouldSwap { get; set; } = true;

    public ShadowAlignment(AutosarObjectComparison one, AutosarObjectComparison two)
    {
        // Whichever source is Deleted (left-only) becomes LeftSource; if neither is Deleted, two
        // becomes LeftSource and one becomes RightSource.
        var leftIsOne = one.Result == ComparisonResult.OnlyLeft;
        LeftSource = leftIsOne ? one : two;
        RightSource = leftIsOne ? two : one;
        // Captured before this alignment changes anything, so that Close without a hierarchy side
        // can tell which sources were already aligned and must keep their isolation.
        LeftWasIsolated = LeftSource.IsAlignedFrom.HasValue;
        RightWasIsolated = RightSource.IsAlignedFrom.HasValue;
        IsAlive = true;
    }

    public IAutosarObjectComparison OtherSource(IAutosarObjectComparison comparison)
    {
        // Reference equality: only the two exact source instances are accepted, not their
        // descendants; use FindSource for those.
        if (comparison != LeftSource && comparison != RightSource)
        {
            throw new ArgumentOutOfRangeException(nameof(comparison), "Unknown comparison.");
        }
        return comparison == LeftSource ? RightSource : LeftSource;
    }

    public Side SideOf(IAutosarObjectComparison comparison)
    {
        if (comparison != LeftSource && comparison != RightSource)
        {
            throw new ArgumentOutOfRangeException(nameof(comparison), "Unknown comparison.");
        }
        return comparison == LeftSource ? Side.Left : Side.Right;
    }

    public IAutosarObjectComparison FindSource(IComparison descendantOrSource)
    {
        if (descendantOrSource == LeftSource || descendantOrSource == RightSource)
        {
            return (IAutosarObjectComparison)descendantOrSource;
        }
        // Walks the ancestors and returns the first of the two sources met, so a descendant of a
        // source nested inside the other resolves to the nearer one.
        foreach (var ancestor in descendantOrSource.Ancestors)
        {
            if (ancestor == LeftSource)
            {
                return LeftSource;
            }
            if (ancestor == RightSource)
            {
                return RightSource;
            }
        }
        throw new ArgumentOutOfRangeException(nameof(descendantOrSource), "Unknown descendant.");
    }

    /* Given a descendant of one source it returns the corresponding
       descendant of the other source. That is most useful when
       descendantOrSource is an AutosarObjectComparison and the end of
       the descendants at both sides are still the same, i.e. no
       Comparison is replaced by another. */
    public IComparison FindPartner(IComparison descendantOrSource)
    {
        var source = FindSource(descendantOrSource);
        var otherSource = OtherSource(source);
        // The path of indices from source down to descendantOrSource is replayed from the other
        // source, so the result is only meaningful while both subtrees have the same shape.
        return new Undo.IndexBasedComparison(source, descendantOrSource) { Root = otherSource }.Item;
    }

    public bool IsAlive { get; private set; }

    /* This closes the alignment by removing the artificial shadow
       alignment value, which means that the qualified names of the
       source objects are hierarchically correct again.  The source
       for the hierarchy is indicated by the hierarchySide parameter,
       or no transfer at all is performed if the parameter is
       null.

       This intentionally does not call comparison.Refresh() to
       refresh the comparison structure.  Whoever calls this shadow
       alignment, is expected to do a full refresh anyway. */
    public void Close(Side? hierarchySide)
    {
        // Close must run exactly once; a second call would push a duplicate set of undo commands.
        if (!IsAlive)
        {
            throw new InvalidOperationException("This alignment has already been closed.");
        }
        // Both sources must still point at this instance, otherwise another alignment has replaced
        // it and removing shadow values here would damage that one.
        if (LeftSource.ShadowAlignment != this || RightSource.ShadowAlignment != this)
        {
            throw new InvalidOperationException("Left or right source refers to different alignment.");
        }
        var root = LeftSource.GetRoot();
        var undoStack = ((IUndoRoot)root).UndoStack;
        if (undoStack != null)
        {
            // One initializer is shared by both alignment-change commands so they are initialized
            // together, immediately, before the sources are modified below.
            var changeResolveReferencesInitializer = new Initializer { InitializeImmediately = true };
            // The undo commands are pushed before any state changes because they capture the
            // current ignore and alignment state of both sources.
            undoStack.Add(new RedoCloseShadowAlignmentCommand(root, LeftSource, hierarchySide));
            undoStack.Add(new UndoDeepIgnoreChangeCommand(root, LeftSource));
            undoStack.Add(new UndoDeepAlignmentChangeCommand(root, LeftSource, changeResolveReferencesInitializer));
            undoStack.Add(new UndoDeepIgnoreChangeCommand(root, RightSource));
            undoStack.Add(new UndoDeepAlignmentChangeCommand(root, RightSource, changeResolveReferencesInitializer));
            undoStack.Add(new UndoCloseShadowAlignmentCommand(root, LeftSource, RightSource));
        }
        // Shadow values are removed before ShadowAlignment is cleared, since clearing it triggers
        // Reset on each source.
        LeftSource.RemoveShadowValue(Side.Right);
        RightSource.RemoveShadowValue(Side.Left);
        LeftSource.ShadowAlignment = null; // calls Reset()
        RightSource.ShadowAlignment = null; // calls Reset()
        if (hierarchySide != null)
        {
            // should switch hierarchy
            var existingSide = hierarchySide.Value;
            var absentSide = existingSide.Invert();
            var transferProtocol = new TransferProtocol();

            // Undo commands created during this transfer must capture state right away, before
            // SetValue alters it.
            transferProtocol.UndoCommandInitializer.InitializeImmediately = true;

            root.UndoStack?.Add(new UndoTransferReportChangeCommand(root, absentSide));
            root.UndoStack?.Add(new UndoTransferResolveReferencesCommand(root, absentSide));

            var absentSource = GenericApi.GetSource(this, absentSide);
            var existingSource = GenericApi.GetSource(this, hierarchySide.Value);
            // References on the absent side are resolved before the object is moved so they can be
            // re-targeted to it afterwards.
            root.ResolveReferences(absentSide);
            existingSource.EnsureAncestorExistenceBeforeTransfer(hierarchySide.Value, transferProtocol);

            // Isolation is removed before SetValue so the collection no longer holds an alignment
            // pointing at the objects being moved.
            RemoveIsolation(LeftSource);
            RemoveIsolation(RightSource);
            existingSource.CheckIsAlive();
            var absentAutosarObject = GenericApi.GetAutosarObject(absentSource, absentSide);
            var referenceProvider = new AutosarObjectProviderByComparison();
            // The object is first copied onto the existing source, then cleared from the absent
            // source; referenceProvider redirects references from the old location to the existing
            // source.
            existingSource.SetValue(absentSide, absentAutosarObject, transferProtocol, deleteOldValue: false, null);
            absentSource.SetValue(absentSide, null, transferProtocol, deleteOldValue: false, null, _ => referenceProvider);
            referenceProvider.Initialize(root, existingSource, absentSide);

            transferProtocol.Add(absentSource);
            transferProtocol.Add(existingSource);
            transferProtocol.TransferFinished();
            // The warning is raised again on undo but not on redo, because the redo command
            // re-runs Close, which issues it itself.
            transferProtocol.ReferencesNeedRefreshing(existingSource, repeatOnUndo: true, repeatOnRedo: false); // this already tells the transfer source
            existingSource.CheckIsAlive();
            // Ensure that the command is executed after the references warning ("partial refactoring") has been issued, since the latter is a change of the transfer source.
            root.UndoStack?.Add(new UndoCloseShadowAlignmentPrepareCommand(root, existingSource));

            root.ReportChange(absentSide);
            root.ReportTransfer(new TransferOccurredEventArgs(GenericApi.GetSource(this, hierarchySide.Value), hierarchySide.Value,
                transferProtocol.GetCopied().ToArray(), transferProtocol.GetRemoved().ToArray()));
            // Resolved a second time so references now point at the transferred object.
            root.ResolveReferences(absentSide);
        }
        else
        {
            void UnIsolateAndRefresh(AutosarObjectComparison source, bool wasIsolated)
            {
                source.ClearAlignmentsRecursively();
                source.Refresh();
                // A source that was already aligned before this alignment keeps its isolation;
                // only isolation added for this alignment is removed.
                if (!wasIsolated)
                {
                    RemoveIsolation(source);
                }
                source.ShadowAlignmentClosed();
                // Parent! assumes every source has a parent, which holds for collection elements.
                source.Parent!.RefreshAfterChildChanged();
                source.CheckIsAlive();
            }

            UnIsolateAndRefresh(LeftSource, LeftWasIsolated);
            UnIsolateAndRefresh(RightSource, RightWasIsolated);
        }
        IsAlive = false;
    }

    [SuppressMessage("Style", "GCop109:Inline static method doc if it overrides documentation of parent.", Justification = "It's private.")]
    private static void RemoveIsolation(AutosarObjectComparison comparison)
    {
        // Only collection elements carry a pair alignment in their parent collection; for other
        // comparisons there is nothing to remove.
        if (comparison.IsCollectionElement)
        {
            ((AutosarObjectCollectionComparison)comparison.Parent!).RemoveAlignmentInternal(comparison.LeftAutosarObject!, comparison.RightAutosarObject!);
        }
    }

    public void Swap()
    {
        // Only every second call swaps, so two Swap calls in a row undo each other exactly once
        // per undo/redo round trip.
        if (ShouldSwap)
        {
            // This is called when undoing.
            var tmp = LeftSource;
            LeftSource = RightSource;
            RightSource = tmp;
        }
        ShouldSwap = !ShouldSwap;
    }

    public void SynchronizeFrom(IComparison comparison)
    {
        var source = FindSource(comparison);

        // Create snapshots without the Finish calls to avoid creating a sync marker snapshot and copy nodes.
        var alignmentSnapshot = new DeepAlignmentSnapshot(source, source, initialize: true);
        var ignoreSnapshot = new DeepIgnoreSnapshot(source, source);

        var otherSource = (Comparison)OtherSource(source);
        alignmentSnapshot.ReplaceRoot(otherSource);
        ignoreSnapshot.ReplaceRoot(otherSource);

        // The old alignments are cleared before DeepRefresh so the rebuilt children are not
        // matched using stale pairings.
        otherSource.ClearAlignmentsRecursively();
        otherSource.DeepRefresh();

        alignmentSnapshot.Restore();
        ignoreSnapshot.Restore();
    }
}
