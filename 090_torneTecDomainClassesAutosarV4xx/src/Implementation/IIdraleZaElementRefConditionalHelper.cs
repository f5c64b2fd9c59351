/*
 * Builds and caches, on first read, the descriptor for IIdraleZaElementRefConditional. It wraps
 * one mandatory reference of the IIdraleZaElementObjectRef type and realizes IHasVariationPoint.
 * IIdsDesignHelper uses it as the element type of its Elements list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IIdraleZaElementRefConditional and its realized interfaces.
	/// </summary>
	public class IIdraleZaElementRefConditionalHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IIdraleZaElementRefConditional.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// The null test restricts construction to the first read; afterwards the cached
				// object is returned.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdraleZaElementRefConditional));
					_typeDescriptor.XsdName = "IIdraleZaElementRefConditional";
					_typeDescriptor.QualifiedName = "IdraleZaElementRefConditional";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is assigned already, so this yields the object under construction.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor idraleZaElementRefDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					idraleZaElementRefDescriptor.Name = "IdraleZaElementRef";
					// The schema name here does not derive from the property Name, unlike most
					// properties in these helpers.
					idraleZaElementRefDescriptor.XsdName = "IDS-COMMON-ELEMENT-REF";
					// The qualified name has no owner prefix before the dot; IdsDesign's Splitkey
					// path element.idraleZaElement ends in the same property.
					idraleZaElementRefDescriptor.QualifiedName = "IdraleZaElement";
					// Reading the object-reference helper may build it and, through it, the eleven
					// target descriptors it lists.
					idraleZaElementRefDescriptor.TypeDescriptors.Add(IIdraleZaElementObjectRefHelper.TypeDescriptor);
					idraleZaElementRefDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
					idraleZaElementRefDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					// Marking the reference as an identity contributor ties the wrapper's identity
					// to the element it points at.
					idraleZaElementRefDescriptor.IsIdentityContributor = new System.Nullable<bool>(true);
					idraleZaElementRefDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
