/*
 * Builds, on first read, the metadata descriptor for the IDiagEventDebounceTimeBased interface and
 * caches it in a static field for all later reads. After the names, description and status, it
 * lists the realized interfaces: itself first, then the same debounce algorithm, identifiable,
 * referrable and foundation object chain as the other debounce kinds. Three property descriptors
 * follow, all optional and all typed with the time value variation point descriptor. The order
 * matters only for the self-reference, which needs the field set before TypeDescriptor is read
 * again.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// This meta-class represents the ability to indicate that the time-based pre-debounce algorithm 
    /// shall be used by the Dem for this diagnostic monitor. This is related to set the EcuC choice container DemDebounceAlgorithmClass to DemDebounceTimeBase.
    /// </summary>
    public class IDiagEventDebounceTimeBasedHelper {
        /// <summary>
        /// Holds the cached descriptor. It stays null until the getter first runs, and this class
        /// never resets it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // The build branch runs only while the field is null, so the three property
                // entries are added once and not on every read.
                if (_typeDescriptor == null) {
                    // Assigned before any further step because the realized-interface list below
                    // reads TypeDescriptor again. A null field at that point would re-enter this
                    // branch and recurse without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagEventDebounceTimeBased));
        _typeDescriptor.XsdName="IDiagEventDebounceTimeBased";
        _typeDescriptor.QualifiedName="DiagEventDebounceTimeBased";
        _typeDescriptor.Description="This meta-class represents the ability to indicate that the time-based pre-debounce algorithm shall be used by the Dem for this diagnostic monitor. This is related to set the EcuC choice container DemDebounceAlgorithmClass to DemDebounceTimeBase.";
        _typeDescriptor.IsInterface=true;
        _typeDescriptor.LifeCycleStatus="valid";
        // The nested read skips the build branch and returns the half-built instance, so the
        // descriptor is listed as realizing itself.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
        // The ancestor descriptors come from other helpers' TypeDescriptor properties and form the
        // same chain used for the counter-based and monitor-internal debounce kinds.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagEventDebounceAlgorithmHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagEventDebounceTimeBased.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
            // The storage threshold comes first and, unlike its counter-based counterpart, carries
            // a value type and a binding time.
            generatedIPropertyDescriptor0.Name="TimeBasedFdcThresholdStorageValue";
            generatedIPropertyDescriptor0.XsdName="TIME-BASED-FDC-THRESHOLD-STORAGE-VALUE";
            generatedIPropertyDescriptor0.QualifiedName="DiagEventDebounceTimeBased.timeBasedFdcThresholdStorageValue";
            generatedIPropertyDescriptor0.Description="Threshold to allocate an event memory entry and to capture the Freeze Frame.";
            // Typed with the time value variation point descriptor, so the threshold is described
            // as a time held in a variation point, not as the integer used by the counter-based
            // kind.
            generatedIPropertyDescriptor0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeValueValueVariationPointHelper.TypeDescriptor);
            // Lower 0 and upper 1 make the threshold optional with at most one value. The two
            // entries that follow use the same bounds.
            generatedIPropertyDescriptor0.LowerMultiplicity=0;
            generatedIPropertyDescriptor0.UpperMultiplicity=1;
            // preCompileTime is kept as a string; all three entries in this file use this same
            // value.
            generatedIPropertyDescriptor0.LatestBindingTime="preCompileTime";
            generatedIPropertyDescriptor0.LifeCycleStatus="valid";
        }
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagEventDebounceTimeBased.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
            // The failed and passed delays are separate optional time members. Neither entry
            // requires the other to be present.
            generatedIPropertyDescriptor1.Name="TimeFailedThreshold";
            generatedIPropertyDescriptor1.XsdName="TIME-FAILED-THRESHOLD";
            generatedIPropertyDescriptor1.QualifiedName="DiagEventDebounceTimeBased.timeFailedThreshold";
            generatedIPropertyDescriptor1.Description="This value represents the event-specific delay indicating the \"failed\" status.";
            generatedIPropertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeValueValueVariationPointHelper.TypeDescriptor);
            generatedIPropertyDescriptor1.LowerMultiplicity=0;
            generatedIPropertyDescriptor1.UpperMultiplicity=1;
            generatedIPropertyDescriptor1.LatestBindingTime="preCompileTime";
            generatedIPropertyDescriptor1.LifeCycleStatus="valid";
        }
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagEventDebounceTimeBased.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
            // The last of the three entries; after it the build branch closes.
            generatedIPropertyDescriptor2.Name="TimePassedThreshold";
            generatedIPropertyDescriptor2.XsdName="TIME-PASSED-THRESHOLD";
            generatedIPropertyDescriptor2.QualifiedName="DiagEventDebounceTimeBased.timePassedThreshold";
            generatedIPropertyDescriptor2.Description="This value represents the event-specific delay indicating the \"passed\" status.";
            generatedIPropertyDescriptor2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeValueValueVariationPointHelper.TypeDescriptor);
            generatedIPropertyDescriptor2.LowerMultiplicity=0;
            generatedIPropertyDescriptor2.UpperMultiplicity=1;
            generatedIPropertyDescriptor2.LatestBindingTime="preCompileTime";
            generatedIPropertyDescriptor2.LifeCycleStatus="valid";
        }
                }
                // Every call ends here, so callers always receive the one cached instance.
                return _typeDescriptor;
            }
        }
    }
}
