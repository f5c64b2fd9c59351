/*
 * Declares a describable connector that joins pins by listing IHwPinObjectRef entries in its
 * get-only HwPinRefs collection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwPinConnector : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IDescribable,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
   {
      torneTec.DomainClasses.Autosar.V4xx.IHwPinObjectRefCollection HwPinRefs 
      {
         get;
      }
   }
}
