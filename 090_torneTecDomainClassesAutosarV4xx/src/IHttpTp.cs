/*
 * Declares transport protocol settings usable as an application endpoint's TP configuration:
 * request details as text and enum, plus a nested TCP configuration of type ITcpTp that
 * CreateTcpTpConfig also returns.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHttpTp : IAutosarObject,System.IComparable,IXmlFormat,torneTec.DomainClasses.Autosar.V4xx.ITransportProtocolConfiguration,torneTec.DomainClasses.Autosar.V4xx.IApplicationEndpoint_TpConfiguration
   {
      string ContentType {get; set;}

      string ProtocolVersion {get; set;}

      /// <summary>
      /// An enum cannot be null, so whether a method is set is carried by HasRequestMethod.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.RequestMethodEnum RequestMethod {get; set;}

      bool HasRequestMethod {get; set;}

      torneTec.DomainClasses.Autosar.V4xx.ITcpTp TcpTpConfig {get; set;}

      string Uri {get; set;}

      torneTec.DomainClasses.Autosar.V4xx.ITcpTp CreateTcpTpConfig();
   }
}
