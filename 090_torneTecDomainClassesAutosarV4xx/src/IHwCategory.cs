/*
 * Declares a packageable hardware category that owns a collection of attribute definitions;
 * hardware description entities reference categories through HwCategoryRefs and hold
 * IHwAttributeValue items whose HwAttributeDefRef points at an IHwAttributeDef.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwCategory : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IIdentifiable,torneTec.DomainClasses.Autosar.V4xx.IReferrable,torneTec.DomainClasses.Autosar.V4xx.IPackageableElement,torneTec.DomainClasses.Autosar.V4xx.ICollectableElement,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint,torneTec.DomainClasses.Autosar.V4xx.GalroDorElement,torneTec.DomainClasses.Autosar.V4xx.IAtpDefinition,torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
   {
      torneTec.DomainClasses.Autosar.V4xx.IHwAttributeDefCollection HwAttributeDefs 
      {
         get;
      }
   }
}
