/*
 * Lazily builds one cached ITypeDescriptor for the IDiagnosticEnableConditionPortMapping interface
 * and hands it out through the static TypeDescriptor getter. The descriptor records the XSD and
 * qualified names, a description and a life-cycle status. It also records the realized interfaces,
 * each taken from that interface's own helper, and six optional single-valued properties. The
 * first read fills the private static field. It also pulls in the descriptors of every supertype
 * and property-type helper it names, so it can set off their lazy construction in turn. Later
 * reads return the same object, so every caller shares and sees one descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using System.Diagnostics;
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Facade for interface IDiagnosticEnableConditionPortMapping
	/// </summary>
	public class IDiagnosticEnableConditionPortMappingHelper
	{
		/// <summary>
		/// Cached descriptor; null means not yet built, and that null check is the getter's one
		/// test for whether to run the construction block.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Once the field is set, this block is skipped and the shared instance is returned
				// unchanged, so any later edits to the descriptor are visible to all readers.
				if (_typeDescriptor == null)
				{
					// The field is assigned before any supertype is added, because the first
					// supertype entry reads this same getter. That call then sees a non-null field
					// and gets this partly built object back. Moving the assignment after the Add
					// calls would make the getter call itself without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnableConditionPortMapping));
					_typeDescriptor.XsdName = @"IDiagnosticEnableConditionPortMapping";
					_typeDescriptor.QualifiedName = @"DiagnosticEnableConditionPortMapping";
					_typeDescriptor.Description = @"Defines to which SWC service ports the DiagnosticEnableCondition is mapped.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// SuperTypes
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnableConditionPortMappingHelper.TypeDescriptor);
					// The realized interfaces are kept as one flat list, each entry the cached
					// descriptor of another helper. Reading one here may build that helper's
					// descriptor first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Properties
					IPropertyDescriptor propertyDescriptor;

					// AddNew appends a new property descriptor to this type and returns it; the
					// single local variable is reused for each of the six properties that follow.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = @"EnableConditionRef";
					propertyDescriptor.XsdName = @"ENABLE-CONDITION-REF";
					propertyDescriptor.QualifiedName = @"DiagnosticEnableConditionPortMapping.enableCondition";
					propertyDescriptor.Description = @"Reference to the EnableCondition which is mapped to a SWC service port.";
					// The value type is the object-reference descriptor, so this property holds a
					// reference to an enable condition rather than containing one.
					propertyDescriptor.TypeDescriptors.Add(IDiagnosticEnableConditionObjectRefHelper.TypeDescriptor);
					// Lower 0 and upper 1 make the property optional and single-valued, the same
					// bounds every property in this descriptor uses.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = @"valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = @"ProcessRef";
					propertyDescriptor.XsdName = @"PROCESS-REF";
					propertyDescriptor.QualifiedName = @"DiagnosticEnableConditionPortMapping.process";
					propertyDescriptor.Description = @"Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";
					propertyDescriptor.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					// ProcessRef is the one property here flagged splittable, with split key
					// "process".
					propertyDescriptor.IsSplitable = true;
					propertyDescriptor.Splitkey = @"process";
					propertyDescriptor.LifeCycleStatus = @"valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = @"RPortPrototypeInExecutableIref";
					propertyDescriptor.XsdName = @"R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
					propertyDescriptor.QualifiedName = @"DiagnosticEnableConditionPortMapping.rPortPrototypeInExecutable";
					propertyDescriptor.Description = @"This aggregation allows for the usage of the DiagnosticEnableConditionPortMapping on the AUTOSAR adaptive platform.";
					// Unlike the Ref properties, this one and the two Iref properties below take
					// instance-reference descriptors as their value type.
					propertyDescriptor.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = @"valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = @"SwcFlatServiceDependencyRef";
					propertyDescriptor.XsdName = @"SWC-FLAT-SERVICE-DEPENDENCY-REF";
					propertyDescriptor.QualifiedName = @"DiagnosticEnableConditionPortMapping.swcFlatServiceDependency";
					propertyDescriptor.Description = @"Reference to a SwcServiceDependencyType that links ServiceNeeds to SWC service ports. This reference can be used in early stages of the development in order to identify the SwcServiceDependency without a full System Context.";
					propertyDescriptor.TypeDescriptors.Add(ISwcServiceDependencyObjectRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = @"valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = @"SwcServiceDependencyInSystemIref";
					propertyDescriptor.XsdName = @"SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF";
					propertyDescriptor.QualifiedName = @"DiagnosticEnableConditionPortMapping.swcServiceDependencyInSystem";
					propertyDescriptor.Description = @"Instance reference to a SwcServiceDependency that links ServiceNeeds to SWC service ports.";
					propertyDescriptor.TypeDescriptors.Add(ISwcServiceDependencyInSystemInstanceRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = @"valid";

					// This property stays in the list with life-cycle status "removed" rather than
					// being left out. It takes the in-composition instance-reference type, while
					// SwcServiceDependencyInSystemIref above takes the in-system one.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = @"SwcServiceDependencyIref";
					propertyDescriptor.XsdName = @"SWC-SERVICE-DEPENDENCY-IREF";
					propertyDescriptor.QualifiedName = @"DiagnosticEnableConditionPortMapping.swcServiceDependency";
					propertyDescriptor.Description = @"Instance reference to a SwcServiceDependency that links ServiceNeeds to SWC service ports. [LifeCycleStatus = REMOVED!!!]";
					propertyDescriptor.TypeDescriptors.Add(ISwcServiceDependencyInCompositionInstanceRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = @"removed";
				}
				// During the first build, a nested read from a helper reached through the Add
				// calls above returns this same, still incomplete object.
				return _typeDescriptor;
			}
		}
	}
}
