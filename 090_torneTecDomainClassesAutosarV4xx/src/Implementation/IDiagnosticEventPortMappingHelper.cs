/*
 * Builds, on first request, one shared metadata descriptor for the DiagnosticEventPortMapping
 * interface and returns that same instance on every later request. The descriptor records the
 * schema name, qualified name, description and lifecycle status. It then lists the descriptors of
 * the interfaces it realizes and seven reference properties, each optional and taking at most one
 * value. The interface list is filled by reading other helpers' TypeDescriptor properties, so
 * building this descriptor can trigger their construction in turn.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using Foundation;
	using Foundation.Implementation;
	using DomainClasses;

	/// <summary>
	/// AUTOSAR element <b>IDiagnosticEventPortMapping</b>.<br/>
	/// Defines to which SWC service ports the DiagnosticEvent is mapped.
	/// </summary>
	public class IDiagnosticEventPortMappingHelper
	{
		/// <summary>
		/// Cached descriptor: null until the first read of TypeDescriptor, after which it holds the
		/// single instance that every caller gets.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>typeDescriptor for the IDiagnosticEventPortMapping</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				// Only a read that finds the field still null runs the build below; later reads go
				// straight to the return.
				if ( _typeDescriptor == null )
				{
					// The field is assigned before anything is filled in. The self-reference added
					// below, and any helper that reads this property back while its own descriptor
					// is being built, then gets this partly built instance instead of starting the
					// build again without end.
					_typeDescriptor = new TypeDescriptor( typeof(IDiagnosticEventPortMapping));
					_typeDescriptor.XsdName = "IDiagnosticEventPortMapping";
					_typeDescriptor.QualifiedName = "DiagnosticEventPortMapping";
					_typeDescriptor.Description = "Defines to which SWC service ports the DiagnosticEvent is mapped.";
					_typeDescriptor.IsInterface = true; /* False by default */
					_typeDescriptor.LifeCycleStatus = "valid";
					/*MetaInformationEnd:IDiagnosticEventPortMapping*/

					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticEventPortMappingHelper.TypeDescriptor );
					// After the entry for the descriptor itself, the remaining realized interfaces
					// are added in this fixed order, each taken from that helper's own lazily
					// built descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticSwMappingHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticMappingHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticCommonElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
					// The same variable serves all seven properties: each AddNew call supplies a
					// fresh property descriptor, and the lines up to the next AddNew fill it in.
					IPropertyDescriptor propertyDescriptor;
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "BswServiceDependencyRef";
					propertyDescriptor.XsdName = "BSW-SERVICE-DEPENDENCY-REF";
					propertyDescriptor.QualifiedName = "DiagnosticEventPortMapping.bswServiceDependency";
					propertyDescriptor.Description = "Reference to a BswServiceDependency that links ServiceNeeds to BswModuleEntries.";
					propertyDescriptor.TypeDescriptors.Add( IBswServiceDependencyIdentObjectRefHelper.TypeDescriptor );
					// A lower bound of 0 with an upper bound of 1 makes the reference optional
					// with at most one target; every property of this type uses this 0..1 range.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					/*MetaInformationEnd:IDiagnosticEventPortMapping.IBswServiceDependencyIdentObjectRefHelper*/
					propertyDescriptor.LifeCycleStatus = "valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "DiagnosticEventRef";
					propertyDescriptor.XsdName = "DIAGNOSTIC-EVENT-REF";
					propertyDescriptor.QualifiedName = "DiagnosticEventPortMapping.diagnosticEvent";
					propertyDescriptor.Description = "Reference to the DiagnosticEvent that is assigned to SWC service ports.";
					propertyDescriptor.TypeDescriptors.Add( IDiagnosticEventObjectRefHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					/*MetaInformationEnd:IDiagnosticEventPortMapping.IDiagnosticEventObjectRefHelper*/
					propertyDescriptor.LifeCycleStatus = "valid";

					// The process reference lets the mapping differ per Process, so this is the
					// one property here that is also given split settings.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ProcessRef";
					propertyDescriptor.XsdName = "PROCESS-REF";
					propertyDescriptor.QualifiedName = "DiagnosticEventPortMapping.process";
					propertyDescriptor.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";
					propertyDescriptor.TypeDescriptors.Add( IProcessDesignObjectRefHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					// Only this property is marked splitable, and its split key is set to process
					// just after this line.
					propertyDescriptor.IsSplitable = true; /* False by default */
					/*MetaInformationEnd:IDiagnosticEventPortMapping.IProcessDesignObjectRefHelper*/
					propertyDescriptor.Splitkey = "process";
					propertyDescriptor.LifeCycleStatus = "valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "RPortPrototypeInExecutableIref";
					propertyDescriptor.XsdName = "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
					propertyDescriptor.QualifiedName = "DiagnosticEventPortMapping.rPortPrototypeInExecutable";
					propertyDescriptor.Description = "This aggregation allows for the usage of the DiagnosticEventPortMapping on the AUTOSAR adaptive platform.";
					propertyDescriptor.TypeDescriptors.Add( IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					/*MetaInformationEnd:IDiagnosticEventPortMapping.IRPortPrototypeInExecutableInstanceRefHelper*/
					propertyDescriptor.LifeCycleStatus = "valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "SwcFlatServiceDependencyRef";
					propertyDescriptor.XsdName = "SWC-FLAT-SERVICE-DEPENDENCY-REF";
					propertyDescriptor.QualifiedName = "DiagnosticEventPortMapping.swcFlatServiceDependency";
					propertyDescriptor.Description = "Reference to a SwcServiceDependencyType that links ServiceNeeds to SWC service ports.";
					propertyDescriptor.TypeDescriptors.Add( ISwcServiceDependencyObjectRefHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					/*MetaInformationEnd:IDiagnosticEventPortMapping.ISwcServiceDependencyObjectRefHelper*/
					propertyDescriptor.LifeCycleStatus = "valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "SwcServiceDependencyInSystemIref";
					propertyDescriptor.XsdName = "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF";
					propertyDescriptor.QualifiedName = "DiagnosticEventPortMapping.swcServiceDependencyInSystem";
					propertyDescriptor.Description = "Instance reference to a SwcServiceDependency that links ServiceNeeds to SWC service ports.";
					propertyDescriptor.TypeDescriptors.Add( ISwcServiceDependencyInSystemInstanceRefHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					/*MetaInformationEnd:IDiagnosticEventPortMapping.ISwcServiceDependencyInSystemInstanceRefHelper*/
					propertyDescriptor.LifeCycleStatus = "valid";

					// This instance reference is still registered alongside the others, but it is
					// the only property here whose lifecycle status is removed rather than valid,
					// matching the note at the end of its description.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "SwcServiceDependencyIref";
					propertyDescriptor.XsdName = "SWC-SERVICE-DEPENDENCY-IREF";
					propertyDescriptor.QualifiedName = "DiagnosticEventPortMapping.swcServiceDependency";
					propertyDescriptor.Description = "Instance reference to a SwcServiceDependency that links ServiceNeeds to SWC service ports. [LifeCycleStatus = REMOVED!!!]";
					propertyDescriptor.TypeDescriptors.Add( ISwcServiceDependencyInCompositionInstanceRefHelper.TypeDescriptor );
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					/*MetaInformationEnd:IDiagnosticEventPortMapping.ISwcServiceDependencyInCompositionInstanceRefHelper*/
					propertyDescriptor.LifeCycleStatus = "removed";
				}
				// Returns the cached instance, whether it was built on this read or on an earlier
				// one.
				return _typeDescriptor;
			}
		}
	}
}
