/*
 * Builds the descriptor for INetworkEndpointObjectRef on first read and caches it. This reference
 * interface has a single DEST property whose element type is the INetworkEndpoint descriptor. The
 * first read constructs the descriptor, lists the four interfaces it realizes and adds that
 * property; later reads return the cached instance.
 */
using System;
using System.ComponentModel;
using AUTOSAR04xR40 = torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class INetworkEndpointObjectRefHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INetworkEndpointObjectRef));
          _typeDescriptor.XsdName = "INetworkEndpointObjectRef";
          _typeDescriptor.QualifiedName = "NetworkEndpointRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     NetworkEndpoint";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // This self-entry is possible only because the field was assigned on the line above;
          // without that, this read would recurse.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INetworkEndpointObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
    
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor destProperty;
          destProperty = _typeDescriptor.PropertyDescriptors.AddNew();
          destProperty.Name = "Dest";
          destProperty.XsdName = "DEST";
          destProperty.Description = "Attribute DEST.";
          // Reading INetworkEndpointHelper.TypeDescriptor here builds the endpoint descriptor if
          // it does not exist yet. As a result, the first read of this helper also builds that
          // one.
          destProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INetworkEndpointHelper.TypeDescriptor);
          // Multiplicity 1..1 means DEST is required and single, unlike the optional properties of
          // the endpoint itself. No QualifiedName is assigned to this property.
          destProperty.LowerMultiplicity = 1;
          destProperty.UpperMultiplicity = 1;
          destProperty.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
