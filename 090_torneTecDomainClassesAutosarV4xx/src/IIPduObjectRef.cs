/*
 * Declares a reference to any PDU, with Dest tagging the subtype through IPduSubtypesEnum and
 * Target typed as the IPdu base.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IIPduObjectRef : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef,torneTec.DomainClasses.Autosar.V4xx.IRef
   {
      torneTec.DomainClasses.Autosar.V4xx.IPduSubtypesEnum Dest {get; set;}

      /// <summary>Gets or sets Target. Container reference.</summary>
      torneTec.DomainClasses.Autosar.V4xx.IPdu Target {get; set;}
      /// <summary>
      /// Eleven subtype-typed counterparts of Target, ContainerIPdu through XcpPdu, one per listed
      /// PDU kind, so a caller can read or assign the reference as that subtype without casting
      /// from IPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IContainerIPdu TargetAsContainerIPdu {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IDcmIPdu TargetAsDcmIPdu {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IISignalIPdu TargetAsISignalIPdu {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IJ1939DcmIPdu TargetAsJ1939DcmIPdu {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IMultiplexedIPdu TargetAsMultiplexedIPdu {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.INPdu TargetAsNPdu {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.ISecuredIPdu TargetAsSecuredIPdu {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IUserDefinedIPdu TargetAsUserDefinedIPdu {get; set;}
      torneTec.DomainClasses.Autosar.V4xx.IXcpPdu TargetAsXcpPdu {get; set;}
   }
}
