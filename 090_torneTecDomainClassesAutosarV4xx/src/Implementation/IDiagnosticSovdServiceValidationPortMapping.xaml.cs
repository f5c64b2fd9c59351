/*
 * Lazily builds and caches the type descriptor for IDiagnosticSovdServiceValidationPortMapping.
 * The descriptor lists the realized interface descriptors, with itself first, and then declares
 * two optional single-valued properties: an instance reference to a port prototype in an
 * executable, and a process reference. Each property's allowed type comes from another helper's
 * TypeDescriptor, read while this descriptor is being built. After the first read, the same
 * descriptor object is returned to every caller.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using CM = torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for IDiagnosticSovdServiceValidationPortMapping
    /// </summary>
    public class IDiagnosticSovdServiceValidationPortMappingHelper
    {
        /// <summary>
        /// Creats and returns the Type Descriptor for IDiagnosticSovdServiceValidationPortMapping
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Exposes the one shared descriptor and builds it the first time the getter runs.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only while the static field is still null.
                if (_typeDescriptor == null)
                {
                    // Storing the new descriptor in the field first lets the self-reference below
                    // return this same object instead of re-entering the build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSovdServiceValidationPortMapping));
                    _typeDescriptor.XsdName = "IDiagnosticSovdServiceValidationPortMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdServiceValidationPortMapping";
                    _typeDescriptor.Description = "This mapping class identifies the PortPrototype in the application software that handles the SOVD service validation.";
                    _typeDescriptor.IsInterface = true;
                    // No RecommendedPackage is set here, unlike the port interface descriptors, so
                    // the property keeps whatever value TypeDescriptor gives it by default.
                    _typeDescriptor.LifeCycleStatus = "candidate";


                    // Because the field is already non-null, this getter read returns the
                    // descriptor being built, so the descriptor appears as its own first realized
                    // entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceValidationPortMappingHelper.TypeDescriptor);
                    // The other twelve realized entries are added in the written order, each taken
                    // from its helper's TypeDescriptor.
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

                    // Each property is declared as a local, created with AddNew on the type's
                    // PropertyDescriptors collection, and then filled in field by field.
                    IPropertyDescriptor PPortPrototypeInExecutableIrefPropertyDescriptor;
                    PPortPrototypeInExecutableIrefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The same property appears in three naming forms: PascalCase Name, hyphenated
                    // upper-case XsdName, and a Class.role QualifiedName whose role drops the Iref
                    // suffix.
                    PPortPrototypeInExecutableIrefPropertyDescriptor.Name = "PPortPrototypeInExecutableIref";
                    PPortPrototypeInExecutableIrefPropertyDescriptor.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                    PPortPrototypeInExecutableIrefPropertyDescriptor.QualifiedName = "DiagnosticSovdServiceValidationPortMapping.pPortPrototypeInExecutable";
                    PPortPrototypeInExecutableIrefPropertyDescriptor.Description = "This aggregation allows for the usage of the DiagnosticSovdValidationPortMapping on the AUTOSAR adaptive platform. [LifeCycleStatus = CANDIDATE!!!]";
                    // The property's allowed value type is the descriptor from
                    // IPPortPrototypeInExecutableInstanceRefHelper, read at this point.
                    PPortPrototypeInExecutableIrefPropertyDescriptor.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    // A lower bound of 0 with an upper bound of 1 makes the instance reference
                    // optional and single-valued: a mapping holds none or one.
                    PPortPrototypeInExecutableIrefPropertyDescriptor.LowerMultiplicity = 0;
                    PPortPrototypeInExecutableIrefPropertyDescriptor.UpperMultiplicity = 1;
                    PPortPrototypeInExecutableIrefPropertyDescriptor.LifeCycleStatus = "candidate";
                    // The second property follows the same steps; its QualifiedName role is
                    // "process", with the Ref suffix dropped.
                    IPropertyDescriptor ProcessRefPropertyDescriptor;
                    ProcessRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    ProcessRefPropertyDescriptor.Name = "ProcessRef";
                    ProcessRefPropertyDescriptor.XsdName = "PROCESS-REF";
                    ProcessRefPropertyDescriptor.QualifiedName = "DiagnosticSovdServiceValidationPortMapping.process";
                    ProcessRefPropertyDescriptor.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable. [LifeCycleStatus = CANDIDATE!!!]";
                    // Its allowed type comes from IProcessDesignObjectRefHelper's descriptor. With
                    // bounds 0..1 it is optional too, so a mapping without a process reference
                    // still fits this descriptor.
                    ProcessRefPropertyDescriptor.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
                    ProcessRefPropertyDescriptor.LowerMultiplicity = 0;
                    ProcessRefPropertyDescriptor.UpperMultiplicity = 1;
                    ProcessRefPropertyDescriptor.LifeCycleStatus = "candidate";
                }
                // Returns the descriptor, which now carries thirteen realized entries and two
                // property descriptors.
                return _typeDescriptor;
            }
        }
    }
}
