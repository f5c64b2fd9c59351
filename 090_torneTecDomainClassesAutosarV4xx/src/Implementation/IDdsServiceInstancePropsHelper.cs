/*
 * Builds one shared descriptor for the IDdsServiceInstanceProps interface the first time it is
 * requested, then keeps it in a static field for every later caller. The descriptor holds its
 * schema names, the list of interfaces it realizes and one optional DomainId property. The
 * realized-interface entries are read from the other helpers' own TypeDescriptor properties, and
 * each of those is built lazily too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Linq;

	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IDdsServiceInstancePropsHelper
   {
		private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                // A null field means the descriptor has not been built yet; once it is set, later
                // reads skip this block and return the same instance.
                if ((_typeDescriptor == null))
				{
					// The field is assigned before any other setup, so the self-reference below
					// finds it non-null and returns it instead of re-entering this block.
					_typeDescriptor = new TypeDescriptor(typeof(IDdsServiceInstanceProps));
					_typeDescriptor.XsdName = "IDdsServiceInstanceProps";
					_typeDescriptor.QualifiedName = "DdsServiceInstanceProps";
					_typeDescriptor.Description = "Common configuration properties for the DDS entities provided by or requested from a Service Instance using DDS as the underlying network binding.";
                    _typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reading TypeDescriptor here returns the partly built object assigned just
					// above, so the type is listed among its own realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading each helper property builds that helper's descriptor on first use,
					// so one read of this descriptor can trigger construction of the others.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsQosPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor _propertyDescriptor;
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "DomainId";
					_propertyDescriptor.XsdName = "DOMAIN-ID";
					_propertyDescriptor.QualifiedName = "DdsServiceInstanceProps.domainId";
					_propertyDescriptor.Description = "This attribute identifies the DDS Domain the Service Instance shall join.";
					// A lower bound of 0 and an upper bound of 1 make DomainId optional and
					// single-valued.
					_propertyDescriptor.LowerMultiplicity = 0;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
   }
}
