/*
 * Lazily creates and caches the descriptor for IPersistencyInterfaceElement: names, description,
 * the identifiable, referrable and object interface descriptors it realizes along with itself, and
 * a single property. Unlike the interface-level helpers, it realizes no port-interface or
 * packageable descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public class IPersistencyInterfaceElementHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The ordering rule matches the other helpers: the field must be set before
					// the Add(TypeDescriptor) below. Otherwise that self-reference would enter
					// this block again instead of returning the instance under construction.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyInterfaceElement));
					_typeDescriptor.XsdName = "IPersistencyInterfaceElement";
					_typeDescriptor.QualifiedName = "PersistencyInterfaceElement";
					_typeDescriptor.Description = "This meta-class provides the abstract ability to define an element of a PortInterface for the support of persistency use cases.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realizing interface types
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Realizing properties
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// UpdateStrategy is optional and single-valued (0..1). PersistencyInterface
					// also uses the XSD name UPDATE-STRATEGY, and the two are told apart only by
					// their qualified names.
					propertyDescriptor.Name = "UpdateStrategy";
					propertyDescriptor.XsdName = "UPDATE-STRATEGY";
					propertyDescriptor.QualifiedName = "PersistencyInterfaceElement.updateStrategy";
					propertyDescriptor.Description = "This attribute can be used to specify the update strategy of the respective PersistencyInterfaceElement.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
