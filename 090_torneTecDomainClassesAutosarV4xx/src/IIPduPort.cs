/*
 * Declares a communication connector port for PDUs, carrying a signal-processing mode, key and
 * verification settings, freshness use, and a timestamp acceptance window.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IIPduPort : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.IIdentifiable,torneTec.DomainClasses.Autosar.V4xx.IReferrable,torneTec.DomainClasses.Autosar.V4xx.ICommConnectorPort,torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint,torneTec.DomainClasses.Autosar.V4xx.ICommunicationConnector_EcuCommPortInstance
   {
      /// <summary>
      /// Enum and double values cannot be null, so IPduSignalProcessing and
      /// TimestampRxAcceptanceWindow each pair with a Has flag.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IPduSignalProcessingEnum IPduSignalProcessing {get; set;}
      bool HasIPduSignalProcessing {get; set;}

      string KeyId {get; set;}

      string RxSecurityVerification {get; set;}

      double TimestampRxAcceptanceWindow {get; set;}
      bool HasTimestampRxAcceptanceWindow {get; set;}

      string UseAuthDataFreshness {get; set;}
   }
}
