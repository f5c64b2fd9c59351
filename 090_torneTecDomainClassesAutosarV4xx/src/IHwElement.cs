/*
 * Declares a packageable hardware element that inherits the type, category and attribute links of
 * IHwDescriptionEntity and adds structure: nested elements, owned pin groups, and connectors that
 * join elements, pin groups and pins.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwElement : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IIdentifiable,torneTec.DomainClasses.Autosar.V4xx.IReferrable,torneTec.DomainClasses.Autosar.V4xx.IPackageableElement,torneTec.DomainClasses.Autosar.V4xx.ICollectableElement,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint,torneTec.DomainClasses.Autosar.V4xx.IHwDescriptionEntity,torneTec.DomainClasses.Autosar.V4xx.GalroDorElement,torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
   {
      /// <summary>
      /// Nested elements are held as IHwElementRefConditional entries that reference other
      /// elements, not as owned IHwElement objects.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IHwElementRefConditionalCollection NestedElements 
      {
         get;
      }
      torneTec.DomainClasses.Autosar.V4xx.IHwPinGroupCollection HwPinGroups 
      {
         get;
      }
      torneTec.DomainClasses.Autosar.V4xx.IHwElementConnectorCollection HwElementConnections 
      {
         get;
      }
   }
}
