/*
 * Builds the cached descriptor for IFunctionalClusterInteractsWithPersistencyDeploymentMapping, a
 * mapping that adds six optional, single-valued properties. On the first read of TypeDescriptor
 * the field is created and named. Thirteen realized interfaces are then listed: itself, the
 * functional-cluster mapping descriptor, and the same eleven entries that descriptor already
 * lists. Three properties hold plain values and get no type descriptor. The other three are
 * references whose target type is read from another helper's getter.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IFunctionalClusterInteractsWithPersistencyDeploymentMappingHelper 
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field first matters twice here. The self-entry below reads it
					// back, and the functional-cluster mapping getter two lines later runs while
					// this object is already stored.
					_typeDescriptor = new TypeDescriptor(typeof(IFunctionalClusterInteractsWithPersistencyDeploymentMapping));
					_typeDescriptor.XsdName = "IFunctionalClusterInteractsWithPersistencyDeploymentMapping";
					_typeDescriptor.QualifiedName = "FunctionalClusterInteractsWithPersistencyDeploymentMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to define a mapping between any functional cluster modeled as a subclass of NonOsModuleInstantiation and a PersistencyDeployment.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); // Realized by itself
					// The functional-cluster mapping descriptor is listed, and then its own eleven
					// entries follow again. Every realized interface therefore appears directly in
					// this one list, without going through the other descriptor's list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					{
						// The blocks run in the order shown, alphabetical by Name:
						// ContractVersion, FunctionalClusterRef, MaxNumberOfFiles,
						// PersistencyAccess, PersistencyDeploymentRef, ProcessRef. Each block asks
						// PropertyDescriptors for a new entry and fills it in.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor td = _typeDescriptor.PropertyDescriptors.AddNew();
						td.Name = "ContractVersion";
						td.XsdName = "CONTRACT-VERSION";
						td.QualifiedName = "FunctionalClusterInteractsWithPersistencyDeploymentMapping.contractVersion";
						td.Description = "This attribute represents the contract version that is used to determine whether the Persistency configuration experienced structural changes and is also used for the check for data type compatibility.";
						// Unlike the reference properties below, no entry is added to
						// TypeDescriptors for ContractVersion. Its TypeDescriptors list stays
						// however AddNew created it.
						td.LowerMultiplicity = 0;
						td.UpperMultiplicity = 1;
						td.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor td = _typeDescriptor.PropertyDescriptors.AddNew();
						td.Name = "FunctionalClusterRef";
						td.XsdName = "FUNCTIONAL-CLUSTER-REF";
						td.QualifiedName = "FunctionalClusterInteractsWithPersistencyDeploymentMapping.functionalCluster";
						td.Description = "This reference identifies the client functional cluster that wants to use persistency.";
						// The target type is the descriptor returned by
						// INonOsModuleInstantiationObjectRefHelper at this moment. Like the other
						// REF properties, it gets exactly one target type.
						td.TypeDescriptors.Add(INonOsModuleInstantiationObjectRefHelper.TypeDescriptor);
						td.LowerMultiplicity = 0;
						td.UpperMultiplicity = 1;
						td.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor td = _typeDescriptor.PropertyDescriptors.AddNew();
						td.Name = "MaxNumberOfFiles";
						td.XsdName = "MAX-NUMBER-OF-FILES";
						td.QualifiedName = "FunctionalClusterInteractsWithPersistencyDeploymentMapping.maxNumberOfFiles";
						td.Description = "This attribute represents the definition of an upper bound for the handling of files at run-time in the context of the enclosing FunctionalClusterInteractsWithPersistencyDeploymentMapping.";
						// Like ContractVersion, MaxNumberOfFiles gets no type descriptor. Bounds
						// of 0 and 1 make the file limit optional and allow at most one value.
						td.LowerMultiplicity = 0;
						td.UpperMultiplicity = 1;
						td.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor td = _typeDescriptor.PropertyDescriptors.AddNew();
						td.Name = "PersistencyAccess";
						td.XsdName = "PERSISTENCY-ACCESS";
						td.QualifiedName = "FunctionalClusterInteractsWithPersistencyDeploymentMapping.persistencyAccess";
						td.Description = "This attribute represents the definition of the persistency access of all kinds of persisted data at run-time in the context of the enclosing FunctionalClusterInteractsWithPersistencyDeploymentMapping.";
						// PersistencyAccess is the third plain-value property, with no target type
						// and the same optional, single-valued bounds.
						td.LowerMultiplicity = 0;
						td.UpperMultiplicity = 1;
						td.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor td = _typeDescriptor.PropertyDescriptors.AddNew();
						td.Name = "PersistencyDeploymentRef";
						td.XsdName = "PERSISTENCY-DEPLOYMENT-REF";
						td.QualifiedName = "FunctionalClusterInteractsWithPersistencyDeploymentMapping.persistencyDeployment";
						td.Description = "This reference identifies the applicable PersistencyDeployment.";
						// PersistencyDeploymentRef and the ProcessRef block after it follow the
						// FunctionalClusterRef pattern: one target type descriptor, lower bound 0,
						// upper bound 1, status valid.
						td.TypeDescriptors.Add(IPersistencyDeploymentObjectRefHelper.TypeDescriptor);
						td.LowerMultiplicity = 0;
						td.UpperMultiplicity = 1;
						td.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor td = _typeDescriptor.PropertyDescriptors.AddNew();
						td.Name = "ProcessRef";
						td.XsdName = "PROCESS-REF";
						td.QualifiedName = "FunctionalClusterInteractsWithPersistencyDeploymentMapping.process";
						td.Description = "\"This reference identifies the applicable process.";
						td.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
						td.LowerMultiplicity = 0;
						td.UpperMultiplicity = 1;
						td.LifeCycleStatus = "valid";
					}
				}

				return _typeDescriptor;
			}
		}
	}
}
