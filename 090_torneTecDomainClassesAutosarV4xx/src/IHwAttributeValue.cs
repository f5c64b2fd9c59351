/*
 * Declares one attribute value held by a hardware description entity, carrying a numeric V, a
 * verbatim Vt and an annotation, each with a matching Create method.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwAttributeValue : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
   {
      torneTec.DomainClasses.Autosar.V4xx.IAnnotation Annotation {get; set;}

      /// <summary>
      /// Get-only, so the definition link is changed through this reference object's Target rather
      /// than replaced.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IHwAttributeDefObjectRef HwAttributeDefRef 
      {
         get;
      }

      torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPoint V {get; set;}

      torneTec.DomainClasses.Autosar.V4xx.IVerbatimString Vt {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IAnnotation CreateAnnotation();
      torneTec.DomainClasses.Autosar.V4xx.INumericalValueVariationPoint CreateV();
      torneTec.DomainClasses.Autosar.V4xx.IVerbatimString CreateVt();
   }
}
