/*
 * Declares the shared base of hardware description entities such as IHwElement, IHwPin and
 * IHwPinGroup: a type reference, category references and attribute values, all get-only so callers
 * edit the returned objects instead of replacing them.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwDescriptionEntity : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IIdentifiable,torneTec.DomainClasses.Autosar.V4xx.IReferrable
   {
      torneTec.DomainClasses.Autosar.V4xx.IHwTypeObjectRef HwTypeRef 
      {
         get;
      }
      torneTec.DomainClasses.Autosar.V4xx.IHwCategoryObjectRefCollection HwCategoryRefs 
      {
         get;
      }
      torneTec.DomainClasses.Autosar.V4xx.IHwAttributeValueCollection HwAttributeValues 
      {
         get;
      }
   }
}
