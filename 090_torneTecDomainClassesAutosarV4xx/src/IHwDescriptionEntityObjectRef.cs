/*
 * Declares a reference to any hardware description entity, with Dest tagging its subtype through
 * HwDescriptionEntitySubtypesEnum.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwDescriptionEntityObjectRef : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef,torneTec.DomainClasses.Autosar.V4xx.IRef
   {
      torneTec.DomainClasses.Autosar.V4xx.HwDescriptionEntitySubtypesEnum Dest {get; set;}

      /// <summary>Gets or sets Target. Container reference.</summary>
      torneTec.DomainClasses.Autosar.V4xx.IHwDescriptionEntity Target {get; set;}
      /// <summary>
      /// Subtype-typed counterparts of Target, one each for HwElement, HwPin, HwPinGroup and
      /// HwType; the first three derive from IHwDescriptionEntity here, so one reference type
      /// serves all of them.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IHwElement TargetAsHwElement {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IHwPin TargetAsHwPin {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IHwPinGroup TargetAsHwPinGroup {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IHwType TargetAsHwType {get; set;}
   }
}
