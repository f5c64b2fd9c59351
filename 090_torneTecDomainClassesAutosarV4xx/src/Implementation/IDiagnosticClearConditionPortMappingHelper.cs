/*
 * Builds the type descriptor for IDiagnosticClearConditionPortMapping once, on the first read of
 * TypeDescriptor, and returns the cached object from then on. The build records the type's names,
 * its realized interfaces and three property descriptors, each limited to zero or one value. Each
 * property's type comes from another helper's TypeDescriptor. Reading this descriptor therefore
 * also builds the IDiagnosticClearConditionObjectRefHelper, IProcessDesignObjectRefHelper and
 * IRPortPrototypeInExecutableInstanceRefHelper descriptors if they do not exist yet.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticClearConditionPortMappingHelper
    {
		/// <summary>
		/// Static cache, shared by all callers; it stays null until the getter first runs.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
        {
			get
            {
				// This null test is the only guard, so the descriptor is filled on the first read
				// and never rebuilt afterwards.
				if(_typeDescriptor == null)
                {
					// The field must be assigned before any helper below is read. The next lines
					// read this same property again and need a non-null value to stop the
					// recursion.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticClearConditionPortMapping) );
					_typeDescriptor.XsdName = "IDiagnosticClearConditionPortMapping";
					_typeDescriptor.QualifiedName = "DiagnosticClearConditionPortMapping";
					_typeDescriptor.Description = "Defines to which SWC service ports the DiagnosticClearCondition is mapped.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the descriptor under construction, so the realized-interface list
					// begins with the type itself. The other descriptors follow in the order of
					// these Add calls.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearConditionPortMappingHelper.TypeDescriptor);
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
					
					{
						// Each AddNew call appends a fresh property descriptor, which the block
						// then fills in. Properties appear in the list in the order of these
						// blocks.
						IPropertyDescriptor helper = _typeDescriptor.PropertyDescriptors.AddNew();
						helper.Name = "ClearConditionRef";
						helper.XsdName = "CLEAR-CONDITION-REF";
						helper.QualifiedName = "DiagnosticClearConditionPortMapping.clearCondition";
						helper.Description = "Reference to the ClearCondition which is mapped to a SWC service port.";
						// Reading this helper here makes the clear-condition reference descriptor
						// get built, if needed, before this property is complete.
						helper.TypeDescriptors.Add(IDiagnosticClearConditionObjectRefHelper.TypeDescriptor);
						// Lower 0 and upper 1 make the reference optional with at most one value;
						// the two properties below use the same range.
						helper.LowerMultiplicity = 0;
						helper.UpperMultiplicity = 1;
						helper.LifeCycleStatus = "valid";
					}
					
					{
						IPropertyDescriptor helper = _typeDescriptor.PropertyDescriptors.AddNew();
						helper.Name = "ProcessRef";
						helper.XsdName = "PROCESS-REF";
						helper.QualifiedName = "DiagnosticClearConditionPortMapping.process";
						helper.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";
						helper.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
						helper.LowerMultiplicity = 0;
						helper.UpperMultiplicity = 1;
						// Of the three properties, only ProcessRef sets the splitable flag and a
						// split key, here "process". The other two leave both settings unset.
						helper.IsSplitable = true;
						helper.Splitkey = "process";
						helper.LifeCycleStatus = "valid";
					}
					
					{
						IPropertyDescriptor helper = _typeDescriptor.PropertyDescriptors.AddNew();
						helper.Name = "RPortPrototypeInExecutableIref";
						helper.XsdName = "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
						helper.QualifiedName = "DiagnosticClearConditionPortMapping.rPortPrototypeInExecutable";
						helper.Description = "This aggregation allows for the usage of the DiagnosticClearConditionMapping on the AUTOSAR adaptive platform.";
						// Unlike the two Ref properties, this one is typed by an instance-ref
						// descriptor rather than an object-ref descriptor.
						helper.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
						helper.LowerMultiplicity = 0;
						helper.UpperMultiplicity = 1;
						helper.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
