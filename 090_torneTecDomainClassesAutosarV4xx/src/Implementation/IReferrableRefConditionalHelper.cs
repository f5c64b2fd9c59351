/*
 * Builds and caches, on first read, the descriptor for IReferrableRefConditional. It has one
 * mandatory, identity-contributing reference property, typed by IReferrableObjectRefHelper.
 * Besides itself and the Foundation object interface, it realizes two choice-item interfaces and
 * IHasVariationPoint.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IReferrableRefConditional and its realized interfaces.
	/// </summary>
	public class IReferrableRefConditionalHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IReferrableRefConditional.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// Construction happens only while the cached field is null.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IReferrableRefConditional));
					_typeDescriptor.XsdName = "IReferrableRefConditional";
					_typeDescriptor.QualifiedName = "ReferrableRefConditional";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set here, so reading the getter returns the new object
					// instead of recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The two choice-item descriptors are distinct helpers, and both are added.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISdg_ChoiceItemHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgContents_ChoiceItemHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ReferrableRef";
					propertyDescriptor.XsdName = "REFERRABLE-REF";
					// The qualified name has no owner prefix, much as in the IdraleZa conditional
					// helper.
					propertyDescriptor.QualifiedName = "Referrable";
					propertyDescriptor.TypeDescriptors.Add(IReferrableObjectRefHelper.TypeDescriptor);
					// Bounds 1..1 require exactly one referenced object.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					// A plain true and plain integers assign the same way the explicit Nullable
					// values do in other helpers, through implicit conversion.
					propertyDescriptor.IsIdentityContributor = true;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
