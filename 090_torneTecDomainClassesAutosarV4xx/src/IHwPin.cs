/*
 * Declares a hardware pin: a description entity that can sit in a pin group's content beside
 * nested pin groups, carrying function names and packaging identifiers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwPin : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IIdentifiable,torneTec.DomainClasses.Autosar.V4xx.IReferrable,torneTec.DomainClasses.Autosar.V4xx.IHwDescriptionEntity,torneTec.DomainClasses.Autosar.V4xx.IHwPinGroupContent_ChoiceItem,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
   {
      /// <summary>
      /// Get-only list, so names are added or removed on the returned list itself.
      /// </summary>
      System.Collections.Generic.IList<System.String> FunctionNames 
      {
         get;
      }

      /// <summary>Pin name used by the packaging organization.</summary>
      string PackagingPinName {get; set;}

      /// <summary>Number of the pin at the package.</summary>
      string PinNumber {get; set;}
   }
}
