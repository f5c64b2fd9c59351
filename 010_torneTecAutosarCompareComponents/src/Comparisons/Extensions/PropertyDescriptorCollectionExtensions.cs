/*
 * Looks up a property descriptor by exact, case-sensitive name. It searches the collection first,
 * then recurses into the base type's descriptors, and returns null when no type in the chain has
 * the property.
 */
using IPropertyDescriptor = torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor;
using IPropertyDescriptorCollection = torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptorCollection;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;

internal static class PropertyDescriptorCollectionExtensions
{
  public static IPropertyDescriptor Find(this IPropertyDescriptorCollection collection, string propertyName)
  {
    foreach (IPropertyDescriptor propertyDescriptor in collection)
    {
      if (propertyDescriptor.Name == propertyName)
      {
        return propertyDescriptor;
      }
    }

    // Because the own collection is searched first, a property on a derived type shadows a
    // same-named one on a base type.
    ITypeDescriptor? baseTypeDescriptor = collection.Parent.BaseTypeDescriptor;
    if (baseTypeDescriptor == null)
    {
      return null;
    }

    return Find(baseTypeDescriptor.PropertyDescriptors, propertyName);
  }
}
