/*
 * Declares a reference to an IHwElement with a subtype tag; IHwElementConnector lists these and
 * IHwElementRefConditional wraps one for nested elements.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwElementObjectRef : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef,torneTec.DomainClasses.Autosar.V4xx.IRef
   {
      torneTec.DomainClasses.Autosar.V4xx.HwElementSubtypesEnum Dest {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IHwElement Target {get; set;}
   }
}
