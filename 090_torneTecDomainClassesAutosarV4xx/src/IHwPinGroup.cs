/*
 * Declares a pin group whose content holds IHwPin and IHwPinGroup items through
 * HwPinGroupContent.ChoiceItems, so groups can nest; being a description entity, it also carries
 * type, category and attribute links.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwPinGroup : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IIdentifiable,torneTec.DomainClasses.Autosar.V4xx.IReferrable,torneTec.DomainClasses.Autosar.V4xx.IHwDescriptionEntity,torneTec.DomainClasses.Autosar.V4xx.IHwPinGroupContent_ChoiceItem,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
   {
      torneTec.DomainClasses.Autosar.V4xx.IHwPinGroupContent HwPinGroupContent {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IHwPinGroupContent CreateHwPinGroupContent();
   }
}
