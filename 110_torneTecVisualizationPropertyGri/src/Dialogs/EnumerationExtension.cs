/*
 * Flattens a ConfigurationItem tree depth-first, in pre-order, and selects the descriptors of
 * expanded nodes from that sequence. For A with children B and C, where B has child D, the order
 * is A, B, D, C.
 */
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Visualization.PropertyGrid.Dialogs
{
  internal static class EnumerationExtension
  {
    internal static IEnumerable<ConfigurationDescriptor> GetExpandedConfigurationDescriptors(this IEnumerable<ConfigurationItem> items)
    {
      foreach (ConfigurationDescriptor descriptor in from item in items.ToFlatEnumeration()
                                                     where item.IsExpanded
                                                     select item.Descriptor)
      {
        yield return descriptor;
      }
    }

    internal static IEnumerable<ConfigurationItem> ToFlatEnumeration(this IEnumerable<ConfigurationItem> items)
    {
      foreach (ConfigurationItem item in items)
      {
        yield return item;
        if (item.Items is object)
        {
          // Children are cast, so a child that is not a ConfigurationItem throws during
          // enumeration.
          foreach (ConfigurationItem subItem in item.Items.Cast<ConfigurationItem>().ToFlatEnumeration())
          {
            yield return subItem;
          }
        }
      }
    }
  }
}
