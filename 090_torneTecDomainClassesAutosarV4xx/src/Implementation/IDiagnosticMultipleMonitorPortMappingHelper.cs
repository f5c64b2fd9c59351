/*
 * Builds on first request the metadata descriptor for the IDiagnosticMultipleMonitorPortMapping
 * interface and caches it. It has the same shape as IDiagnosticMultipleEventPortMappingHelper: the
 * same realized interfaces and the same three optional properties. Those properties have identical
 * names, XSD names, value types and multiplicities. Only the qualified-name prefix and the
 * description texts differ. The static getter fills the private field once, and every later caller
 * receives that same object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticMultipleMonitorPortMappingHelper
    {
        /// <summary>
        /// Stays null until TypeDescriptor is first read, and only that getter writes it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The block runs once. Later reads return the cached object untouched, so lists
                // are not appended again.
                if (_typeDescriptor == null)
                {
                    // Set before any list is filled, so the self-lookup a few lines below returns
                    // this object rather than re-entering the block.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMultipleMonitorPortMapping));
                    _typeDescriptor.XsdName = "IDiagnosticMultipleMonitorPortMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticMultipleMonitorPortMapping";
                    _typeDescriptor.Description = "Defines to which SWC service port that can handle a collection of monitors the specific event is mapped";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self first, then IDiagnosticMultipleResourcePortMapping and the rest.
                    // Reading each helper's getter builds its descriptor if it is not there yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleMonitorPortMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleResourcePortMappingHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The returned descriptor is already part of this type's property list. The
                    // lines that follow configure it in place.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DiagnosticEventRef";
                    propertyDescriptor.XsdName = "DIAGNOSTIC-EVENT-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticMultipleMonitorPortMapping.diagnosticEvent";
                    propertyDescriptor.Description = "Reference to the DiagnosticEvent that is assigned to a SWC service port.";
                    // The value type is the event object reference descriptor, the same one the
                    // event port mapping uses.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticEventObjectRefHelper.TypeDescriptor);
                    // Optional and single-valued: 0 or 1 event reference.
                    propertyDescriptor.LowerMultiplicity = 0; propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "ProcessRef";
                    propertyDescriptor1.XsdName = "PROCESS-REF";
                    propertyDescriptor1.QualifiedName = "DiagnosticMultipleMonitorPortMapping.process";
                    propertyDescriptor1.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";
                    propertyDescriptor1.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0; propertyDescriptor1.UpperMultiplicity = 1;
                    // Only the process reference is splitable, keyed by process. The other two
                    // properties do not set these values.
                    propertyDescriptor1.IsSplitable = true;
                    propertyDescriptor1.Splitkey = "process";
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "RPortPrototypeInExecutableIref";
                    propertyDescriptor2.XsdName = "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                    propertyDescriptor2.QualifiedName = "DiagnosticMultipleMonitorPortMapping.rPortPrototypeInExecutable";
                    propertyDescriptor2.Description = "This aggregation allows for the usage of the Diagnostic MonitorMultipleMonitorPortMapping on the AUTOSAR adaptive platform.";
                    // The instance reference to the R port in an executable, also limited to 0..1.
                    propertyDescriptor2.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0; propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                // Hands back the partly built object if reached through the self-lookup during
                // construction.
                return _typeDescriptor;
            }
        }
    }
}
