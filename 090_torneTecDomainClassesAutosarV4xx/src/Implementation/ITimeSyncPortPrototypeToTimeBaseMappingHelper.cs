/*
 * Builds, on first read, one shared metadata descriptor for the
 * ITimeSyncPortPrototypeToTimeBaseMapping interface and returns that same instance on every later
 * read. The descriptor holds the element name, qualified name, description, lifecycle status and
 * realized interfaces. It also holds four optional single-valued reference properties: a process,
 * a time base resource, and instance references to a provided and to a required port prototype.
 * Every realized interface and property type comes from another helper's static TypeDescriptor, so
 * reading this one also builds those descriptors if they do not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    public class ITimeSyncPortPrototypeToTimeBaseMappingHelper {
        /// <summary>
        /// Stays null until the getter first runs, then holds the one descriptor all callers share.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Only the first read builds the descriptor; later reads go straight to the return
                // below.
                if ((_typeDescriptor == null)) {
                    // The field is set before any other helper is read, so any path that leads
                    // back to this type, including the self-reference below, finds it non-null and
                    // gets this instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeSyncPortPrototypeToTimeBaseMapping));
                    _typeDescriptor.XsdName = "ITimeSyncPortPrototypeToTimeBaseMapping";
                    _typeDescriptor.QualifiedName = "TimeSyncPortPrototypeToTimeBaseMapping";
                    _typeDescriptor.Description = @"This meta-class provides the ability to map a PortPrototype typed by a AbstractSynchronizedTimeBaseInterface to a TimeBaseResource in the context of a Process.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Reading TypeDescriptor here re-enters the getter, finds the field set and
                    // returns the object under construction, so the type lists itself first among
                    // its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each read runs that helper's own lazy getter, so this order decides both the
                    // list order and the order in which those descriptors are first built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ProcessRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    ProcessRef.Name = "ProcessRef";
                    ProcessRef.XsdName = "PROCESS-REF";
                    ProcessRef.QualifiedName = "TimeSyncPortPrototypeToTimeBaseMapping.process";
                    ProcessRef.Description = @"Reference to the context Process this mapping applies to.";
                    // The allowed value type is the process reference descriptor, so the property
                    // holds a reference object, not the process itself.
                    ProcessRef.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
                    // Bounds 0 and 1 make the property optional and single-valued: a mapping may
                    // omit it but never hold two.
                    ProcessRef.LowerMultiplicity = 0;
                    ProcessRef.UpperMultiplicity = 1;
                    ProcessRef.LifeCycleStatus = @"valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TimeBaseResourceRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    TimeBaseResourceRef.Name = "TimeBaseResourceRef";
                    TimeBaseResourceRef.XsdName = "TIME-BASE-RESOURCE-REF";
                    TimeBaseResourceRef.QualifiedName = "TimeSyncPortPrototypeToTimeBaseMapping.timeBaseResource";
                    TimeBaseResourceRef.Description = @"Reference to the mapped TimeBaseResource.";
                    TimeBaseResourceRef.TypeDescriptors.Add(ITimeBaseResourceObjectRefHelper.TypeDescriptor);
                    TimeBaseResourceRef.LowerMultiplicity = 0;
                    TimeBaseResourceRef.UpperMultiplicity = 1;
                    TimeBaseResourceRef.LifeCycleStatus = @"valid";
                    // The P-port and R-port instance references are separate optional properties,
                    // each with its own descriptor type, so these bounds allow either, both or
                    // neither.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TimeSyncPPortPrototypeIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    TimeSyncPPortPrototypeIref.Name = "TimeSyncPPortPrototypeIref";
                    TimeSyncPPortPrototypeIref.XsdName = "TIME-SYNC-P-PORT-PROTOTYPE-IREF";
                    TimeSyncPPortPrototypeIref.QualifiedName = "TimeSyncPortPrototypeToTimeBaseMapping.timeSyncPPortPrototype";
                    TimeSyncPPortPrototypeIref.Description = @"Instance reference to the mapped PPortPrototype typed by a AbstractSynchronizedTimeBaseInterface.";
                    TimeSyncPPortPrototypeIref.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    TimeSyncPPortPrototypeIref.LowerMultiplicity = 0;
                    TimeSyncPPortPrototypeIref.UpperMultiplicity = 1;
                    TimeSyncPPortPrototypeIref.LifeCycleStatus = @"valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TimeSyncRPortPrototypeIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    TimeSyncRPortPrototypeIref.Name = "TimeSyncRPortPrototypeIref";
                    TimeSyncRPortPrototypeIref.XsdName = "TIME-SYNC-R-PORT-PROTOTYPE-IREF";
                    TimeSyncRPortPrototypeIref.QualifiedName = "TimeSyncPortPrototypeToTimeBaseMapping.timeSyncRPortPrototype";
                    TimeSyncRPortPrototypeIref.Description = @"Instance reference to the mapped RPortPrototype typed by a AbstractSynchronizedTimeBaseInterface.";
                    TimeSyncRPortPrototypeIref.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    TimeSyncRPortPrototypeIref.LowerMultiplicity = 0;
                    TimeSyncRPortPrototypeIref.UpperMultiplicity = 1;
                    TimeSyncRPortPrototypeIref.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
