/*
 * Lazily builds and caches the descriptor for the IIPduPort interface. That covers its names,
 * status, the chain of interfaces it realizes and five property descriptors. None of the five
 * properties is given a type descriptor, so reading this one only pulls in the helpers of the
 * realized interfaces. Each property is optional and single-valued, and one is marked removed
 * rather than valid.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IIPduPortHelper
   {
      #region TypeDescriptor

      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is set before the realized-interface list reads TypeDescriptor again,
               // so that read returns this instance instead of recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IIPduPort));
               _typeDescriptor.XsdName = "IIPduPort";
               _typeDescriptor.QualifiedName = "IPduPort";

               //variables
               _typeDescriptor.Description = "Connectors reception or send port on the referenced channel referenced by a PduTriggering.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // TypeDescriptors of realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // After the self-entry, seven more realized interfaces are added, each built lazily
               // by its helper on first access.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommConnectorPortHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


               // PropertyDescriptors of the type IIPduPort
               #region PropertyDescriptors
               var newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // All five properties here use the 0..1 range and carry no type descriptor of their
               // own.
               newPropertyDescriptor.Name = "IPduSignalProcessing";
               newPropertyDescriptor.XsdName = "I-PDU-SIGNAL-PROCESSING";
               newPropertyDescriptor.QualifiedName = "IPduPort.iPduSignalProcessing";
               newPropertyDescriptor.Description = "Definition of the two signal processing modes Immediate and Deferred for both Tx and Rx IPdus.";
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // KeyId is still registered as a property even though its status below is removed,
               // so code reading the descriptor must check LifeCycleStatus rather than rely on the
               // property's presence.
               newPropertyDescriptor.Name = "KeyId";
               newPropertyDescriptor.XsdName = "KEY-ID";
               newPropertyDescriptor.QualifiedName = "IPduPort.keyId";
               newPropertyDescriptor.Description = "This attribute specifies the local Key identifier of the stored Key used to generate or verify a MAC. The keyId shall be unique per Ecu. [LifeCycleStatus = REMOVED!!!]";
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               // The lowercase status string matches the REMOVED note embedded in the description
               // above; the two are set separately and must be kept in step by hand.
               newPropertyDescriptor.LifeCycleStatus = "removed";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // The description's rule is that an absent value behaves like true, with
               // verification performed. That default lives only in this text, and nothing in this
               // class enforces it.
               newPropertyDescriptor.Name = "RxSecurityVerification";
               newPropertyDescriptor.XsdName = "RX-SECURITY-VERIFICATION";
               newPropertyDescriptor.QualifiedName = "IPduPort.rxSecurityVerification";
               newPropertyDescriptor.Description = "This attribute defines the bypassing of signature authentication or MAC verification in the receiving ECU. If not defined or set to true the signature authentication or MAC verification shall be performed for the SecuredIPdu. If set to false the signature authentication or MAC verification shall not be performed for the SecuredIPdu.";
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // The description states the unit as seconds; the descriptor itself records no unit
               // or value type.
               newPropertyDescriptor.Name = "TimestampRxAcceptanceWindow";
               newPropertyDescriptor.XsdName = "TIMESTAMP-RX-ACCEPTANCE-WINDOW";
               newPropertyDescriptor.QualifiedName = "IPduPort.timestampRxAcceptanceWindow";
               newPropertyDescriptor.Description = "This attribute is used to define the maximum allowed deviation in seconds from the expected timestamp for which a SecuredIPdu is still deemed authentic. Please note that this attribute is for documentation only to allow the configuration of required freshness value manager and no upstream mapping is defined for it.";
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // The description refers to two other attributes for the start position and length,
               // but neither is registered on this port type.
               newPropertyDescriptor.Name = "UseAuthDataFreshness";
               newPropertyDescriptor.XsdName = "USE-AUTH-DATA-FRESHNESS";
               newPropertyDescriptor.QualifiedName = "IPduPort.useAuthDataFreshness";
               newPropertyDescriptor.Description = "This attribute describes whether a part of AuthenticPdu contained in a SecuredIPdu shall be passed on to the SWC that verifies and generates the Freshness. The part of the Authentic-PDU is defined by the authDataFreshnessStartPosition and authDataFreshnessLength.";
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "valid";
               #endregion
            }

            // Returns the cached instance on every read after the first.
            return _typeDescriptor;
         }
      }

      private static ITypeDescriptor _typeDescriptor = null;

      #endregion
   }
}
