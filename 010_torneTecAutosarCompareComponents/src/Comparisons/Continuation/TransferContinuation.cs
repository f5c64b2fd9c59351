/*
 * Builds groups of proposed follow-up transfers on first use, then transfers the selected ones.
 * The dependency analyzer starts from the protocol's copied reference comparisons, and each group
 * it returns becomes a ProposedTransferGroup. TransferSelected suspends reference resolving on the
 * target side. It transfers the groups in the order the analyzer returned them, batches selected
 * siblings that share a parent, and then aligns the copied references before it resumes resolving.
 * The progress reporter field holds a value only while TransferSelected runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands;
using torneTec.AutosarCompare.Components.Comparator.Messages;
using torneTec.AutosarCompare.Components.Comparator.Properties;
using torneTec.AutosarCompare.Core.UserFeedback;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Continuation;

internal class TransferContinuation : ITransferContinuation
{
  private readonly IComparisonRoot root;
  private readonly TransferProtocol protocol;
  private readonly Side source;
  /// <summary>
  /// Lazy, so the analysis runs only when the groups are first enumerated, counted or indexed, and
  /// only once. ToList keeps the result stable across those calls.
  /// </summary>
  private readonly Lazy<List<IProposedTransferGroup>> proposedTransferGroups;

  /// <summary>
  /// Holds a value only inside TransferSelected. TransferGrouping dereferences it without a check,
  /// so it must not be called from anywhere else.
  /// </summary>
  private ProgressReporter? progressReporter;

  public TransferContinuation(IComparisonRoot root, TransferProtocol protocol, Side source)
  {
    this.root = root;
    this.protocol = protocol;
    this.source = source;

    proposedTransferGroups = new Lazy<List<IProposedTransferGroup>>(() => Initialize(protocol, source).ToList());
  }

  private static IEnumerable<IProposedTransferGroup> Initialize(TransferProtocol protocol, Side source)
  {
    TransferContinuationDependencyAnalyzer dependencyAnalyzer = new TransferContinuationDependencyAnalyzer(source);
    // Only reference comparisons among the copied items seed the analysis. Other copied
    // comparisons are ignored.
    IEnumerable<IAutosarReferenceComparison> copiedReferenceComparisons = protocol.GetCopied().OfType<IAutosarReferenceComparison>();
    foreach (Core.Dependencies.DependencyGroup<IAutosarObjectComparison> group in dependencyAnalyzer.GetResults(copiedReferenceComparisons))
    {
      yield return new ProposedTransferGroup(group.Level, group.Items.Select(o => (IProposedTransfer)new ProposedTransfer(o)).ToList());
    }
  }

  public IEnumerator<IProposedTransferGroup> GetEnumerator()
  {
    return proposedTransferGroups.Value.GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator()
  {
    return GetEnumerator();
  }

  public int Count => proposedTransferGroups.Value.Count;

  public IProposedTransferGroup this[int index] => proposedTransferGroups.Value[index];

  public bool CanTransferSelected()
  {
    // Flattens all groups and returns true as soon as any proposal is selected. With no groups it
    // returns false.
    return this.SelectMany(g => g).Any(t => t.IsSelected);
  }

  public void TransferSelected()
  {
    if (!CanTransferSelected())
    {
      throw new InvalidOperationException("Nothing is selected for transfer.");
    }

    Side target = source.Invert();
    // An undo command is recorded right after the suspension. The finally block resumes resolving
    // and records the counterpart command even if a transfer throws, so the undo stack always
    // holds the pair.
    root.SuspendReferenceResolving(target);
    root.UndoStack?.Add(new UndoRedoSuspendReferenceResolvingCommand1(root, target));
    try
    {
      // One step per selected proposal plus one. For example, three selected proposals give a
      // maximum of 4, and TransferGrouping calls NextStep once per proposal.
      int stepMax = this.SelectMany(g => g).Count(t => t.IsSelected);
      using ProgressReporter progressReporter = this.progressReporter = ProgressReporter.Specified(Resources.CopyProgressDescription, stepMax + 1, 0);
      foreach (IProposedTransferGroup transferGroup in this)
      {
        TransferGroup(transferGroup);
      }

      // Runs only after all groups are done, so aligning the copied references sees the objects
      // those groups transferred.
      foreach (IAutosarReferenceComparison referenceComparison in protocol.GetCopied().OfType<IAutosarReferenceComparison>())
      {
        referenceComparison.TrySetAlignedTarget(source);
      }
    }
    finally
    {
      root.ResumeReferenceResolving(target);
      root.UndoStack?.Add(new UndoRedoSuspendReferenceResolvingCommand2(root, target));
      // Cleared because the using declaration has already disposed the reporter when the try block
      // ended.
      this.progressReporter = null;
    }
  }

  private void TransferGroup(IProposedTransferGroup transferGroup)
  {
    // Takes only selected proposals and batches them by parent comparison, so siblings in one
    // collection are transferred under a single refresh suspension.
    foreach (IGrouping<IComparison, IProposedTransfer> group in transferGroup.Where(t => t.IsSelected).GroupBy(t => t.Comparison.Parent))
    {
      IComparison key = group.Key;
      IEnumerable<IProposedTransfer> selectedTransfers = group;
      TransferGrouping(key, selectedTransfers);
    }
  }

  private void TransferGrouping(IComparison parent, IEnumerable<IProposedTransfer> selectedTransfers)
  {
    // Returns the collection comparison when its refresh was suspended and null otherwise. The
    // finally block resumes it even if a transfer throws.
    AutosarObjectCollectionComparison? collectionComparison = TrySuspendRefreshNowAndDuringUndo(parent, selectedTransfers);
    try
    {
      foreach (IProposedTransfer selectedTransfer in selectedTransfers)
      {
        progressReporter!.NextStep();
        // A proposal that can't be transferred submits a failure message with the reason and is
        // skipped, so one failure doesn't stop the rest. Progress has already advanced for it.
        if (!selectedTransfer.Comparison.CanTransferFrom(source, out string error))
        {
          ComparatorMessages.TransferFailedDetail(
            new Core.Messages.ComparisonMessageParameter(selectedTransfer.Comparison),
            new Core.Messages.MessageParameter(error))
          .Submit();
          continue;
        }

        selectedTransfer.Comparison.Transfer(source, TransferDepth.Minimal, TransferType.Overwrite);
      }
    }
    finally
    {
      collectionComparison?.ResumeRefreshNowAndDuringUndo(source);
    }
  }

  private AutosarObjectCollectionComparison? TrySuspendRefreshNowAndDuringUndo(IComparison parent, IEnumerable<IProposedTransfer> selectedTransfers)
  {
    // Only batches of two or more proposals under an object collection are suspended.
    // Skip(1).Any() checks for a second item without counting them all, and a single transfer runs
    // without suspension.
    if (selectedTransfers.Skip(1).Any() && parent is AutosarObjectCollectionComparison collectionComparison)
    {
      // An orphan collection that can be transferred is first transferred deeply, before its
      // refresh is suspended and its children are transferred.
      if (collectionComparison.IsOrphan && collectionComparison.CanTransferFrom(source))
      {
        collectionComparison.Transfer(source, TransferDepth.Deep, TransferType.Overwrite);
      }

      collectionComparison.SuspendRefreshNowAndDuringUndo(source);
      return collectionComparison;
    }

    return null;
  }
}
