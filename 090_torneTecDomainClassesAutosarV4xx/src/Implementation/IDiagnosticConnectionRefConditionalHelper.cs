/*
 * Lazily builds and caches the descriptor for the variation-aware wrapper around a
 * DiagnosticConnection reference. It realizes the variation-point interface and carries one
 * required reference property, typed by the object-reference descriptor from
 * IDiagnosticConnectionObjectRefHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IDiagnosticConnectionRefConditionalHelper
	{
		static ITypeDescriptor _typeDescriptor;	

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor is null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticConnectionRefConditional));
					_typeDescriptor.XsdName = "IDiagnosticConnectionRefConditional";
					_typeDescriptor.QualifiedName = "DiagnosticConnectionRefConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Resolves to the instance assigned above, since the null check no longer
					// passes.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConnectionRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor _DiagnosticConnectionRef = _typeDescriptor.PropertyDescriptors.AddNew();
					_DiagnosticConnectionRef.Name = "DiagnosticConnectionRef";
					_DiagnosticConnectionRef.XsdName = "DIAGNOSTIC-CONNECTION-REF";
					// The qualified name here is the target class name alone, not the dotted
					// owner.property form used in the connection descriptor.
					_DiagnosticConnectionRef.QualifiedName = "DiagnosticConnection";
					_DiagnosticConnectionRef.TypeDescriptors.Add(IDiagnosticConnectionObjectRefHelper.TypeDescriptor);
					_DiagnosticConnectionRef.LowerMultiplicity = 1;
					_DiagnosticConnectionRef.UpperMultiplicity = 1;
					// The property is flagged as an identity contributor, and its 1..1 range means
					// every conditional entry carries exactly one connection reference for that
					// role.
					_DiagnosticConnectionRef.IsIdentityContributor = true;
					_DiagnosticConnectionRef.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
