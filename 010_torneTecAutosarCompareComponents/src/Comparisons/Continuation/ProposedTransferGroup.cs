/*
 * A read-only list of transfer proposals that share one dependency level. It keeps the list it is
 * given rather than copying it, so later changes by the creator show through.
 */
using System.Collections;
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Continuation;

internal class ProposedTransferGroup : IProposedTransferGroup
{
  private readonly List<IProposedTransfer> proposedTransfers;

  /// <summary>
  /// TransferContinuation takes this from the dependency group the proposals were built from.
  /// </summary>
  public uint Level { get; }

  public ProposedTransferGroup(uint level, List<IProposedTransfer> proposedTransfers)
  {
    Level = level;
    this.proposedTransfers = proposedTransfers;
  }

  public IEnumerator<IProposedTransfer> GetEnumerator()
  {
    return proposedTransfers.GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator()
  {
    return GetEnumerator();
  }

  public int Count => proposedTransfers.Count;

  public IProposedTransfer this[int index] => proposedTransfers[index];
}
