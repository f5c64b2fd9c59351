/*
 * Lazily builds, on first read, the metadata record for the ISovdModuleInstantiation interface,
 * and caches it for all later reads. The record lists its whole ancestor chain, from itself
 * through the module-instantiation, ATP and referrable layers down to IAutosarObject. The gateway
 * instantiation helper copies this list after its own entries. It declares four candidate
 * properties: an unbounded list of communication-connector references, a node identifier, and two
 * optional secure-props references for TCP and UDP.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
// ReSharper disable once RedundantNameQualifier
/// <undoc />
   public class ISovdModuleInstantiationHelper
   {
      /*==================================================================================================================================================
       * TypeDescriptor
       * ==================================================================================================================================================
       */

      private static ITypeDescriptor _typeDescriptor = null;
      // ReSharper disable once RedundantNameQualifier
      /// <undoc />
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigning the field before setup lets the self-reference below return this
               // instance rather than re-enter the build.
               _typeDescriptor = new TypeDescriptor(typeof(ISovdModuleInstantiation));
               _typeDescriptor.XsdName = "ISovdModuleInstantiation";
               _typeDescriptor.QualifiedName = "SovdModuleInstantiation";
               _typeDescriptor.Description = @"This abstract meta-class serves as the base class for meta-classes that describe the configuration of an SOVD module.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "candidate";

               // This self-reference returns the partly filled descriptor, so the list starts with
               // the type itself.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The entries run from the nearest base outward to IAutosarObject.
               // ISovdGatewayInstantiationHelper repeats them in the same order after its own two
               // leading entries.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               IPropertyDescriptor _CommunicationConnectorRefs = _typeDescriptor.PropertyDescriptors.AddNew();
               // The C# name is plural while the qualified attribute is singular, so
               // CommunicationConnectorRefs maps to
               // SovdModuleInstantiation.communicationConnector.
               _CommunicationConnectorRefs.Name = "CommunicationConnectorRefs";
               _CommunicationConnectorRefs.XsdName = "COMMUNICATION-CONNECTOR-REFS";
               _CommunicationConnectorRefs.QualifiedName = "SovdModuleInstantiation.communicationConnector";
               _CommunicationConnectorRefs.Description = @"This reference identifies the collection of communication connectors used by the SOVD module instantiation for vehicle-internal communication. [LifeCycleStatus = CANDIDATE!!!]";
               _CommunicationConnectorRefs.TypeDescriptors.Add(ICommunicationConnectorObjectRefHelper.TypeDescriptor);
               _CommunicationConnectorRefs.LowerMultiplicity = 0;
               // The range 0 to Int32.MaxValue makes the connector list optional and unbounded. It
               // may be empty or hold any number of references, unlike the 1-based variants
               // collection in the SOME/IP signal helper.
               _CommunicationConnectorRefs.UpperMultiplicity = Int32.MaxValue;
               _CommunicationConnectorRefs.LifeCycleStatus = "candidate";

               // The node identifier gets no TypeDescriptors entry, so this descriptor records no
               // element type for it.
               IPropertyDescriptor _NodeIdentifier = _typeDescriptor.PropertyDescriptors.AddNew();
               _NodeIdentifier.Name = "NodeIdentifier";
               _NodeIdentifier.XsdName = "NODE-IDENTIFIER";
               _NodeIdentifier.QualifiedName = "SovdModuleInstantiation.nodeIdentifier";
               _NodeIdentifier.Description = @"This attribute represents the local hostname of the SOVD server to be used during the execution of the DNS-SD protocol. [LifeCycleStatus = CANDIDATE!!!]";
               _NodeIdentifier.LowerMultiplicity = 0;
               _NodeIdentifier.UpperMultiplicity = 1;
               _NodeIdentifier.LifeCycleStatus = "candidate";

               // The TCP and UDP secure-props references below share one element type, and each
               // reads ISecureComPropsObjectRefHelper.TypeDescriptor for it.
               IPropertyDescriptor _SecurePropsForTcpRef = _typeDescriptor.PropertyDescriptors.AddNew();
               _SecurePropsForTcpRef.Name = "SecurePropsForTcpRef";
               _SecurePropsForTcpRef.XsdName = "SECURE-PROPS-FOR-TCP-REF";
               _SecurePropsForTcpRef.QualifiedName = "SovdModuleInstantiation.securePropsForTcp";
               _SecurePropsForTcpRef.Description = @"This reference is used to identify the applicable TCP secure com properties for the external communication of the enclosing SOVD server. [LifeCycleStatus = CANDIDATE!!!]";
               _SecurePropsForTcpRef.TypeDescriptors.Add(ISecureComPropsObjectRefHelper.TypeDescriptor);
               _SecurePropsForTcpRef.LowerMultiplicity = 0;
               _SecurePropsForTcpRef.UpperMultiplicity = 1;
               _SecurePropsForTcpRef.LifeCycleStatus = "candidate";

               IPropertyDescriptor _SecurePropsForUdpRef = _typeDescriptor.PropertyDescriptors.AddNew();
               _SecurePropsForUdpRef.Name = "SecurePropsForUdpRef";
               _SecurePropsForUdpRef.XsdName = "SECURE-PROPS-FOR-UDP-REF";
               _SecurePropsForUdpRef.QualifiedName = "SovdModuleInstantiation.securePropsForUdp";
               _SecurePropsForUdpRef.Description = @"This reference is used to identify the applicable UDP secure com properties for the external communication of the enclosing SOVD server. [LifeCycleStatus = CANDIDATE!!!]";
               _SecurePropsForUdpRef.TypeDescriptors.Add(ISecureComPropsObjectRefHelper.TypeDescriptor);
               _SecurePropsForUdpRef.LowerMultiplicity = 0;
               _SecurePropsForUdpRef.UpperMultiplicity = 1;
               _SecurePropsForUdpRef.LifeCycleStatus = "candidate";

            }

            // Once built, this object is what ISovdGatewayInstantiationHelper receives when it
            // reads this getter to fill its realized-interface list.
            return _typeDescriptor;
         }
      }
   }
}
