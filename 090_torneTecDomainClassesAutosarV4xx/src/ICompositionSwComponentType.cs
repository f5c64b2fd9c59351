using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// A composition aggregates component and connectors. Each composition is a SwComponentType itself.
  /// </summary>
  public interface ICompositionSwComponentType : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, ISwComponentType, GalroDorPackage_Element
  {
    /// <summary>
    /// Gets the aggregated objects of type 'SwComponentPrototype'
    /// of the aggregation 'Components'.
    /// </summary>
    ISwComponentPrototypeCollection Components { get; }
    /// <summary>
    /// Gets the aggregated objects of type 'CompositionSwComponentType_Connector'
    /// of the aggregation 'Connectors'.
    /// </summary>
    ICompositionSwComponentType_ConnectorsCollection Connectors { get; }
    /// <summary>
    /// Gets or sets the child element 'ConstantValueMappingRefs'.
    /// This is the collection of references to ConstantSpecificationMappingSets which are used to map the constant values of the composition SwComponentType.
    /// </summary>
    IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs { get; }
    /// <summary>
    /// Gets or sets the child element 'DataTypeMappingRefs'.
    /// This is the collection of references to DataTypeMappingSets (defined on a system level) which are used to map data types of a composition SwComponentType.
    /// </summary>
    IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs { get; }
    /// <summary>
    /// The association directly references RTE events used to case the instantiation of the composition and define the point in time at which the composition is instantiated. Not that intantiaion RTE event are provided for each SwcToImplMapping, thus the instantiation timing for intrafirmware memory sections differ.
    /// </summary>
    IInstantiationTimingEventPropsCollection InstantiationRteEventPropss { get; }
    /// <summary>
    /// Gets or sets the child element 'PhysicalDimensionMappingRef'.
    /// This is the reference to PhysicalDimensionMappingSet which is used to map physical units of the composition SwComponentType.
    /// </summary>
    IPhysicalDimensionMappingSetObjectRef PhysicalDimensionMappingRef { get; }
  }
}
