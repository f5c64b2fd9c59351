/*
 * Orders AUTOSAR objects by the ordinal full name of their runtime type, with null before any
 * object and two nulls equal.
 */
using System;
using System.Collections.Generic;

using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Comparers;

internal class AutosarTypeComparer : IComparer<IAutosarObject>
{
  public int Compare(IAutosarObject? left, IAutosarObject? right)
  {
    if (left == null)
    {
      if (right == null)
      {
        return 0;
      }

      return -1;
    }

    if (right == null)
    {
      return 1;
    }

    // Two different objects of the same class compare as 0, so a sort groups by type but keeps no
    // order within a type.
    return string.Compare(left.GetType().FullName, right.GetType().FullName, StringComparison.Ordinal);
  }

  public static AutosarTypeComparer Default { get; } = new AutosarTypeComparer();
}
