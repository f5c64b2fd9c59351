/*
 * Builds and caches the metadata for the IIeee1722RawDataStreamProducerMapping interface: its
 * names, description, candidate lifecycle status, the interfaces it realizes, and a single
 * reference property to an IEEE 1722 TP connection. The static TypeDescriptor getter fills the
 * cached descriptor on first access and returns the same object afterwards. Property descriptors
 * are created through the collection's AddNew and configured in place. Unlike the interface
 * helper, no RecommendedPackage is set here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;

	/// <summary>
	/// Static-only holder for the mapping type's descriptor.
	/// </summary>
	public class IIeee1722RawDataStreamProducerMappingHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor and never cleared.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static  ITypeDescriptor TypeDescriptor 
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything else so that the self-lookup below
					// finds the instance instead of recursing into this block again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIeee1722RawDataStreamProducerMapping));
					_typeDescriptor.XsdName = "IIeee1722RawDataStreamProducerMapping";
					_typeDescriptor.QualifiedName = "IEEE1722RawDataStreamProducerMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to map a producer PortPrototype to an Ethernet-Mac-layer IEEE1722 based communication.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Returns the instance under construction, so the mapping type lists itself
					// first, ahead of its ancestors from the raw data stream mapping and
					// deployment element hierarchies.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722RawDataStreamProducerMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722RawDataStreamMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetMacRawDataStreamMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor);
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
					// The object returned by AddNew is modified directly and is not added to the
					// collection a second time.
					var iIeee1722RawDataStreamProducerMappingIeee1722StreamRefDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722RawDataStreamProducerMappingIeee1722StreamRefDesc.Name = "Ieee1722StreamRef";
					iIeee1722RawDataStreamProducerMappingIeee1722StreamRefDesc.XsdName = "IEEE-1722-STREAM-REF";
					iIeee1722RawDataStreamProducerMappingIeee1722StreamRefDesc.QualifiedName = "IEEE1722RawDataStreamProducerMapping.ieee1722Stream";
					iIeee1722RawDataStreamProducerMappingIeee1722StreamRefDesc.Description = "Reference to the IEEE1722TpConnection. [LifeCycleStatus = CANDIDATE!!!]";
					// The property's value type is the connection reference type, taken from that
					// reference helper's cached descriptor, not from the connection type itself.
					iIeee1722RawDataStreamProducerMappingIeee1722StreamRefDesc.TypeDescriptors.Add(IIeee1722TpConnectionObjectRefHelper.TypeDescriptor);
					// With 0 as the lower bound and 1 as the upper bound, the reference is
					// optional and takes at most one value.
					iIeee1722RawDataStreamProducerMappingIeee1722StreamRefDesc.LowerMultiplicity = 0;
					iIeee1722RawDataStreamProducerMappingIeee1722StreamRefDesc.UpperMultiplicity = 1;
					// The lifecycle status here matches the candidate marker written into the
					// description text above.
					iIeee1722RawDataStreamProducerMappingIeee1722StreamRefDesc.LifeCycleStatus = "candidate";
				}
				return _typeDescriptor;
			}
		}
	}
}
