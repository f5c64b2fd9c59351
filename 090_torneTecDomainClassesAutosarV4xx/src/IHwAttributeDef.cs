/*
 * Declares a named, referrable hardware attribute definition with its allowed literals and a
 * get-only unit reference; IHwCategory owns these, and IHwAttributeValue points back to one
 * through HwAttributeDefRef.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwAttributeDef : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IIdentifiable,torneTec.DomainClasses.Autosar.V4xx.IReferrable
   {
      torneTec.DomainClasses.Autosar.V4xx.IHwAttributeLiteralDefCollection HwAttributeLiterals 
      {
         get;
      }

      string IsRequired {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IUnitObjectRef UnitRef
      {
      	get;
      }
   }
}
