/*
 * Builds and caches, on first read, the descriptor for the grant that defines access configuration
 * for an Ethernet raw data stream. It realizes fourteen interface descriptors, itself first, and
 * declares one optional reference to the stream mapping it applies to. Unlike the sibling helpers,
 * both the type and its property are marked with the candidate life cycle status.
 */
#pragma warning disable
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This utility type contains static methods for accessing the type descriptor for interface <see cref="IEthernetRawDataStreamGrant"/>.
  /// </summary>
  public class IEthernetRawDataStreamGrantHelper
  {
    /// <summary>
    /// Gets the type descriptor for the interface <see cref="IEthernetRawDataStreamGrant"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // As in the other helpers, the field is set before the self-add at the head of the
          // realized list, so that read returns this instance.
          _typeDescriptor = new TypeDescriptor(typeof(IEthernetRawDataStreamGrant));
          _typeDescriptor.XsdName = "IEthernetRawDataStreamGrant";
          _typeDescriptor.QualifiedName = @"EthernetRawDataStreamGrant";
          _typeDescriptor.Description = @"This meta-class represents the ability to define the IAM configuration for a EthernetRawDataStream on target-configuration level.";
          _typeDescriptor.IsInterface = true;
          // This type is marked candidate rather than valid. Its only property below is marked the
          // same way, and so does that property's description text.
          _typeDescriptor.LifeCycleStatus = @"candidate";
          {
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            // This list matches the client mapping's list apart from these first entries, which
            // come from the raw data stream grant and grant helpers.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamGrantHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            {
              IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              propertyDescriptor.Name = "EthernetRawDataStreamMappingRef";
              propertyDescriptor.XsdName = @"ETHERNET-RAW-DATA-STREAM-MAPPING-REF";
              propertyDescriptor.QualifiedName = "EthernetRawDataStreamGrant.ethernetRawDataStreamMapping";
              propertyDescriptor.Description = @"This reference identifies the applicable EthernetRawDataStream to which the enclosing EthernetRawDataStreamGrant shall apply. [LifeCycleStatus = CANDIDATE!!!]";
              // The property is typed with the object-ref descriptor of the mapping, not the
              // mapping's own descriptor. The grant therefore refers to a mapping instead of
              // aggregating one.
              propertyDescriptor.TypeDescriptors.Add(IEthernetRawDataStreamMappingObjectRefHelper.TypeDescriptor);
              // 0..1 allows a grant with no mapping reference set. This descriptor does not
              // require the reference.
              propertyDescriptor.LowerMultiplicity = 0;
              propertyDescriptor.UpperMultiplicity = 1;
              propertyDescriptor.LifeCycleStatus = @"candidate";
            }
          }
        }
        return _typeDescriptor;
      }
    }
    private static ITypeDescriptor _typeDescriptor;
  }
}
