/*
 * Builds and caches the descriptor of the conditional wrapper around a storage-condition
 * reference. It has three realized entries, starting with itself. Its one required reference
 * property is marked as an identity contributor and is typed by the storage-condition reference
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticStorageConditionRefConditionalHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor is null))
				{
					// The field is set before the realized list is filled, so the list's
					// self-entry returns this descriptor rather than re-entering the build.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageConditionRefConditional));
					_typeDescriptor.XsdName = "IDiagnosticStorageConditionRefConditional";
					_typeDescriptor.QualifiedName = "DiagnosticStorageConditionRefConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticStorageConditionRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The variation-point entry comes last, matching the description's note about
					// variation.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "DiagnosticStorageConditionRef";
					p.XsdName = "DIAGNOSTIC-STORAGE-CONDITION-REF";
					// The qualified name here is the bare target class name. The other properties
					// in these helpers use the "Class.member" form.
					p.QualifiedName = "DiagnosticStorageCondition";
					p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticStorageConditionObjectRefHelper.TypeDescriptor);
					p.LowerMultiplicity = 1;
					p.UpperMultiplicity = 1;
					// Among the properties declared in these helpers, only this one sets
					// IsIdentityContributor, and it is also the only property on this descriptor.
					p.IsIdentityContributor = true;
					p.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
