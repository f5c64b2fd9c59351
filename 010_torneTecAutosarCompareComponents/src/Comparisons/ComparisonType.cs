/*
 * Kinds of comparison node: objects, references, values, their collections and more.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons;

internal enum ComparisonType
{
  AutosarObjectCollection,
  AutosarObject,
  AutosarReference,
  AutosarRoot,
  ValueTypeCollection,
  ValueType,
  TargetPath,
  Partial
}
