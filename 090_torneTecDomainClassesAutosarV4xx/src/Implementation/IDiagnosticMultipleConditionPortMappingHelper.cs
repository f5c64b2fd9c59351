/*
 * Lazily builds and caches the type descriptor for IDiagnosticMultipleConditionPortMapping. It
 * follows the same steps as the monitor port mapping helper: names, description and status, then
 * realized interfaces from other helpers, then three optional property descriptors appended
 * through AddNew. It differs in two places. The realized list also includes the multiple-resource
 * port mapping helper. The first property references a diagnostic condition rather than an event.
 * The process and port instance properties are configured the same way in both helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    public class IDiagnosticMultipleConditionPortMappingHelper
    {
        
        /// <summary>
        /// Holds the one shared descriptor; null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The guard makes the whole build below run once; the returned object then carries
                // these properties for all callers.
                if ((_typeDescriptor == null))
                {
                    // Assigned first so the helper's read of its own TypeDescriptor below returns
                    // this instance instead of calling the getter again and again.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMultipleConditionPortMapping));
                    _typeDescriptor.XsdName = "IDiagnosticMultipleConditionPortMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticMultipleConditionPortMapping";
                    _typeDescriptor.Description = "Defines to which SWC service port that can handle a collection of diagostic condit" +
                        "ions the specific condition is mapped.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The first realized entry is this descriptor itself, through the recursive
                    // read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleConditionPortMappingHelper.TypeDescriptor);
                    // This entry is the one absent from the monitor port mapping helper's list;
                    // the rest match it in the same order.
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // AddNew appends and returns a blank property descriptor, which the following
                    // lines populate in place.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DiagnosticConditionRef";
                    propertyDescriptor.XsdName = "DIAGNOSTIC-CONDITION-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticMultipleConditionPortMapping.diagnosticCondition";
                    propertyDescriptor.Description = "Reference to the DiagnosticCondition which is mapped to a SWC service port.";
                    // The value type is the condition object-ref helper's descriptor, built on
                    // demand if it has not been read yet.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticConditionObjectRefHelper.TypeDescriptor);
                    // Bounds 0 to 1: the condition reference may be absent and is never repeated.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // The local now points at a new appended entry; the condition property keeps
                    // the values set above.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ProcessRef";
                    propertyDescriptor.XsdName = "PROCESS-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticMultipleConditionPortMapping.process";
                    propertyDescriptor.Description = "Reference to the representation of a Process that is required because the mapping" +
                        " could be different for different Processes referring to a specific Executable" +
                        ".";
                    propertyDescriptor.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // Only the process reference is splitable here, keyed by "process"; the
                    // condition and port properties leave both settings at their defaults.
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "process";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // The third property is appended last, so it sits at the end of the property
                    // collection.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RPortPrototypeInExecutableIref";
                    propertyDescriptor.XsdName = "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                    propertyDescriptor.QualifiedName = "DiagnosticMultipleConditionPortMapping.rPortPrototypeInExecutable";
                    propertyDescriptor.Description = "This aggregation allows for the usage of the DiagnosticConditionPortMapping on the" +
                        " AUTOSAR adaptive platform.";
                    // Its type is the instance-ref helper's descriptor, not an object-ref one like
                    // the two properties before it.
                    propertyDescriptor.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                };
                return _typeDescriptor;
            }
        }
    }
}
