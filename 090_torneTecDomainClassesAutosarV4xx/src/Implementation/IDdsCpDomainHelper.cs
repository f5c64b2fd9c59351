/*
 * Lazily builds and caches the descriptor for IDdsCpDomain, the element type of the
 * configuration's DdsDomains list. The domain realizes IIdentifiable and its base interfaces, but
 * not IHasVariationPoint. It describes two unbounded lists, partitions and topics, plus an
 * optional single DomainId. The first read in turn builds the partition and topic helpers'
 * descriptors, and every later read gets the same instance back.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

	/// <summary>
	/// The type with the types descriptor for the interface <see cref="IDdsCpDomain"/>.
	/// </summary>
	public class IDdsCpDomainHelper
	{
		/// <summary>
		/// Null until first use, then the shared descriptor. Any change a caller makes to it is
		/// visible to all later readers.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// The type descriptor of the type <see cref="IDdsCpDomain"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the descriptor is filled, so that the getter's own read of
					// TypeDescriptor on the next lines returns this partial instance instead of
					// recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IDdsCpDomain));
					_typeDescriptor.XsdName = @"IDdsCpDomain";
					_typeDescriptor.QualifiedName = @"DdsCpDomain";
					_typeDescriptor.Description = @"Definition of a DDS Domain.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"candidate";
					//-- RealizedInterface References --
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// With the self entry above, six realized descriptors result, in the order
					// added here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					//-- Add Property descriptor for Property DdsPartition --
					IPropertyDescriptor propertyDescriptorDdsPartitions = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorDdsPartitions.Name = @"DdsPartitions";
					propertyDescriptorDdsPartitions.XsdName = @"DDS-PARTITIONS";
					propertyDescriptorDdsPartitions.QualifiedName = @"DdsCpDomain.ddsPartition";
					propertyDescriptorDdsPartitions.Description = @"Collection of DDS Partition definitions. [LifeCycleStatus = CANDIDATE!!!]";
					// Reading the partition helper here builds the partition descriptor now if it
					// has not been read yet.
					propertyDescriptorDdsPartitions.TypeDescriptors.Add(IDdsCpPartitionHelper.TypeDescriptor);
					propertyDescriptorDdsPartitions.LowerMultiplicity = 0;
					// The upper bound int.MaxValue leaves the number of partitions practically
					// unlimited, and the lower bound 0 lets the list be empty. DdsTopics uses the
					// same bounds.
					propertyDescriptorDdsPartitions.UpperMultiplicity = int.MaxValue;
					propertyDescriptorDdsPartitions.LifeCycleStatus = @"candidate";
					//-- Add Property descriptor for Property DdsTopic --
					IPropertyDescriptor propertyDescriptorDdsTopics = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorDdsTopics.Name = @"DdsTopics";
					propertyDescriptorDdsTopics.XsdName = @"DDS-TOPICS";
					propertyDescriptorDdsTopics.QualifiedName = @"DdsCpDomain.ddsTopic";
					propertyDescriptorDdsTopics.Description = @"Collection of DDS Topics. [LifeCycleStatus = CANDIDATE!!!]";
					// Topics take their element type from the topic helper, built here on first
					// use like the partition descriptor above.
					propertyDescriptorDdsTopics.TypeDescriptors.Add(IDdsCpTopicHelper.TypeDescriptor);
					propertyDescriptorDdsTopics.LowerMultiplicity = 0;
					propertyDescriptorDdsTopics.UpperMultiplicity = int.MaxValue;
					propertyDescriptorDdsTopics.LifeCycleStatus = @"candidate";
					//-- Add Property descriptor for Property DomainId --
					IPropertyDescriptor propertyDescriptorDomainId = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorDomainId.Name = @"DomainId";
					propertyDescriptorDomainId.XsdName = @"DOMAIN-ID";
					propertyDescriptorDomainId.QualifiedName = @"DdsCpDomain.domainId";
					propertyDescriptorDomainId.Description = @"Definition of the DDS Domain Id. [LifeCycleStatus = CANDIDATE!!!]";
					// DomainId has no element type descriptor, and bounds 0 and 1 allow at most
					// one value, possibly none.
					propertyDescriptorDomainId.LowerMultiplicity = 0;
					propertyDescriptorDomainId.UpperMultiplicity = 1;
					propertyDescriptorDomainId.LifeCycleStatus = @"candidate";
				}
				return _typeDescriptor;
			}
		}
	}
}
