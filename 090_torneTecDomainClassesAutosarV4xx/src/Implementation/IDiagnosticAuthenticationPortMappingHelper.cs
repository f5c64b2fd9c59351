/*
 * Lazily builds the descriptor for IDiagnosticAuthenticationPortMapping, which realizes the
 * longest interface list in these files, from the diagnostic software-mapping and mapping
 * descriptors through to the variation-point one. It defines three optional single-valued
 * properties: a reference to an authentication element, an instance reference to a P-port
 * prototype within an executable, and a reference to a process design. Its first read builds the
 * authentication reference helper and, through it, the six authentication target descriptors, and
 * it also builds the instance-reference and process-reference helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticAuthenticationPortMappingHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set here, before all additions, so the self-lookup below gets
                    // this same instance instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAuthenticationPortMapping))
                    {
                        XsdName = "IDiagnosticAuthenticationPortMapping",
                        QualifiedName = "DiagnosticAuthenticationPortMapping",
                        Description = "This mapping class identifies the PortPrototype in the application software that handles the client authentication.",
                        IsInterface = true,
                        LifeCycleStatus = "valid"
                    };
                    // The getter now sees a non-null field and returns the instance under
                    // construction, so the mapping lists itself among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each remaining helper getter builds its own descriptor on first access if
                    // that has not happened yet.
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

                    IPropertyDescriptor diagnosticAuthenticationRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    diagnosticAuthenticationRef.Name = "DiagnosticAuthenticationRef";
                    diagnosticAuthenticationRef.XsdName = "DIAGNOSTIC-AUTHENTICATION-REF";
                    diagnosticAuthenticationRef.QualifiedName = "DiagnosticAuthenticationPortMapping.diagnosticAuthentication";
                    diagnosticAuthenticationRef.Description = "Reference to the DiagnosticAuthentication that is assigned to a SWC service port.";
                    // The reference type is attached, not the six target types, so the mapping
                    // stores one reference that can resolve to any of the six authentication
                    // kinds.
                    diagnosticAuthenticationRef.TypeDescriptors.Add(IDiagnosticAuthenticationObjectRefHelper.TypeDescriptor);
                    // Bounds 0 and 1 let a mapping have no authentication reference at all.
                    diagnosticAuthenticationRef.LowerMultiplicity = 0;
                    diagnosticAuthenticationRef.UpperMultiplicity = 1;
                    diagnosticAuthenticationRef.LifeCycleStatus = "valid";

                    IPropertyDescriptor pPortPrototypeInExecutableIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    pPortPrototypeInExecutableIref.Name = "PPortPrototypeInExecutableIref";
                    pPortPrototypeInExecutableIref.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                    pPortPrototypeInExecutableIref.QualifiedName = "DiagnosticAuthenticationPortMapping.pPortPrototypeInExecutable";
                    pPortPrototypeInExecutableIref.Description = "This aggregation allows for the usage of the DiagnosticAuthenticationPortMapping on the AUTOSAR adaptive platform.";
                    // The type is the instance-reference descriptor, so the port is located
                    // through an instance reference inside an executable rather than through a
                    // plain reference.
                    pPortPrototypeInExecutableIref.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    pPortPrototypeInExecutableIref.LowerMultiplicity = 0;
                    pPortPrototypeInExecutableIref.UpperMultiplicity = 1;
                    pPortPrototypeInExecutableIref.LifeCycleStatus = "valid";

                    IPropertyDescriptor processRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    processRef.Name = "ProcessRef";
                    processRef.XsdName = "PROCESS-REF";
                    processRef.QualifiedName = "DiagnosticAuthenticationPortMapping.process";
                    processRef.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";
                    // This property is typed by a process design reference. Its description gives
                    // the reason: the mapping may differ between processes that refer to the same
                    // executable.
                    processRef.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
                    processRef.LowerMultiplicity = 0;
                    processRef.UpperMultiplicity = 1;
                    // ProcessRef is the only property in these files that sets IsSplitable, and it
                    // uses "process" as its split key; the other properties here set neither.
                    processRef.IsSplitable = true;
                    processRef.Splitkey = "process";
                    processRef.LifeCycleStatus = "valid";
                }
                // After the first build, every call returns the cached instance directly.
                return _typeDescriptor;
            }
        }
    }
}
