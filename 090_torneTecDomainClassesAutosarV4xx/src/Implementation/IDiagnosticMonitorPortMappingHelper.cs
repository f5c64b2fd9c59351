/*
 * Builds the type descriptor for IDiagnosticMonitorPortMapping on first read and caches it. It
 * sets the names, description and life-cycle status, then lists the realized interface descriptors
 * taken from other helpers. After that it declares three optional references as property
 * descriptors, each created by AddNew on the type's property collection and then filled in through
 * one reused local. The collection holds the properties in the order of the AddNew calls: event
 * reference, process reference, then the port instance reference. Unlike the interface helpers in
 * this group, it sets no recommended package.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    public class IDiagnosticMonitorPortMappingHelper
    {
        
        /// <summary>
        /// Holds the single descriptor instance; null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs once; later reads return the cached object, properties included,
                // unchanged.
                if ((_typeDescriptor == null))
                {
                    // Assigned before the realized-interface list is filled, so this helper's own
                    // TypeDescriptor read in the next block returns this instance instead of
                    // recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMonitorPortMapping));
                    _typeDescriptor.XsdName = "IDiagnosticMonitorPortMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticMonitorPortMapping";
                    _typeDescriptor.Description = "Defines to which SWC service port the Diagnostic Monitor is mapped.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The first entry is this descriptor itself, obtained through the recursive
                    // getter read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMonitorPortMappingHelper.TypeDescriptor);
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
                    // AddNew appends an empty descriptor and returns it; every setting below edits
                    // that appended entry, so no separate registration step follows.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DiagnosticEventRef";
                    propertyDescriptor.XsdName = "DIAGNOSTIC-EVENT-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticMonitorPortMapping.diagnosticEvent";
                    propertyDescriptor.Description = "Reference to the DiagnosticEvent that is assigned to SWC service ports.";
                    // The value type of this property is the descriptor of the diagnostic-event
                    // object-ref helper, built on demand if nothing has read it yet.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticEventObjectRefHelper.TypeDescriptor);
                    // A lower bound of 0 and an upper bound of 1 make this reference optional and
                    // single-valued, as they do for the other two properties.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // Reassigning the local only changes which entry is being edited; the event
                    // property stays in the collection as configured.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ProcessRef";
                    propertyDescriptor.XsdName = "PROCESS-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticMonitorPortMapping.process";
                    propertyDescriptor.Description = "Reference to the representation of a Process that is required because the mapping" +
                        " could be different for different Processes referring to a specific Executable" +
                        ".";
                    propertyDescriptor.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // Of the three properties, only this one is marked splitable, with the split
                    // key "process"; the other two leave these settings at the descriptor's
                    // defaults.
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "process";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RPortPrototypeInExecutableIref";
                    propertyDescriptor.XsdName = "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                    propertyDescriptor.QualifiedName = "DiagnosticMonitorPortMapping.rPortPrototypeInExecutable";
                    propertyDescriptor.Description = "This aggregation allows for the usage of the DiagnosticMonitorPortMapping on the " +
                        "AUTOSAR adaptive platform.";
                    // Unlike the two references above, this property takes its type from an
                    // instance-ref helper rather than an object-ref helper.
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
