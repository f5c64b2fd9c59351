/*
 * Declares a describable connector between pin groups: HwPinGroupRefs names the joined groups and
 * HwPinConnections holds IHwPinConnector entries, both get-only.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwPinGroupConnector : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IDescribable,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
   {
      torneTec.DomainClasses.Autosar.V4xx.IHwPinConnectorCollection HwPinConnections 
      {
         get;
      }
      torneTec.DomainClasses.Autosar.V4xx.IHwPinGroupObjectRefCollection HwPinGroupRefs 
      {
         get;
      }
   }
}
