/*
 * Builds and caches, on first access, the type descriptor for the mapping that links external
 * client authentication to a port in application software. After storing the new descriptor in the
 * static field, the getter lists thirteen realized interfaces: itself first, then the diagnostic
 * software mapping and mapping descriptors. It then adds three optional single-valued properties.
 * Each property is typed by a reference or instance-reference descriptor from another helper, so
 * the first read here also builds those descriptors if nothing has read them yet.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This mapping class identifies the PortPrototype in the application software that
    /// handles the external authentication.
    /// </summary>
    public class IDiagnosticExternalAuthenticationPortMappingHelper
    {
        /// <summary>
        /// Holds the shared descriptor once it is built; null before the first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The descriptor is stored before any other helper is read. The self-entry
                    // below, and any cycle back through other helpers, therefore return this
                    // instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticExternalAuthenticationPortMapping));
                    _typeDescriptor.XsdName = "IDiagnosticExternalAuthenticationPortMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticExternalAuthenticationPortMapping";
                    _typeDescriptor.Description = "This mapping class identifies the PortPrototype in the application software that handles the external authentication.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry: the getter re-enters, finds the field set and returns the
                    // instance being filled.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticExternalAuthenticationPortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSwMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Properties are added in alphabetical order of Name, and all three allow zero
                    // or one value.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p1.Name = "DiagnosticAuthenticationRef";
                    p1.XsdName = "DIAGNOSTIC-AUTHENTICATION-REF";
                    p1.QualifiedName = "DiagnosticExternalAuthenticationPortMapping.diagnosticAuthentication";
                    p1.Description = "Reference to the DiagnosticAuthentication that is assigned to a SWC service port. [LifeCycleStatus = REMOVED!!!]";
                    p1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAuthenticationObjectRefHelper.TypeDescriptor);
                    p1.LowerMultiplicity = 0;
                    p1.UpperMultiplicity = 1;
                    // DiagnosticAuthenticationRef stays in the descriptor with status "removed",
                    // matching the marker in its description. ProcessRef and
                    // RPortPrototypeInExecutableIref are "valid".
                    p1.LifeCycleStatus = "removed";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p2.Name = "ProcessRef";
                    p2.XsdName = "PROCESS-REF";
                    p2.QualifiedName = "DiagnosticExternalAuthenticationPortMapping.process";
                    p2.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";
                    p2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessDesignObjectRefHelper.TypeDescriptor);
                    p2.LowerMultiplicity = 0;
                    p2.UpperMultiplicity = 1;
                    // ProcessRef is splitable with the single key "process", while RecordElements
                    // in the extended data record helper uses two keys.
                    p2.IsSplitable = true;
                    p2.Splitkey = "process";
                    p2.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p3.Name = "RPortPrototypeInExecutableIref";
                    p3.XsdName = "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                    p3.QualifiedName = "DiagnosticExternalAuthenticationPortMapping.rPortPrototypeInExecutable";
                    p3.Description = "This aggregation allows for the usage of the DiagnosticClientAuthenticationPortMapping on the AUTOSAR adaptive platform.";
                    // This property is typed by an instance-reference descriptor, whereas the
                    // other two properties here use object-reference descriptors.
                    p3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    p3.LowerMultiplicity = 0;
                    p3.UpperMultiplicity = 1;
                    p3.LifeCycleStatus = "valid";
                }
                // Every later read returns this cached instance without rebuilding it.
                return _typeDescriptor;
            }
        }
    }
}
