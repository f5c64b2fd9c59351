namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Start of user code Usings
	// Start of user code PackageDependentUsings
	// End of user code

	/// <summary>
	/// This meta-class acts as a bucket for collecting ProcessToMachineMappings.
	/// </summary>
	public class IProcessToMachineMappingSetHelper
	{
		
		/// <summary>
		/// Create Type Descriptor for current type
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Lazily built, cached descriptor for the mapping set.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field must be set before the self-reference in the inheritance list, or
					// that lookup would enter this block again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IProcessToMachineMappingSet));
					_typeDescriptor.XsdName = @"IProcessToMachineMappingSet";
					_typeDescriptor.QualifiedName = @"ProcessToMachineMappingSet";
					_typeDescriptor.Description = @"This meta-class acts as a bucket for collecting ProcessToMachineMappings.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Start of user code to give additional information about your IProcessToMachineMappingSet
					// of this type.
					// End of user code
					

					// Add inheritance hierarchy 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessToMachineMappingSetHelper.TypeDescriptor);
					// Unlike a single mapping, the set is an uploadable and packageable element.
					// It can therefore stand on its own in a package, and it also supports
					// variation points, added last.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);


					#region Properties
					// Create property descriptor for ProcessToMachineMappings
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyProcessToMachineMappings = _typeDescriptor.PropertyDescriptors.AddNew();
					// The set owns the mappings, so the element type is the mapping descriptor
					// itself and not an object reference to it.
					propertyProcessToMachineMappings.Name = "ProcessToMachineMappings";
					propertyProcessToMachineMappings.XsdName = @"PROCESS-TO-MACHINE-MAPPINGS";
					propertyProcessToMachineMappings.QualifiedName = @"ProcessToMachineMappingSet.processToMachineMapping";
					propertyProcessToMachineMappings.Description = @"This represents the collection of ProcessToMachineMappings of the enclosing ProcessToMachineMappingSet.";
					// Start of user code to give additional information about your  IProcessToMachineMappingSet/ProcessToMachineMappings
					// of this type.
					// End of user code
					
					propertyProcessToMachineMappings.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessToMachineMappingHelper.TypeDescriptor);
					// The bounds 0..int.MaxValue mean a set may be empty or hold any number of
					// mappings.
					propertyProcessToMachineMappings.LowerMultiplicity = 0;
					propertyProcessToMachineMappings.UpperMultiplicity = int.MaxValue;
					propertyProcessToMachineMappings.LifeCycleStatus = @"valid";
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
