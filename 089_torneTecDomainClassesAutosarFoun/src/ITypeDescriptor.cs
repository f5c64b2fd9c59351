using System;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// AUTOSAR-specific meta data of an AUTOSAR type. This interface is comparable to 
  /// System.ComponentModel.TypeDescriptor.
  /// </summary>
  public interface ITypeDescriptor
  {
    /// <summary>
    /// The <see cref="System.Type"/> object of the corresponding AUTOSAR class.
    /// </summary>
    Type Type { get; }

    /// <summary>
    /// Type name, which is identical to the AUTOSAR schema name.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Type description (according to AUTOSAR EAII).
    /// </summary>
    string Description { get; set; }

    /// <summary>
    /// XSD name
    /// </summary>
    string XsdName { get; set; }

    /// <summary>
    /// Qualified name (prefix and local name) of this type.
    /// </summary>
    string QualifiedName { get; set; }

    /// <summary>
    /// True if AUTOSAR type is an interface.
    /// </summary>
    bool? IsInterface { get; set; }

    /// <summary>
    /// True if AUTOSAR type is a primitive.
    /// </summary>
    bool? IsPrimitive { get; set; }

    /// <summary>
    /// True if AUTOSAR type is a prototype.
    /// </summary>
    bool? IsPrototype { get; set; }

    /// <summary>
    /// Recommended AUTOSAR package in which the AUTOSAR type should be located.
    /// </summary>
    string RecommendedPackage { get; set; }

    /// <summary>
    /// The latest AUTOSAR binding time.
    /// </summary>
    string LatestBindingTime { get; set; }

    /// <summary>
    /// Reflects the LifeCycleStatus. E.g. the value 'deprecated' in Autosar 4.6.0 for the AtpUninstantiatable interface.
    /// </summary>
    string LifeCycleStatus { get; set; }

    /// <summary>
    /// AUTOSAR TypeDescriptor meta data of a base type.
    /// </summary>
    ITypeDescriptor BaseTypeDescriptor { get; set; }

    /// <summary>
    /// All PropertyDescriptors of this type.
    /// </summary>
    IPropertyDescriptorCollection PropertyDescriptors { get; }

    /// <summary>
    /// Interfaces that are realized by this type.
    /// </summary>
    ITypeDescriptorCollection RealizedInterfaceDescriptors { get; }

  }
}
