/*
 * Declares a packageable PDU subtype that combines the IPdu and IFibexElement roles with
 * collectable and uploadable roles, and adds contained-PDU properties of type IContainedIPduProps.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IIPdu : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IIdentifiable,torneTec.DomainClasses.Autosar.V4xx.IReferrable,torneTec.DomainClasses.Autosar.V4xx.IPackageableElement,torneTec.DomainClasses.Autosar.V4xx.ICollectableElement,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint,torneTec.DomainClasses.Autosar.V4xx.IPdu,torneTec.DomainClasses.Autosar.V4xx.IFibexElement,torneTec.DomainClasses.Autosar.V4xx.GalroDorElement,torneTec.DomainClasses.Autosar.V4xx.IUploadablePackageElement,torneTec.DomainClasses.Autosar.V4xx.IUploadableDesignElement
   {
      /// <summary>
      /// Settable, so a props object from CreateContainedIPduProps or elsewhere can be assigned
      /// here.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IContainedIPduProps ContainedIPduProps {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IContainedIPduProps CreateContainedIPduProps();
   }
}
