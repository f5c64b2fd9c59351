/*
 * Declares a mapping that links a source PDU triggering, held as a get-only reference, to a
 * settable target PDU reference, with an introduction and two size fields.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IIPduMapping : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
   {
      torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock Introduction {get; set;}

      /// <summary>
      /// Held as text, not a number, as is PdurTpChunkSize.
      /// </summary>
      string PduMaxLength {get; set;}

      string PdurTpChunkSize {get; set;}

      torneTec.DomainClasses.Autosar.V4xx.IPduTriggeringObjectRef SourceIPduRef 
      {
         get;
      }

      torneTec.DomainClasses.Autosar.V4xx.ITargetIPduRef TargetIPdu {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock CreateIntroduction();
      torneTec.DomainClasses.Autosar.V4xx.ITargetIPduRef CreateTargetIPdu();
   }
}
