namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Start of user code Usings
	// Start of user code PackageDependentUsings
	// End of user code

	/// <summary>
	/// This meta-class represents the ability to describe the existence and configuration of a provided service instance in an abstract
	/// way.
	/// </summary>
	public class IProvidedApServiceInstanceHelper
	{
		
		/// <summary>
		/// Create Type Descriptor for current type
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Lazily built, cached descriptor for the abstract provided service instance.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the inheritance list so that the self-reference there
					// returns this object.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IProvidedApServiceInstance));
					_typeDescriptor.XsdName = @"IProvidedApServiceInstance";
					_typeDescriptor.QualifiedName = @"ProvidedApServiceInstance";
					_typeDescriptor.Description = @"This meta-class represents the ability to describe the existence and configuration of a provided service instance in an abstract way.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Start of user code to give additional information about your IProvidedApServiceInstance
					// of this type.
					// End of user code
					

					// Add inheritance hierarchy 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProvidedApServiceInstanceHelper.TypeDescriptor);
					// The chain runs through the adaptive platform service instance and the
					// uploadable design element, and it includes variation point support.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAdaptivePlatformServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// This type declares no properties of its own. Everything it has comes from
					// the realized interfaces listed above.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

					// Start of user code to add your own meta informations 
					// of TypeDescriptor
					// End of user code

				}
				return _typeDescriptor;
			}
		}
	} // End of class
} // End of namespace
