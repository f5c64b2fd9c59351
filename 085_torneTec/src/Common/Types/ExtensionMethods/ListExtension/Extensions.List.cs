/*
 * Removes matching entries from a list in place, either only the first match or every match.
 */
using System.Collections.Generic;

namespace torneTec.Common.Types.ExtensionMethods.ListExtension
{
  public static class Extension
  {
    public static void RemoveFirstItem<T>(this IList<T> list, System.Predicate<T> pred)
    {
      for (int i = 0; i < list.Count; i++)
      {
        if (pred(list[i]))
        {
          list.RemoveAt(i);
          return;
        }
      }
    }

    public static void RemoveItems<T>(this IList<T> list, System.Predicate<T> pred)
    {
      // Walking backwards keeps RemoveAt from shifting indices not yet visited; removing index 3
      // leaves 0 to 2 unchanged.
      for (int i = list.Count - 1; i >= 0; i--)
      {
        if (pred(list[i]))
        {
          list.RemoveAt(i);
        }
      }
    }
  }
}
