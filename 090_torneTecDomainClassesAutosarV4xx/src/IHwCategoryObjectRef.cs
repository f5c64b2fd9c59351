/*
 * Declares a reference to an IHwCategory, pairing the subtype tag Dest with the referenced Target;
 * IHwCategoryObjectRefCollection gathers these for IHwDescriptionEntity.HwCategoryRefs.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwCategoryObjectRef : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef,torneTec.DomainClasses.Autosar.V4xx.IRef
   {
      torneTec.DomainClasses.Autosar.V4xx.HwCategorySubtypesEnum Dest {get; set;}

      /// <summary>Gets or sets Target. Container reference.</summary>
      torneTec.DomainClasses.Autosar.V4xx.IHwCategory Target {get; set;}
   }
}
