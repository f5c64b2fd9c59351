namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Start of user code Usings
	// Start of user code PackageDependentUsings
	// End of user code

	/// <summary>
	/// This represents a processor for the execution of an AUTOSAR adaptive platform
	/// </summary>
	public class IProcessorHelper
	{
		
		/// <summary>
		/// Create Type Descriptor for current type
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built once on first read and cached in the static field, so every caller sees the same
		/// descriptor instance. Other descriptors hold this instance, so changes to it show up
		/// everywhere it is referenced.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read builds the descriptor. Later reads skip this block and
				// return the cached object as it stands.
				if (_typeDescriptor == null)
				{
					// The field must be assigned before the inheritance list below reads
					// TypeDescriptor. That read then returns this half-built object instead of
					// re-entering this block without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IProcessor));
					// XsdName keeps the interface-style name, while QualifiedName below holds the
					// plain meta-class name used in the exchange format.
					_typeDescriptor.XsdName = @"IProcessor";
					_typeDescriptor.QualifiedName = @"Processor";
					_typeDescriptor.Description = @"This represents a processor for the execution of an AUTOSAR adaptive platform";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Start of user code to give additional information about your IProcessor
					// of this type.
					// End of user code
					

					// Add inheritance hierarchy 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessorHelper.TypeDescriptor);
					// The descriptor lists itself first, followed by its bases from the nearest to
					// the root. Tools that walk this list therefore see the type itself among its
					// realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


					#region Properties
					// Create property descriptor for Cores
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyCores = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyCores.Name = "Cores";
					propertyCores.XsdName = @"CORES";
					// The qualified name uses the singular role name. The collection property is
					// named in the plural.
					propertyCores.QualifiedName = @"Processor.core";
					propertyCores.Description = @"This represents the collection of cores owned by the enclosing processor.";
					// Start of user code to give additional information about your  IProcessor/Cores
					// of this type.
					// End of user code
					
					propertyCores.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessorCoreHelper.TypeDescriptor);
					// Zero through int.MaxValue means a processor may own no cores or any number
					// of them; int.MaxValue stands for an unbounded upper bound.
					propertyCores.LowerMultiplicity = 0;
					propertyCores.UpperMultiplicity = int.MaxValue;
					propertyCores.LifeCycleStatus = @"valid";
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
