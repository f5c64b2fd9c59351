/*
 * Lazily creates and caches the metadata for ISdgElementWithGid, an identifiable interface
 * carrying one optional Gid property. It realizes itself, the identifiable and referrable
 * descriptors and the base object descriptor. The two foreign-reference helpers list it among
 * their own realized interfaces.
 */
#pragma warning disable 108, 162
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses;

	public class ISdgElementWithGidHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if( _typeDescriptor == null )
				{
					// The field must be set before the lists are filled; otherwise the self-entry
					// on the first realized line would call this getter again and recurse without
					// end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISdgElementWithGid));
					_typeDescriptor.XsdName = "ISdgElementWithGid";
					_typeDescriptor.QualifiedName = "SdgElementWithGid";
					_typeDescriptor.Description = "A special data group element with gid is an abstract element that shall have a name (gid, \"Generic Identifier\").";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgElementWithGidHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
						{
							torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							// This block adds no type descriptors for Gid, unlike the properties
							// whose values are other model objects.
							propertyDescriptor.Name = "Gid";
							propertyDescriptor.XsdName = "GID";
							propertyDescriptor.QualifiedName = "SdgElementWithGid.gid";
							propertyDescriptor.Description = "Specifies the name that identifies the element.";
							// Multiplicity 0..1 makes Gid optional here, while the Sdg descriptor
							// declares its own Gid as required.
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = 1;
							propertyDescriptor.LifeCycleStatus = "valid";
						}
				}
				return _typeDescriptor;
			}
		}
	}
} 
