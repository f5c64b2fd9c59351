using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// Component instances grouped together to form a cluster.
  /// Each instance is mapped to the same resource but runs in its separate software cluster (i.e. to separate OS-Applications).
  /// </summary>
  public interface IComponentClustering : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IMappingConstraint, IHasVariationPoint, ISystemMapping_MappingConstraint
  {
    /// <summary>
    /// The SW components to be clustered to a common control domain.
    /// </summary>
    IComponentInSystemInstanceRefCollection ClusteredComponentIrefs { get; }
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
  }
}
