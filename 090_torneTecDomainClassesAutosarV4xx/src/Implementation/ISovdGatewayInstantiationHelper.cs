/*
 * Lazily builds, on first read, the metadata record for the ISovdGatewayInstantiation interface,
 * and caches it for later reads. Its realized-interface list is the full ancestor chain: itself,
 * ISovdModuleInstantiation, and every entry after the self-reference in that helper's list, in the
 * same order. Only two gateway-specific properties are declared. One is an optional secure-props
 * reference. The other is optional unicast credentials, whose element type is the local-endpoint
 * TCP config descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
// ReSharper disable once RedundantNameQualifier
/// <undoc />
   public class ISovdGatewayInstantiationHelper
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
               // The field is assigned before setup because the self-reference below reads this
               // getter again and must receive this instance.
               _typeDescriptor = new TypeDescriptor(typeof(ISovdGatewayInstantiation));
               _typeDescriptor.XsdName = "ISovdGatewayInstantiation";
               _typeDescriptor.QualifiedName = "SovdGatewayInstantiation";
               _typeDescriptor.Description = @"This meta-class represents the configuration of an SOVD gateway.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "candidate";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Reading ISovdModuleInstantiationHelper.TypeDescriptor here builds that descriptor
               // if it does not exist yet, and that build in turn reads its own ancestor helpers.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISovdModuleInstantiationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
               // The list repeats, after the module descriptor, every entry from
               // ISovdModuleInstantiationHelper's list in the same order, so it flattens the
               // hierarchy rather than naming only the direct parent.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // The four SovdModuleInstantiation properties are not repeated here; this
               // descriptor's own list holds just the two properties below.
               IPropertyDescriptor _SecurePropsForExternalCommRef = _typeDescriptor.PropertyDescriptors.AddNew();
               _SecurePropsForExternalCommRef.Name = "SecurePropsForExternalCommRef";
               _SecurePropsForExternalCommRef.XsdName = "SECURE-PROPS-FOR-EXTERNAL-COMM-REF";
               // The qualified attribute drops the Ref suffix, so SecurePropsForExternalCommRef
               // maps to securePropsForExternalComm.
               _SecurePropsForExternalCommRef.QualifiedName = "SovdGatewayInstantiation.securePropsForExternalComm";
               _SecurePropsForExternalCommRef.Description = @"This reference is used to identify the applicable secure com properties for the external communication of the enclosing SOVD gateway. [LifeCycleStatus = CANDIDATE!!!]";
               // The element type added is ISecureComPropsObjectRefHelper's descriptor, which
               // marks this property as a reference holder.
               _SecurePropsForExternalCommRef.TypeDescriptors.Add(ISecureComPropsObjectRefHelper.TypeDescriptor);
               _SecurePropsForExternalCommRef.LowerMultiplicity = 0;
               _SecurePropsForExternalCommRef.UpperMultiplicity = 1;
               _SecurePropsForExternalCommRef.LifeCycleStatus = "candidate";

               IPropertyDescriptor _UnicastCredentials = _typeDescriptor.PropertyDescriptors.AddNew();
               _UnicastCredentials.Name = "UnicastCredentials";
               _UnicastCredentials.XsdName = "UNICAST-CREDENTIALS";
               _UnicastCredentials.QualifiedName = "SovdGatewayInstantiation.unicastCredentials";
               _UnicastCredentials.Description = @"This aggregation is used to describe the unicast credentials for external (i.e. with a tester) communication of the enclosing SOVD gateway. [LifeCycleStatus = CANDIDATE!!!]";
               // The aggregated type is the local-endpoint TCP config, which itself realizes the
               // Ethernet credentials descriptor. Through it, a unicast credentials entry can
               // carry addresses, a UDP port and a TCP port.
               _UnicastCredentials.TypeDescriptors.Add(ISovdGatewayLocalEndpointTcpConfigHelper.TypeDescriptor);
               _UnicastCredentials.LowerMultiplicity = 0;
               _UnicastCredentials.UpperMultiplicity = 1;
               _UnicastCredentials.LifeCycleStatus = "candidate";

            }

            return _typeDescriptor;
         }
      }
   }
}
