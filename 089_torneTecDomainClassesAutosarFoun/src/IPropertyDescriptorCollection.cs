using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// A collection of AUTOSAR property meta data.
  /// </summary>
  public interface IPropertyDescriptorCollection : IList<IPropertyDescriptor>
  {
    /// <summary>
    /// A parent which is always a AUTOSAR type meta data
    /// </summary>
    ITypeDescriptor Parent { get; }

    /// <summary>
    /// Gets all names (of the items)
    /// </summary>
    IList<string> Names { get; }

    /// <summary>
    /// Gets all names of the items and their super items' items in the context of inheritance
    /// </summary>
    IList<string> AllNames { get; }

    /// <summary>
    /// Gets a property by its name
    /// </summary>
    IPropertyDescriptor this[string name] { get; }

    /// <summary>
    /// Adds a new property to the collection
    /// </summary>
    IPropertyDescriptor AddNew();
  }
}
