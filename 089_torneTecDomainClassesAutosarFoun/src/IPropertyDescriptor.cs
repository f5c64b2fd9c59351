using System.Linq;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// AUTOSAR-specific meta data of a property of an AUTOSAR type. This interface is comparable to 
  /// System.ComponentModel.PropertyDescriptor.
  /// </summary>
  public interface IPropertyDescriptor
  {
    /// <summary>
    /// Parent collection.
    /// </summary>
    IPropertyDescriptorCollection Parent { get; }

    /// <summary>
    /// Property name, which is identical to the AUTOSAR schema name.
    /// </summary>
    string Name { get; set; }

    /// <summary>
    /// Property description (according to AUTOSAR EAII).
    /// </summary>
    string Description { get; set; }

    /// <summary>
    /// XSD name, which differs from the property name in a few cases, that the property
    /// was defined to be named by the parent element of the same type to distinguish between
    /// several elements of the same type. This says, that in principle the objects cannot be
    /// stored in an object list, but rather are individually set as properties with own names 
    /// even they are of a common type. Example: In ECU Extract of System modelling, each connector
    /// is be referenced by its "role": ecuVSignalConnectorToInstanceRef vs.
    /// ecuESignalConnectorToInstanceRef.
    /// </summary>
    string XsdName { get; set; }

    /// <summary>
    /// Qualified name (prefix and local name) of this property.
    /// </summary>
    string QualifiedName { get; set; }

    /// <summary>
    /// The possible types
    /// </summary>
    ITypeDescriptorCollection TypeDescriptors { get; }

    /// <summary>
    /// Lower multiplicity.
    /// </summary>
    int? LowerMultiplicity { get; set; }

    /// <summary>
    /// Upper multiplicity.
    /// </summary>
    int? UpperMultiplicity { get; set; }

    /// <summary>
    /// True if property is an identity contributor.
    /// </summary>
    bool? IsIdentityContributor { get; set; }

    /// <summary>
    /// True if property is an instance reference.
    /// </summary>
    bool? IsInstanceRef { get; set; }

    /// <summary>
    /// True if property is an "ofType" reference.
    /// </summary>
    bool? IsOfType { get; set; }

    /// <summary>
    /// True if property is ordered.
    /// </summary>
    bool? IsOrdered { get; set; }

    /// <summary>
    /// True if property is splitable.
    /// </summary>
    bool? IsSplitable { get; set; }

    /// <summary>
    /// True if property is a structured comment.
    /// </summary>
    bool? IsStructuredComment { get; set; }

    /// <summary>
    /// The latest AUTOSAR binding time.
    /// </summary>
    string LatestBindingTime { get; set; }


    /// <summary>
    /// Only available if XML element splitUps should be used, e.g. SwcImplementation
    /// </summary>
    string Splitkey { get; set; }

    /// <summary>
    /// Reflects the LifeCycleStatus. E.g. the value 'deprecated' in Autosar 4.6.0 for the attribute 'shortName' of the element 'SwDataDefProps'.
    /// </summary>
    string LifeCycleStatus { get; set; }
  }
}
