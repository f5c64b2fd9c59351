/*
 * Builds on first request the metadata descriptor for the IDiagnosticMultipleEventPortMapping
 * interface and caches it. The descriptor holds the interface's names, description and lifecycle
 * status, the descriptors of the interfaces it realizes, and three optional reference properties.
 * The static TypeDescriptor getter is the only way in. It fills the private field once and returns
 * that same object on every later read. While it builds, it reads other helpers' TypeDescriptor
 * getters, and each of those builds its own descriptor on demand in the same way.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticMultipleEventPortMappingHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read. Only that getter ever sets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Runs the whole block only on the first read. Later reads skip it, so realized
                // interfaces and properties are not appended a second time.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything else so the self-lookup a few lines
                    // below sees a non-null value. It then gets this same object back instead of
                    // re-entering the block without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMultipleEventPortMapping));
                    _typeDescriptor.XsdName = "IDiagnosticMultipleEventPortMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticMultipleEventPortMapping";
                    _typeDescriptor.Description = "Defines to which SWC service port that can handle a collection of event status the specific event is mapped.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The list starts with this descriptor itself, then adds the interfaces it
                    // builds on. Reading each helper's TypeDescriptor here creates that descriptor
                    // if nobody has read it yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleEventPortMappingHelper.TypeDescriptor);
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
                    // Nothing adds the returned descriptor to the collection later, so AddNew is
                    // where it joins this type's property list. The lines that follow fill it in
                    // place.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DiagnosticEventRef";
                    propertyDescriptor.XsdName = "DIAGNOSTIC-EVENT-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticMultipleEventPortMapping.diagnosticEvent";
                    propertyDescriptor.Description = "Reference to the DiagnosticEvent that is assigned to a SWC service port.";
                    // The property's value type is given as another descriptor, the event object
                    // reference helper's, not as a CLR type.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticEventObjectRefHelper.TypeDescriptor);
                    // 0..1 means the reference may be left out and at most one may be given. The
                    // other two properties use the same range.
                    propertyDescriptor.LowerMultiplicity = 0; propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "ProcessRef";
                    propertyDescriptor1.XsdName = "PROCESS-REF";
                    propertyDescriptor1.QualifiedName = "DiagnosticMultipleEventPortMapping.process";
                    propertyDescriptor1.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";
                    propertyDescriptor1.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0; propertyDescriptor1.UpperMultiplicity = 1;
                    // This is the only one of the three properties marked splitable, with split
                    // key process. The event reference and the port instance reference leave both
                    // settings as they are.
                    propertyDescriptor1.IsSplitable = true;
                    propertyDescriptor1.Splitkey = "process";
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "RPortPrototypeInExecutableIref";
                    propertyDescriptor2.XsdName = "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                    propertyDescriptor2.QualifiedName = "DiagnosticMultipleEventPortMapping.rPortPrototypeInExecutable";
                    propertyDescriptor2.Description = "This aggregation allows for the usage of the Diagnostic MonitorMultipleEventPortMapping on the AUTOSAR adaptive platform.";
                    propertyDescriptor2.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0; propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                // During the recursive self-lookup above, this returns the partly built object.
                return _typeDescriptor;
            }
        }
    }
}
