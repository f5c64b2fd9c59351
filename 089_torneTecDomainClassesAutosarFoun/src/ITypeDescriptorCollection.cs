using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// This interface represents a collection of ITypeDescriptor instances,
  /// containing additional properties and methods for addressing ITypeDescriptors members by their name.
  /// </summary>
  public interface ITypeDescriptorCollection : IList<ITypeDescriptor>
  {
    /// <summary>
    /// The parent PropertyTypeDescriptor instance to which the current ITypeDescriptorCollection instance belongs.
    /// </summary>
    IPropertyDescriptor ParentAsPropertyDescriptor { get; }

    /// <summary>
    /// The parent TypeDescriptor instance to which the current ITypeDescriptorCollection instance belongs.
    /// </summary>
    ITypeDescriptor ParentAsTypeDescriptor { get; }

    /// <summary>
    /// Gets all names (of the items)
    /// </summary>
    IList<string> Names { get; }

    /// <summary>
    /// Gets a TypeDecriptor instance by its name.
    /// </summary>
    ITypeDescriptor this[String name] { get; }

    /// <summary>
    /// Returns a TypeDecriptor instance by its qualified Autosar name.
    /// </summary>
    ITypeDescriptor GetByQualifiedName(String qualifiedName);

    /// <summary>
    /// Returns a TypeDecriptor instance by its name as defined in the xsd scheme.
    /// </summary>
    ITypeDescriptor GetByXsdName(String xsdName);
  }
}
