/*
 * Declares a pin group's content as one mixed collection of choice items, pins or nested groups.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwPinGroupContent : IAutosarObject,System.IComparable,IXmlFormat
   {
      torneTec.DomainClasses.Autosar.V4xx.IHwPinGroupContent_ChoiceItemsCollection ChoiceItems 
      {
         get;
      }
   }
}
