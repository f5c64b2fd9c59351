using torneTec.AutosarCompare.Components.Comparator;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services;

/// <summary>
/// Dedicated interface that must be implemented by services that request an update
/// when a comparison was updated.
/// </summary>
public interface IUpdateReaction
{
  /// <summary>
  /// Called when a comparison was explicitly updated.
  /// </summary>
  /// <param name="comparison">The comparison that was updated.</param>
  /// <param name="sourceSide">The side used to perform the update</param>
  void OnDiffChanged(IComparison comparison, Side sourceSide);
}
