/*
 * Wraps a single value in a lazily produced one-element sequence.
 */
using System.Collections.Generic;

namespace torneTec.Common.Types.ExtensionMethods.EnumerableExtension
{
  public static class Extension
  {
    public static IEnumerable<T> AsSingleEnumerable<T>(this T t)
    {
      yield return t;
    }
  }
}
