/*
 * Declares a describable connection between hardware elements: HwElementRefs lists the joined
 * elements, while HwPinGroupConnections and HwPinConnections hold the pin group and pin
 * connectors, each collection get-only.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwElementConnector : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IDescribable,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
   {
      torneTec.DomainClasses.Autosar.V4xx.IHwElementObjectRefCollection HwElementRefs 
      {
         get;
      }
      torneTec.DomainClasses.Autosar.V4xx.IHwPinGroupConnectorCollection HwPinGroupConnections 
      {
         get;
      }
      torneTec.DomainClasses.Autosar.V4xx.IHwPinConnectorCollection HwPinConnections 
      {
         get;
      }
   }
}
