/*
 * Builds, on first read, one cached descriptor for the IDdsCpConfig interface, holding its names,
 * description, the interface descriptors it realizes and two list-valued properties. Building it
 * reads the TypeDescriptor of each referenced helper. So the first read here also builds the
 * domain and QoS profile descriptors, and whatever those pull in. Every later read returns the
 * same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

	/// <summary>
	/// The type with the types descriptor for the interface <see cref="IDdsCpConfig"/>.
	/// </summary>
	public class IDdsCpConfigHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor. After that it holds the one shared
		/// instance, so a change a caller makes to it is seen by every later reader.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// The type descriptor of the type <see cref="IDdsCpConfig"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before it is filled. When the getter reads
					// TypeDescriptor a few lines down, it finds the field non-null and gets this
					// same, still partial, instance instead of recursing without end.
					_typeDescriptor = new TypeDescriptor(typeof(IDdsCpConfig));
					_typeDescriptor.XsdName = @"IDdsCpConfig";
					_typeDescriptor.QualifiedName = @"DdsCpConfig";
					_typeDescriptor.Description = @"Collection of DDS definitions.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"candidate";
					//-- RealizedInterface References --
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// With the self entry just above, the realized list ends up with ten
					// descriptors, in the order they are added here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					//-- Add Property descriptor for Property DdsDomains --
					IPropertyDescriptor propertyDescriptorDdsDomains = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorDdsDomains.Name = @"DdsDomains";
					propertyDescriptorDdsDomains.XsdName = @"DDS-DOMAINS";
					propertyDescriptorDdsDomains.QualifiedName = @"DdsCpConfig.ddsDomain";
					propertyDescriptorDdsDomains.Description = @"Collection of DDS Domain definitions. [LifeCycleStatus = CANDIDATE!!!]";
					// Each DdsDomains element is described by the domain descriptor, and reading
					// it here builds that descriptor first if no earlier read has.
					propertyDescriptorDdsDomains.TypeDescriptors.Add(IDdsCpDomainHelper.TypeDescriptor);
					propertyDescriptorDdsDomains.LowerMultiplicity = 0;
					// Bounds 0 and int.MaxValue make the list optional with no practical limit on
					// its count. DdsQosProfiles below uses the same bounds.
					propertyDescriptorDdsDomains.UpperMultiplicity = int.MaxValue;
					propertyDescriptorDdsDomains.LifeCycleStatus = @"candidate";
					//-- Add Property descriptor for Property DdsQosProfiles --
					IPropertyDescriptor propertyDescriptorDdsQosProfiles = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorDdsQosProfiles.Name = @"DdsQosProfiles";
					propertyDescriptorDdsQosProfiles.XsdName = @"DDS-QOS-PROFILES";
					propertyDescriptorDdsQosProfiles.QualifiedName = @"DdsCpConfig.ddsQosProfile";
					propertyDescriptorDdsQosProfiles.Description = @"Collection of DDS QOS Profiles. [LifeCycleStatus = CANDIDATE!!!]";
					propertyDescriptorDdsQosProfiles.TypeDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor);
					propertyDescriptorDdsQosProfiles.LowerMultiplicity = 0;
					propertyDescriptorDdsQosProfiles.UpperMultiplicity = int.MaxValue;
					propertyDescriptorDdsQosProfiles.LifeCycleStatus = @"candidate";
				}
				return _typeDescriptor;
			}
		}
	}
}
