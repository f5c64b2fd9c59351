/*
 * Wraps one object comparison as a transfer proposal, selected by default until a caller clears
 * it.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Continuation;

internal class ProposedTransfer : IProposedTransfer
{
  public IAutosarObjectComparison Comparison { get; }

  public bool IsSelected { get; set; } = true;

  public ProposedTransfer(IAutosarObjectComparison comparison)
  {
    Comparison = comparison;
  }
}
