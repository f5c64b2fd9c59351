using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// A special complex device driver. Typically this component has direct access to ECU resources. A normal Complex Device Driver should use a standardized interface to access ECU resources, so this special CDD is needed to complete the list of allowed direct accesses (e.g. CDD to CDD communication without going through RTE).
  /// </summary>
  public interface IComplexDeviceDriverSwComponentType : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, ISwComponentType, IAtomicSwComponentType, GalroDorPackage_Element
  {
    /// <summary>
    /// Gets the aggregated objects of type 'HwDescriptionEntityObjectRef'
    /// of the composition 'HardwareElementRefs'.
    /// </summary>
    IHwDescriptionEntityObjectRefCollection HardwareElementRefs { get; }
  }
}
