/*
 * Builds the descriptor for INetworkEndpointRefConditional on first read and caches it. The type
 * wraps one network endpoint reference and is recorded as realizing IHasVariationPoint. The first
 * reads chain from here to INetworkEndpointObjectRefHelper and from there to
 * INetworkEndpointHelper, so one first read of this property can build all three descriptors.
 */
using System.ComponentModel;
using AUTOSAR04xR40 = torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class INetworkEndpointRefConditionalHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INetworkEndpointRefConditional));
          _typeDescriptor.XsdName = "INetworkEndpointRefConditional";
          _typeDescriptor.QualifiedName = "NetworkEndpointRefConditional";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-entry comes first, as in the other helpers. Assigning the field on the line
          // before is what lets this nested read return instead of recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INetworkEndpointRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
    
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor networkEndpointRefProperty;
          networkEndpointRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
          networkEndpointRefProperty.Name = "NetworkEndpointRef";
          networkEndpointRefProperty.XsdName = "NETWORK-ENDPOINT-REF";
          networkEndpointRefProperty.QualifiedName = "NetworkEndpoint";
          // The element type is the object-reference descriptor, not the endpoint descriptor
          // directly. The endpoint is reached through that descriptor's DEST property.
          networkEndpointRefProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INetworkEndpointObjectRefHelper.TypeDescriptor);
          networkEndpointRefProperty.LowerMultiplicity = 1;
          networkEndpointRefProperty.UpperMultiplicity = 1;
          // This is the only property in this document with IsIdentityContributor set. It is also
          // required, with multiplicity 1..1.
          networkEndpointRefProperty.IsIdentityContributor = true;
          networkEndpointRefProperty.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
