/*
 * Lazily builds and caches the type descriptor for IDiagnosticSecurityLevelPortMapping, which ties
 * a security level to service ports. It follows the same order as the other helpers: the field is
 * set, then names, description and status, then realized interfaces, then properties. The three
 * properties are an instance reference to a port prototype, a process reference and a security
 * level reference. The last uses IDiagnosticSecurityLevelObjectRefHelper, whose Dest in turn
 * points at IDiagnosticSecurityLevelHelper, so the first read here can trigger builds along that
 * chain.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides helper methods for interface IDiagnosticSecurityLevelPortMapping.
    /// </summary>
    public class IDiagnosticSecurityLevelPortMappingHelper
    {
        /// <summary>
        /// Stays null until the first read and then holds the one descriptor returned to all
        /// callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> instance for the interface
        /// <see cref="IDiagnosticSecurityLevelPortMapping"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The field is assigned first, so any read during the build, including the
                // self-reference below, gets this instance instead of recursing.
                if (_typeDescriptor is null)
                {
                    // type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSecurityLevelPortMapping));
                    _typeDescriptor.XsdName = "IDiagnosticSecurityLevelPortMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticSecurityLevelPortMapping";
                    _typeDescriptor.Description =
                        "Defines to which SWC service ports the DiagnosticSecurityLevel is mapped."
                        ;
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The list starts with this descriptor, followed by the mapping, diagnostic
                    // and general object interfaces, thirteen entries in all.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Adds the software-mapping and mapping descriptors that the security level
                    // descriptor itself does not list.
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

                    // property descriptors

                    IPropertyDescriptor propertyDescriptor;

                    // Name and XsdName carry an Iref suffix that the QualifiedName does not, e.g.
                    // PPortPrototypeInExecutableIref against
                    // DiagnosticSecurityLevelPortMapping.pPortPrototypeInExecutable.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "PPortPrototypeInExecutableIref";
                    propertyDescriptor.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                    propertyDescriptor.QualifiedName = "DiagnosticSecurityLevelPortMapping.pPortPrototypeInExecutable";
                    propertyDescriptor.Description =
                        "This aggregation allows for the usage of the DiagnosticSecurityLevelMapping on the " +
                        "AUTOSAR adaptive platform."
                        ;
                    // The property's type is the instance-reference descriptor, not a plain object
                    // reference.
                    propertyDescriptor.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    // Optional and single-valued, like both other properties of this mapping.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName carry a Ref suffix while the QualifiedName ends in process.
                    propertyDescriptor.Name = "ProcessRef";
                    propertyDescriptor.XsdName = "PROCESS-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticSecurityLevelPortMapping.process";
                    propertyDescriptor.Description =
                        "Reference to the representation of a Process that is required because the mapping could " +
                        "be different for different Processes referring to a specific Executable."
                        ;
                    // Typed by the process object-reference helper's descriptor.
                    propertyDescriptor.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // This is the only property in these files marked splittable, with split key
                    // "process".
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "process";
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // SecurityLevelRef links this mapping to a security level through the
                    // reference descriptor, not directly to the security level descriptor.
                    propertyDescriptor.Name = "SecurityLevelRef";
                    propertyDescriptor.XsdName = "SECURITY-LEVEL-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticSecurityLevelPortMapping.securityLevel";
                    propertyDescriptor.Description =
                        "Reference to the SecurityLevel which is mapped to a SWC service port."
                        ;
                    // Reading this may build the reference descriptor and, through its Dest, the
                    // security level descriptor.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticSecurityLevelObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }

                // Returns the cached instance; the build block runs only while the field is null.
                return _typeDescriptor;
            }
        }
    }
}
