/*
 * Lazily creates and caches the descriptor for the RPortPrototypeProps interface. It realizes
 * itself and the base object interface and declares one property, SearchIntention; later reads
 * return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Standard implementation for IRPortPrototypeProps.
	/// </summary>
	public class IRPortPrototypePropsHelper
	{
		/// <summary>
		/// Null until the first TypeDescriptor read, then holds the shared descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the self entry is added, so that nested read returns this
					// object instead of building another one.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRPortPrototypeProps));
					_typeDescriptor.XsdName = "IRPortPrototypeProps";
					_typeDescriptor.QualifiedName = "RPortPrototypeProps";
					_typeDescriptor.Description = "PortPrototypeProps for a RPort.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortPrototypePropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property 'searchIntention'
					IPropertyDescriptor property_search_intention = _typeDescriptor.PropertyDescriptors.AddNew();
					// No element type is added to this property's TypeDescriptors, unlike every
					// other property in these helpers.
					property_search_intention.Name = "SearchIntention";
					property_search_intention.XsdName = "SEARCH-INTENTION";
					property_search_intention.QualifiedName = "RPortPrototypeProps.searchIntention";
					property_search_intention.Description = "This attribute is used to specify the intention of the developer of the enclosing software-component in terms of whether the respective PortPrototype shall be use to search for a specific service instance or all instances of the given service. Please note that the value of this attribute does not create a binding contract. The actual search behavior is defined as part of the service instance manifest.";
					// Bounds 0 and 1 mean the attribute may be absent or appear once.
					property_search_intention.LowerMultiplicity = 0;
					property_search_intention.UpperMultiplicity = 1;
					property_search_intention.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
