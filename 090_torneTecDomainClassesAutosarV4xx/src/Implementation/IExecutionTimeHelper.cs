/*
 * Creates, on first access, the descriptor for the IExecutionTime interface and keeps it in a
 * static field for every later caller. It fills in the names, description and status, and lists
 * the realized interface descriptors gathered from the ancestor helpers. It then adds seven
 * property descriptors. Reference properties point at ObjectRef helper descriptors. The hardware
 * configuration, memory section locations and software context point at the element helpers
 * themselves. Two of the properties are unbounded lists.
 */
#region Usings

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IExecutionTimeHelper
	{
		/// <summary>
		/// Holds nothing until the first read, then the one descriptor this class returns from then
		/// on.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The build runs only while the field is null; afterwards every read skips
				// straight to the return.
				if (_typeDescriptor == null)
				{
				   // The field is set first, so nested reads of TypeDescriptor during the build
				   // see this object instead of null.
				   _typeDescriptor = new TypeDescriptor(typeof(IExecutionTime));
				   _typeDescriptor.XsdName = "IExecutionTime";
				   _typeDescriptor.QualifiedName = "ExecutionTime";
				   _typeDescriptor.Description = "Base class for several means how to describe the ExecutionTime of software. The required context information is provided through this class.";
				   _typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Through the already-assigned field this yields the descriptor being built,
					// making it the first entry of its own realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Unlike the two constraint helpers, this chain starts at IIdentifiable,
					// without ITimingConstraint or ITraceable. Each listed helper builds its own
					// descriptor on first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// An optional reference, typed by the exclusive-area ObjectRef helper, with
					// the usual 0..1 bounds.
					IPropertyDescriptor PropertyDescriptor_ExclusiveArea = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_ExclusiveArea.Name = "ExclusiveAreaRef";
					PropertyDescriptor_ExclusiveArea.XsdName = "EXCLUSIVE-AREA-REF";
					PropertyDescriptor_ExclusiveArea.QualifiedName = "ExecutionTime.exclusiveArea";
					PropertyDescriptor_ExclusiveArea.Description = "Reference to the ExclusiveArea this execution time is provided for.";
					PropertyDescriptor_ExclusiveArea.TypeDescriptors.Add(IExclusiveAreaObjectRefHelper.TypeDescriptor);
					PropertyDescriptor_ExclusiveArea.LowerMultiplicity = 0;
					PropertyDescriptor_ExclusiveArea.UpperMultiplicity = 1;
					PropertyDescriptor_ExclusiveArea.LifeCycleStatus = "valid";
					IPropertyDescriptor PropertyDescriptor_ExecutableEntity = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_ExecutableEntity.Name = "ExecutableEntityRef";
					PropertyDescriptor_ExecutableEntity.XsdName = "EXECUTABLE-ENTITY-REF";
					PropertyDescriptor_ExecutableEntity.QualifiedName = "ExecutionTime.executableEntity";
					PropertyDescriptor_ExecutableEntity.Description = "The executable entity for which this execution time is described.";
					PropertyDescriptor_ExecutableEntity.TypeDescriptors.Add(IExecutableEntityObjectRefHelper.TypeDescriptor);
					PropertyDescriptor_ExecutableEntity.LowerMultiplicity = 0;
					PropertyDescriptor_ExecutableEntity.UpperMultiplicity = 1;
					PropertyDescriptor_ExecutableEntity.LifeCycleStatus = "valid";
					// This property takes IHardwareConfigurationHelper's descriptor, not an
					// ObjectRef helper's. So do MemorySectionLocations and SoftwareContext. Their
					// Names carry no "Ref" suffix, unlike ExclusiveAreaRef, ExecutableEntityRef
					// and HwElementRef.
					IPropertyDescriptor PropertyDescriptor_HardwareConfiguration = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_HardwareConfiguration.Name = "HardwareConfiguration";
					PropertyDescriptor_HardwareConfiguration.XsdName = "HARDWARE-CONFIGURATION";
					PropertyDescriptor_HardwareConfiguration.QualifiedName = "ExecutionTime.hardwareConfiguration";
					PropertyDescriptor_HardwareConfiguration.Description = "Provides information on the HardwareConfiguration used to specify this ExecutionTime.";
					PropertyDescriptor_HardwareConfiguration.TypeDescriptors.Add(IHardwareConfigurationHelper.TypeDescriptor);
					PropertyDescriptor_HardwareConfiguration.LowerMultiplicity = 0;
					PropertyDescriptor_HardwareConfiguration.UpperMultiplicity = 1;
					PropertyDescriptor_HardwareConfiguration.LifeCycleStatus = "valid";
					IPropertyDescriptor PropertyDescriptor_HWElement = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_HWElement.Name = "HwElementRef";
					PropertyDescriptor_HWElement.XsdName = "HW-ELEMENT-REF";
					PropertyDescriptor_HWElement.QualifiedName = "ExecutionTime.hwElement";
					PropertyDescriptor_HWElement.Description = "The hardware element (e.g. type of ECU) for which the execution time is specified.";
					PropertyDescriptor_HWElement.TypeDescriptors.Add(IHwElementObjectRefHelper.TypeDescriptor);
					PropertyDescriptor_HWElement.LowerMultiplicity = 0;
					PropertyDescriptor_HWElement.UpperMultiplicity = 1;
					PropertyDescriptor_HWElement.LifeCycleStatus = "valid";
					// A list of dependency-on-artifact ObjectRef entries. The bounds 0 to
					// int.MaxValue allow it to be empty or hold any number of entries.
					IPropertyDescriptor PropertyDescriptor_IncludedLibrary = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_IncludedLibrary.Name = "IncludedLibraryRefs";
					PropertyDescriptor_IncludedLibrary.XsdName = "INCLUDED-LIBRARY-REFS";
					PropertyDescriptor_IncludedLibrary.QualifiedName = "ExecutionTime.includedLibrary";
					PropertyDescriptor_IncludedLibrary.Description = "If this dependency is specified, the execution time of the library code is included in the execution time data for the runnable.";
					PropertyDescriptor_IncludedLibrary.TypeDescriptors.Add(IDependencyOnArtifactObjectRefHelper.TypeDescriptor);
					PropertyDescriptor_IncludedLibrary.LowerMultiplicity = 0;
					PropertyDescriptor_IncludedLibrary.UpperMultiplicity = int.MaxValue;
					PropertyDescriptor_IncludedLibrary.LifeCycleStatus = "valid";
					// The second unbounded property, holding memory section location elements
					// rather than references; its plural Name mirrors IncludedLibraryRefs.
					IPropertyDescriptor PropertyDescriptor_MemorySectionLocation = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_MemorySectionLocation.Name = "MemorySectionLocations";
					PropertyDescriptor_MemorySectionLocation.XsdName = "MEMORY-SECTION-LOCATIONS";
					PropertyDescriptor_MemorySectionLocation.QualifiedName = "ExecutionTime.memorySectionLocation";
					PropertyDescriptor_MemorySectionLocation.Description = "Provides information on the MemorySectionLocation which is involved in the ExecutionTime description.";
					PropertyDescriptor_MemorySectionLocation.TypeDescriptors.Add(IMemorySectionLocationHelper.TypeDescriptor);
					PropertyDescriptor_MemorySectionLocation.LowerMultiplicity = 0;
					PropertyDescriptor_MemorySectionLocation.UpperMultiplicity = int.MaxValue;
					PropertyDescriptor_MemorySectionLocation.LifeCycleStatus = "valid";
					// Added last, following the alphabetical order of role names, exclusiveArea
					// through softwareContext, used throughout this file.
					IPropertyDescriptor PropertyDescriptor_SoftwareContext = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_SoftwareContext.Name = "SoftwareContext";
					PropertyDescriptor_SoftwareContext.XsdName = "SOFTWARE-CONTEXT";
					PropertyDescriptor_SoftwareContext.QualifiedName = "ExecutionTime.softwareContext";
					PropertyDescriptor_SoftwareContext.Description = "Provides information on the detailed SoftwareContext used to provide the ExecutionTime description.";
					PropertyDescriptor_SoftwareContext.TypeDescriptors.Add(ISoftwareContextHelper.TypeDescriptor);
					PropertyDescriptor_SoftwareContext.LowerMultiplicity = 0;
					PropertyDescriptor_SoftwareContext.UpperMultiplicity = 1;
					PropertyDescriptor_SoftwareContext.LifeCycleStatus = "valid";
				}
				// Returns the stored descriptor.
				return _typeDescriptor;
			}
		}
	}
}
