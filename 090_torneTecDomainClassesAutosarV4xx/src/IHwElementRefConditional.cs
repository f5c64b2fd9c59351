/*
 * Declares a wrapper with a variation point around one get-only IHwElementObjectRef, used by
 * IHwElement.NestedElements.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwElementRefConditional : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
   {
      torneTec.DomainClasses.Autosar.V4xx.IHwElementObjectRef HwElementRef 
      {
         get;
      }
   }
}
