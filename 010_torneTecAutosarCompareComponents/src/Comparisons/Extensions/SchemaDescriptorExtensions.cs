/*
 * Maps a schema descriptor to the first registered descriptor that compares equal to it, or
 * returns the input unchanged when none matches.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;

internal static class SchemaDescriptorExtensions
{
  public static ISchemaDescriptor GetBaseDescriptor(this ISchemaDescriptor schemaDescriptor)
  {
    return DomainClasses.Autosar.Foundation.Implementation.SchemaManager.SchemaDescriptors.FirstOrDefault(o => o.CompareTo(schemaDescriptor) == 0) ?? schemaDescriptor;
  }
}
