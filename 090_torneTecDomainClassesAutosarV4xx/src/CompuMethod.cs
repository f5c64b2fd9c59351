using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This meta class represents the ability to describe the mapping between an internal representation of a PHYSICAL value and the physical representation of a PHYSICAL value.
  /// </summary>
  public interface ICompuMethod : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, IPackageableElement, IAtpBlueprint, IAtpBlueprintable, GalroDorPackage_Element
  {
    /// <summary>
    /// Gets or sets the child element 'DisplayFormat'.
    /// This format string is defined according to the 'printf'-style of C'89 and C'99.
    /// </summary>
    string DisplayFormat { get; set; }
    /// <summary>
    /// Gets the child element 'UnitRef'.
    /// Unit Reference Element
    /// </summary>
    IUnitObjectRef UnitRef { get; }
    /// <summary>
    /// Gets or sets the descendant element at the end of the aggregation path 'CompuInternalToPhys'/'CompuScales'.
    /// This is a collection of ranges including the mapping parameters
    /// </summary>
    ICompu CompuInternalToPhys { get; set; }
    /// <summary>
    /// Gets or sets the descendant element at the end of the aggregation path 'CompuPhysToInternal'/'CompuScales'.
    /// This is a collection of ranges including the mapping parameters
    /// </summary>
    ICompu CompuPhysToInternal { get; set; }
    /// <summary>
    /// Creates an instance of the aggregatable element 'CompuInternalToPhys' of the composition 'CompuInternalToPhys'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ICompu CreateCompuInternalToPhys();
    /// <summary>
    /// Creates an instance of the aggregatable element 'CompuPhysToInternal' of the composition 'CompuPhysToInternal'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ICompu CreateCompuPhysToInternal();
  }

  /// <summary>
  /// Refers to the CompuMethod by its unique Artefact Identifier.
  /// </summary>
  public interface ICompuMethodObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
  {
    /// <summary>
    /// Gets or sets the target of this reference. If the reference is not set, the value null is returned.
    /// When a new target is assigned, that object is appended to the existing collection of reference targets
    /// and is automatically removed from its original collection, if any.
    /// </summary>
    ICompuMethod Target { get; set; }
    /// <summary>
    /// Gets or sets the attribute 'dest'.
    /// Specifies the destination subtype of the reference, that is
    /// the name of the concrete metaclass targeted by the reference.
    /// </summary>
    CompuMethodSubtypesEnum Dest { get; set; }
  }
}
