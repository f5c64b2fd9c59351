/*
 * Builds the shared descriptor of the storage-condition-needs interface on first read and returns
 * it on every later read. The descriptor carries the names, the description, the status, a list of
 * realized-interface descriptors and one optional InitialStatus property. Filling that list reads
 * the TypeDescriptor getter of each helper it names, so the first read here also builds any of
 * those descriptors that no earlier access has built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticStorageConditionNeedsHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// A null field means the descriptor has not been built yet. Nothing here resets
				// the field, so the block below runs once. If a step inside it throws, the field
				// already holds the partly filled descriptor, and later reads return it as it
				// stands.
				if ((_typeDescriptor is null))
				{
					// The field must be set before the list below is filled. The first entry reads
					// this same getter, and because the field is already non-null, that read
					// returns the descriptor being built instead of entering this block again
					// without end.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageConditionNeeds));
					_typeDescriptor.XsdName = "IDiagnosticStorageConditionNeeds";
					_typeDescriptor.QualifiedName = "DiagnosticStorageConditionNeeds";
					_typeDescriptor.Description = "This meta-class represents the needs of a software-component to provide the capability to set a storage condition.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor's own entry goes first, and the other entries follow in the
					// order written.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticStorageConditionNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCapabilityElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// AddNew hands back the new property descriptor, which is then filled in
					// through the local p.
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "InitialStatus";
					p.XsdName = "INITIAL-STATUS";
					p.QualifiedName = "DiagnosticStorageConditionNeeds.initialStatus";
					p.Description = "Defines the initial status for enable or disable of storage of a diagnostic event.";
					// With a lower bound of 0 and an upper bound of 1, InitialStatus may be absent
					// or given once.
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
