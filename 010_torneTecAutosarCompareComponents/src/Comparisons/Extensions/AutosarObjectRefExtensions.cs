/*
 * A reference counts as set only when it exists and has a non-empty target path. IsUnset is the
 * exact negation, so null counts as unset.
 */
using IAutosarObjectRef = torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;

internal static class AutosarObjectRefExtensions
{
  public static bool IsSet(this IAutosarObjectRef objectRef)
  {
    if (objectRef == null)
    {
      return false;
    }
    
    return !string.IsNullOrEmpty(objectRef.TargetPath);
  }

  public static bool IsUnset(this IAutosarObjectRef objectRef)
  {
    return !IsSet(objectRef);
  }
}
