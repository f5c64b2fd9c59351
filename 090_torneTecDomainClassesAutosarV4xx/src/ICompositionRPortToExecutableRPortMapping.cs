using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This element allows to map a required RPortPrototype of a CompositionSwCompontype to a required RPortPrototype of an Executable.
  /// </summary>
  public interface ICompositionRPortToExecutableRPortMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, ICompositionPortToExecutablePortMapping, GalroDorPackage_Element
  {
    /// <summary>
    /// Gets or sets the child element 'ExecutableRequiredPortIRef'.
    /// This is the reference to the SW-C based required PortPrototype mapped to at Executable level. The composition of SW-Cs within an SwCluster is called Executable.
    /// </summary>
    IRPortPrototypeInExecutableInstanceRef ExecutableRequiredPortIref { get; set; }
    /// <summary>
    /// Gets or sets the child element 'SwClusterDesignRequiredPortIRef'.
    /// This is the reference to the SW-C based RequiredPortPrototype that is mapped to at SwClusterDesign level.
    /// </summary>
    IRPortPrototypeInSoftwareClusterDesignInstanceRef SwClusterDesignRequiredPortIref { get; set; }
    /// <summary>
    /// Creates an instance of the aggregatable element 'ExecutableRequiredPortIref' of the composition 'ExecutableRequiredPortIRef'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    IRPortPrototypeInExecutableInstanceRef CreateExecutableRequiredPortIref();
    /// <summary>
    /// Creates an instance of the aggregatable element 'SwClusterDesignRequiredPortIref' of the composition 'SwClusterDesignRequiredPortIRef'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    IRPortPrototypeInSoftwareClusterDesignInstanceRef CreateSwClusterDesignRequiredPortIref();
  }
}
