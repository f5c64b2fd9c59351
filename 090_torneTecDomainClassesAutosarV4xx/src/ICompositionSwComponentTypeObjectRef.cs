using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// Refers to the SwCompositionType by its unique URL path, including end point determination.
  /// </summary>
  public interface ICompositionSwComponentTypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
  {
    /// <summary>
    /// Gets or sets the target of this reference. If the reference is not set, the value null is returned.
    /// When a new target is assigned, that object is appended to the existing collection of reference targets
    /// and is automatically removed from its original collection, if any.
    /// </summary>
    ICompositionSwComponentType Target { get; set; }
    /// <summary>
    /// Gets or sets the attribute 'dest'.
    /// Specifies the destination subtype of the reference, that is
    /// the name of the concrete metaclass targeted by the reference.
    /// </summary>
    CompositionSwComponentTypeSubtypesEnum Dest { get; set; }
  }
}
