/*
 * Pairs a communication connector reference with a hardware pin group reference, both get-only, so
 * their targets are set on the returned reference objects.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IHwPortMapping : IAutosarObject,System.IComparable,IXmlFormat
   {
      torneTec.DomainClasses.Autosar.V4xx.ICommunicationConnectorObjectRef CommunicationConnectorRef 
      {
         get;
      }

      /// <summary>Reference to HW Communication Port</summary>
      torneTec.DomainClasses.Autosar.V4xx.IHwPinGroupObjectRef HwCommunicationPortRef 
      {
         get;
      }
   }
}
