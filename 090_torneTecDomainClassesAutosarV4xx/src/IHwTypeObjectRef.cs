/*
 * Declares a reference to an IHwType with a subtype tag; IHwDescriptionEntity exposes one as the
 * get-only HwTypeRef, so the type is changed by setting Target.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwTypeObjectRef : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef,torneTec.DomainClasses.Autosar.V4xx.IRef
   {
      torneTec.DomainClasses.Autosar.V4xx.HwTypeSubtypesEnum Dest {get; set;}

      /// <summary>Gets or sets Target. Container reference.</summary>
      torneTec.DomainClasses.Autosar.V4xx.IHwType Target {get; set;}
   }
}
