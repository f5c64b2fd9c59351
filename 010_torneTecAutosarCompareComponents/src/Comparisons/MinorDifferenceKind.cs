namespace torneTec.AutosarCompare.Components.Comparator.Comparisons;

/// <summary>
/// Discribes the kind of minor difference. Only one of the values below may be true at a time.
/// </summary>
internal enum MinorDifferenceKind
{
  /// <summary>
  /// No minor difference.
  /// </summary>
  Not,
  Self,
  Below,
  Above,
}
