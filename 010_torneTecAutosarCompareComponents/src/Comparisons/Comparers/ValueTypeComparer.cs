/*
 * Compares arbitrary values with nulls first, orders two enum values by their member names as
 * ordinal strings, and hands everything else to the default non-generic comparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Comparers;

internal class ValueTypeComparer : IComparer, IComparer<object>
{
  public int Compare(object? left, object? right)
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

    Type leftType = left.GetType();
    Type rightType = right.GetType();
    if (leftType.IsEnum && rightType.IsEnum)
    {
      // Comparing names keeps values from two different enum types comparable.
      return string.Compare(Enum.GetName(leftType, left), Enum.GetName(rightType, right), StringComparison.Ordinal);
    }

    return Comparer.Default.Compare(left, right);
  }

  public static ValueTypeComparer Default { get; } = new ValueTypeComparer();
}
