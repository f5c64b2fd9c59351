using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This element allows to map a provided PPortPrototype of a CompositionSwCompontype to a provided PPortPrototype of an Executable.
  /// </summary>
  public interface ICompositionPPortToExecutablePPortMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, ICompositionPortToExecutablePortMapping, GalroDorPackage_Element
  {
    /// <summary>
    /// Gets or sets the child element 'ExecutableProvidedPortIRef'.
    /// This is the reference to the SW-C based ProvidedPortPrototype mapped to at Executable level. The composition of SW-Cs within an SwCluster is called Executable.
    /// </summary>
    IPPortPrototypeInExecutableInstanceRef ExecutableProvidedPortIref { get; set; }
    /// <summary>
    /// Gets or sets the child element 'SwClusterDesignProvidedPortIRef'.
    /// This is the reference to the SW-C based ProvidedPortPrototype that is mapped to at SwClusterDesign level.
    /// </summary>
    IPPortPrototypeInSoftwareClusterDesignInstanceRef SwClusterDesignProvidedPortIref { get; set; }
    /// <summary>
    /// Creates an instance of the aggregatable element 'ExecutableProvidedPortIref' of the composition 'ExecutableProvidedPortIRef'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    IPPortPrototypeInExecutableInstanceRef CreateExecutableProvidedPortIref();
    /// <summary>
    /// Creates an instance of the aggregatable element 'SwClusterDesignProvidedPortIref' of the composition 'SwClusterDesignProvidedPortIRef'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    IPPortPrototypeInSoftwareClusterDesignInstanceRef CreateSwClusterDesignProvidedPortIref();
  }
}
