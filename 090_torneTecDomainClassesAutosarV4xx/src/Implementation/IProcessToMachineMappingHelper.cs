namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Start of user code Usings
	// Start of user code PackageDependentUsings
	// End of user code

	/// <summary>
	/// This meta-class has the ability to associate a Process with a Machine. This relation involves the definition of further properties, e.g.
	/// timeouts.
	/// </summary>
	public class IProcessToMachineMappingHelper
	{
		
		/// <summary>
		/// Create Type Descriptor for current type
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Same lazy, cached construction as the other helpers. The descriptor is built on first
		/// access and reused afterwards.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the inheritance list so that the self-reference just below
					// finds a non-null field and does not recurse again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IProcessToMachineMapping));
					_typeDescriptor.XsdName = @"IProcessToMachineMapping";
					_typeDescriptor.QualifiedName = @"ProcessToMachineMapping";
					_typeDescriptor.Description = @"This meta-class has the ability to associate a Process with a Machine. This relation involves the definition of further properties, e.g. timeouts.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Start of user code to give additional information about your IProcessToMachineMapping
					// of this type.
					// End of user code
					

					// Add inheritance hierarchy 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessToMachineMappingHelper.TypeDescriptor);
					// The mapping derives only from the identifiable chain. It is not a
					// packageable element, so it is expected to live inside an owner such as the
					// mapping set.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


					#region Properties
					// Create property descriptor for DesignRef
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDesignRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDesignRef.Name = "DesignRef";
					propertyDesignRef.XsdName = @"DESIGN-REF";
					propertyDesignRef.QualifiedName = @"ProcessToMachineMapping.design";
					propertyDesignRef.Description = @"This reference represents the identification of the design-time representation for the ProcessToMachineMapping that owns the reference.";
					// Start of user code to give additional information about your  IProcessToMachineMapping/DesignRef
					// of this type.
					// End of user code
					
					propertyDesignRef.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessDesignToMachineDesignMappingObjectRefHelper.TypeDescriptor);
					// Each reference in this mapping uses a lower bound of 0 and an upper bound of
					// 1. Every one of them is optional and may occur at most once.
					propertyDesignRef.LowerMultiplicity = 0;
					propertyDesignRef.UpperMultiplicity = 1;
					propertyDesignRef.LifeCycleStatus = @"valid";
					
					// Create property descriptor for MachineRef
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyMachineRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyMachineRef.Name = "MachineRef";
					propertyMachineRef.XsdName = @"MACHINE-REF";
					propertyMachineRef.QualifiedName = @"ProcessToMachineMapping.machine";
					propertyMachineRef.Description = @"This reference identifies the Machine in the context of the ProcessToMachineMapping.";
					// Start of user code to give additional information about your  IProcessToMachineMapping/MachineRef
					// of this type.
					// End of user code
					
					propertyMachineRef.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineObjectRefHelper.TypeDescriptor);
					// MachineRef is declared optional here even though the description names it as
					// the machine the mapping targets. Tools must not rely on the schema to
					// require it.
					propertyMachineRef.LowerMultiplicity = 0;
					propertyMachineRef.UpperMultiplicity = 1;
					propertyMachineRef.LifeCycleStatus = @"valid";
					
					// Create property descriptor for NonOsModuleInstantiationRef
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyNonOsModuleInstantiationRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyNonOsModuleInstantiationRef.Name = "NonOsModuleInstantiationRef";
					propertyNonOsModuleInstantiationRef.XsdName = @"NON-OS-MODULE-INSTANTIATION-REF";
					propertyNonOsModuleInstantiationRef.QualifiedName = @"ProcessToMachineMapping.nonOsModuleInstantiation";
					propertyNonOsModuleInstantiationRef.Description = @"This supports the optional case that the process represents a platform module.";
					// Start of user code to give additional information about your  IProcessToMachineMapping/NonOsModuleInstantiationRef
					// of this type.
					// End of user code
					
					propertyNonOsModuleInstantiationRef.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.INonOsModuleInstantiationObjectRefHelper.TypeDescriptor);
					// This reference is set only when the mapped process represents a platform
					// module. Otherwise it stays empty.
					propertyNonOsModuleInstantiationRef.LowerMultiplicity = 0;
					propertyNonOsModuleInstantiationRef.UpperMultiplicity = 1;
					propertyNonOsModuleInstantiationRef.LifeCycleStatus = @"valid";
					
					// Create property descriptor for PersistencyCentralStorageUri
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyPersistencyCentralStorageUri = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyPersistencyCentralStorageUri.Name = "PersistencyCentralStorageUri";
					propertyPersistencyCentralStorageUri.XsdName = @"PERSISTENCY-CENTRAL-STORAGE-URI";
					propertyPersistencyCentralStorageUri.QualifiedName = @"ProcessToMachineMapping.persistencyCentralStorageURI";
					propertyPersistencyCentralStorageUri.Description = @"This attribute identifies a central place for the mapped Process to store the list of available storages and version information.";
					// Start of user code to give additional information about your  IProcessToMachineMapping/PersistencyCentralStorageUri
					// of this type.
					// End of user code
					

					propertyPersistencyCentralStorageUri.LowerMultiplicity = 0;
					propertyPersistencyCentralStorageUri.UpperMultiplicity = 1;
					propertyPersistencyCentralStorageUri.LifeCycleStatus = @"valid";
					
					// Create property descriptor for ProcessRef
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyProcessRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyProcessRef.Name = "ProcessRef";
					propertyProcessRef.XsdName = @"PROCESS-REF";
					propertyProcessRef.QualifiedName = @"ProcessToMachineMapping.process";
					propertyProcessRef.Description = @"This reference identifies the Process in the context of the ProcessToMachineMapping.";
					// Start of user code to give additional information about your  IProcessToMachineMapping/ProcessRef
					// of this type.
					// End of user code
					
					propertyProcessRef.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessObjectRefHelper.TypeDescriptor);
					// ProcessRef is optional in the metadata as well, with bounds 0..1, like
					// MachineRef.
					propertyProcessRef.LowerMultiplicity = 0;
					propertyProcessRef.UpperMultiplicity = 1;
					propertyProcessRef.LifeCycleStatus = @"valid";
					
					// Create property descriptor for ShallNotRunOnRefs
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyShallNotRunOnRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyShallNotRunOnRefs.Name = "ShallNotRunOnRefs";
					propertyShallNotRunOnRefs.XsdName = @"SHALL-NOT-RUN-ON-REFS";
					propertyShallNotRunOnRefs.QualifiedName = @"ProcessToMachineMapping.shallNotRunOn";
					propertyShallNotRunOnRefs.Description = @"This reference indicates a collection of cores onto which the mapped process shall not be executing.";
					// Start of user code to give additional information about your  IProcessToMachineMapping/ShallNotRunOnRefs
					// of this type.
					// End of user code
					
					propertyShallNotRunOnRefs.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessorCoreObjectRefHelper.TypeDescriptor);
					// The bounds 0..int.MaxValue permit any number of excluded cores, including
					// none. The targets are referenced through core references, not owned cores.
					propertyShallNotRunOnRefs.LowerMultiplicity = 0;
					propertyShallNotRunOnRefs.UpperMultiplicity = int.MaxValue;
					propertyShallNotRunOnRefs.LifeCycleStatus = @"valid";
					
					// Create property descriptor for ShallRunOnRefs
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyShallRunOnRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyShallRunOnRefs.Name = "ShallRunOnRefs";
					propertyShallRunOnRefs.XsdName = @"SHALL-RUN-ON-REFS";
					propertyShallRunOnRefs.QualifiedName = @"ProcessToMachineMapping.shallRunOn";
					propertyShallRunOnRefs.Description = @"This reference indicates a collection of cores onto which the mapped process shall be executing.";
					// Start of user code to give additional information about your  IProcessToMachineMapping/ShallRunOnRefs
					// of this type.
					// End of user code
					
					propertyShallRunOnRefs.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessorCoreObjectRefHelper.TypeDescriptor);
					// Same bounds and target type as ShallNotRunOnRefs. The two lists are separate
					// properties, and nothing here checks whether they overlap.
					propertyShallRunOnRefs.LowerMultiplicity = 0;
					propertyShallRunOnRefs.UpperMultiplicity = int.MaxValue;
					propertyShallRunOnRefs.LifeCycleStatus = @"valid";
					#endregion

					// Start of user code to add your own meta informations 
					// of TypeDescriptor
					// End of user code

				}
				return _typeDescriptor;
			}
		}
	} // End of class
} // End of namespace
