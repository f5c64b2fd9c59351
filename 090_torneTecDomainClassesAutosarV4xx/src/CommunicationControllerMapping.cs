using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// Mapping between a communication controller and the hardware.
  /// </summary>
  public interface ICommunicationControllerMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
  {
    /// <summary>
    /// The software element that the hardware element maps to.
    /// </summary>
    ICommunicationControllerObjectRef CommunicationControllerRef { get; }
    /// <summary>
    /// The hardware element that the software element maps to.
    /// </summary>
    IHwElementObjectRef HwCommunicationControllerRef { get; }
  }

  /// <summary>
  /// The collection of the aggregated objects of type 'CommunicationControllerMapping'.
  /// </summary>
  public interface ICommunicationControllerMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICommunicationControllerMapping>
  {
    /// <summary>
    /// Creates a new, unnamed aggregated instance of type 'CommunicationControllerMapping' and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    ICommunicationControllerMapping AddNew();
  }
}
