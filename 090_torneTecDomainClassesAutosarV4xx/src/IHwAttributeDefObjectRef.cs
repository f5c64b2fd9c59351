/*
 * Declares a reference to an IHwAttributeDef: Dest tags the target's subtype through
 * HwAttributeDefSubtypesEnum and Target holds the referenced definition; IHwAttributeValue exposes
 * one as its get-only HwAttributeDefRef.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwAttributeDefObjectRef : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef,torneTec.DomainClasses.Autosar.V4xx.IRef
   {
      torneTec.DomainClasses.Autosar.V4xx.HwAttributeDefSubtypesEnum Dest {get; set;}

      /// <summary>Gets or sets Target. Container reference.</summary>
      torneTec.DomainClasses.Autosar.V4xx.IHwAttributeDef Target {get; set;}
   }
}
