namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Start of user code Usings
	// Start of user code PackageDependentUsings
	// End of user code

	/// <summary>
	/// Interface for object reference.
	/// Valid target types are:
	///  DdsProvidedServiceInstance
	///  ProvidedSomeipServiceInstance
	///  ProvidedUserDefinedServiceInstance
	/// </summary>
	public class IProvidedApServiceInstanceObjectRefHelper
	{
		
		/// <summary>
		/// Create Type Descriptor for current type
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Lazily built, cached descriptor for the reference type that points at provided service
		/// instances.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first, for the same reason as in the other helpers: the self-entry
					// below must see a non-null field.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IProvidedApServiceInstanceObjectRef));
					_typeDescriptor.XsdName = @"IProvidedApServiceInstanceObjectRef";
					_typeDescriptor.QualifiedName = @"ProvidedApServiceInstanceRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DdsProvidedServiceInstance     ProvidedSomeipServiceInstance     ProvidedUserDefinedServiceInstance";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Start of user code to give additional information about your IProvidedApServiceInstanceObjectRef
					// of this type.
					// End of user code
					

					// Add inheritance hierarchy 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProvidedApServiceInstanceObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					// IRefHelper is resolved without a namespace prefix, unlike the other helpers
					// in this list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


					#region Properties
					// Create property descriptor for Dest
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDest = _typeDescriptor.PropertyDescriptors.AddNew();
					// Dest is the only property of the reference. No qualified name is set for it.
					propertyDest.Name = "Dest";
					propertyDest.XsdName = @"DEST";
					propertyDest.Description = @"Attribute DEST.";
					// Start of user code to give additional information about your  IProvidedApServiceInstanceObjectRef/Dest
					// of this type.
					// End of user code
					
					propertyDest.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDdsProvidedServiceInstanceHelper.TypeDescriptor);
					propertyDest.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProvidedSomeipServiceInstanceHelper.TypeDescriptor);
					propertyDest.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProvidedUserDefinedServiceInstanceHelper.TypeDescriptor);
					// The bounds are exactly 1..1, so every reference of this kind must name one
					// destination.
					propertyDest.LowerMultiplicity = 1;
					propertyDest.UpperMultiplicity = 1;
					propertyDest.LifeCycleStatus = @"valid";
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
