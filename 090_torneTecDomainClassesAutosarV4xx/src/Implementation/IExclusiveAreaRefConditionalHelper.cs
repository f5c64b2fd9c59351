/*
 * Builds and caches, on first use, the descriptor for IExclusiveAreaRefConditional, which wraps
 * one exclusive-area reference and lists IHasVariationPoint among its realized interfaces. The
 * executable-entity descriptor uses it as the element type of its CanEnters and RunsInsides
 * properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	/// This is a helper class for torneTec.DomainClasses.Autosar.V4xx.IExclusiveAreaRefConditional. Use the TypeDescriptor 
	/// property to access meta information for this type.
	///</summary>
	public class IExclusiveAreaRefConditionalHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field first lets the self-entry among the realized interfaces
					// return this same object.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IExclusiveAreaRefConditional));
					_typeDescriptor.XsdName = "IExclusiveAreaRefConditional";
					_typeDescriptor.QualifiedName = "ExclusiveAreaRefConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop0 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop0.Name = "ExclusiveAreaRef";
					m_prop0.XsdName = "EXCLUSIVE-AREA-REF";
					// This QualifiedName is the bare "ExclusiveArea", without the Class.member
					// form the other properties use.
					m_prop0.QualifiedName = "ExclusiveArea";
					m_prop0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaObjectRefHelper.TypeDescriptor);
					m_prop0.LowerMultiplicity = 1;
					m_prop0.UpperMultiplicity = 1;
					// The single required reference is marked IsIdentityContributor; it is the
					// only property in these descriptors with that flag.
					m_prop0.IsIdentityContributor = true;
					m_prop0.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

	}

}
