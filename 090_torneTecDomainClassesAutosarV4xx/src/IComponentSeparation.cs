using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using System.Linq;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// Component instances that are separated such that each is mapped to a separate resource, i.e. different ECUs. The software modules corresponding with separated components can be isolated e.g. via memory protection.
  /// </summary>
  public interface IComponentSeparation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IMappingConstraint, IHasVariationPoint, ISystemMapping_MappingConstraint
  {
    /// <summary>
    /// Gets or sets the attribute 'mappingScope'.
    /// This is the scope for the constraint.
    /// </summary>
    MappingScopeEnum MappingScope { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the attribute 'MappingScope' is present or not.
    /// This attribute is optional. The value true indicates the presence of the attribute.
    /// </summary>
    bool HasMappingScope { get; set; }
    /// <summary>
    /// The SW components to be kept separated from each other.
    /// </summary>
    IComponentInSystemInstanceRefCollection SeparatedComponentIrefs { get; }
  }
}
