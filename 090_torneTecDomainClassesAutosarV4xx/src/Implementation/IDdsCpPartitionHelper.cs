/*
 * Lazily builds and caches the descriptor for IDdsCpPartition, the element type of a domain's
 * DdsPartitions list and the target of the partition object reference. Besides itself it realizes
 * IIdentifiable and its base interfaces. It has one property, an optional single PartitionName,
 * and later reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

	/// <summary>
	/// The type with the types descriptor for the interface <see cref="IDdsCpPartition"/>.
	/// </summary>
	public class IDdsCpPartitionHelper
	{
		/// <summary>
		/// Null until the first read, then the shared instance returned to every caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// The type descriptor of the type <see cref="IDdsCpPartition"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set first so the getter's read of its own property during the
					// realized-interface step returns this instance instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IDdsCpPartition));
					_typeDescriptor.XsdName = @"IDdsCpPartition";
					_typeDescriptor.QualifiedName = @"DdsCpPartition";
					_typeDescriptor.Description = @"Definition of a DDS Partition.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"candidate";
					//-- RealizedInterface References --
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Six realized descriptors result, the self entry followed by these five.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					//-- Add Property descriptor for Property PartitionName --
					IPropertyDescriptor propertyDescriptorPartitionName = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorPartitionName.Name = @"PartitionName";
					propertyDescriptorPartitionName.XsdName = @"PARTITION-NAME";
					propertyDescriptorPartitionName.QualifiedName = @"DdsCpPartition.partitionName";
					propertyDescriptorPartitionName.Description = @"Definition of the DDS Partition Name. * may be used to define the default partition. [LifeCycleStatus = CANDIDATE!!!]";
					// PartitionName has no element type descriptor, and bounds 0 and 1 make it one
					// value that may be absent.
					propertyDescriptorPartitionName.LowerMultiplicity = 0;
					propertyDescriptorPartitionName.UpperMultiplicity = 1;
					propertyDescriptorPartitionName.LifeCycleStatus = @"candidate";
				}
				return _typeDescriptor;
			}
		}
	}
}
