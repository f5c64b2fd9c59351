/*
 * Lazily builds and caches the metadata descriptor for the IDdsServiceInstanceToMachineMapping
 * interface, using the same build-once pattern as the neighbouring descriptor helpers. It links
 * the realized interface descriptors of the mapping's base chain. It adds one property, a
 * reference whose target type comes from IDdsSecureComPropsObjectRefHelper's descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IDdsServiceInstanceToMachineMappingHelper
   {
		private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                // The block runs only while the cached field is still null.
                if ((_typeDescriptor == null))
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDdsServiceInstanceToMachineMapping));
					_typeDescriptor.XsdName = "IDdsServiceInstanceToMachineMapping";
					_typeDescriptor.QualifiedName = "DdsServiceInstanceToMachineMapping";
					_typeDescriptor.Description = "This meta-class allows to map DdsServiceInstances to a CommunicationConnector of a Machine.";
                    _typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already non-null here, so this read returns the instance under
					// construction and records the type as realizing itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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
					IPropertyDescriptor _propertyDescriptor;
					// AddNew yields an empty property descriptor, and the following lines fill it
					// in.
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "SecureComPropsForDdsRef";
					_propertyDescriptor.XsdName = "SECURE-COM-PROPS-FOR-DDS-REF";
					_propertyDescriptor.QualifiedName = "DdsServiceInstanceToMachineMapping.secureComPropsForDds";
					_propertyDescriptor.Description = "Reference to SecureComProps applicable to the service instance.";
					// Attaching a target type descriptor marks this as a reference property; the
					// plain value properties in these helpers attach none.
					_propertyDescriptor.TypeDescriptors.Add(IDdsSecureComPropsObjectRefHelper.TypeDescriptor);
					// With 0..1, at most one reference may be given, and it may be absent.
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
   }
}
