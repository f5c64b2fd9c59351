/*
 * Builds the metadata descriptor for the IDiagEventDebounceCounterBased interface on first read
 * and caches it in a static field, so every later read of TypeDescriptor returns the same object.
 * Setup first records the schema name, qualified name, description and lifecycle status. It then
 * lists the interface descriptors the type realizes, starting with itself and followed by
 * descriptors read from other helper classes. Last, it adds nine property descriptors, one per
 * counter setting. The self-reference in the list works only because the field is assigned before
 * the property is read again.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// This meta-class represents the ability to indicate that the counter-based debounce algorithm 
    /// shall be used by the DEM for this diagnostic monitor. This is related to set the ECUC choice container DemDebounceAlgorithmClass to DemDebounceCounterBased.
    /// </summary>
    public class IDiagEventDebounceCounterBasedHelper {
        /// <summary>
        /// Holds the one cached descriptor; it is null until the first read of TypeDescriptor, and
        /// no code in this class clears it afterwards.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// On the first call the field is null and the whole setup block runs. Every later call
        /// skips it and returns the cached object, so the interface list and the nine property
        /// entries are added only once.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    // This assignment must come before any step that reads TypeDescriptor. If the
                    // field were still null at the self-reference below, that read would enter
                    // this branch again and recurse without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagEventDebounceCounterBased));
        _typeDescriptor.XsdName="IDiagEventDebounceCounterBased";
        _typeDescriptor.QualifiedName="DiagEventDebounceCounterBased";
        _typeDescriptor.Description="This meta-class represents the ability to indicate that the counter-based debounce algorithm shall be used by the DEM for this diagnostic monitor. This is related to set the ECUC choice container DemDebounceAlgorithmClass to DemDebounceCounterBased.";
        // Marks the described type as an interface, which matches the interface type passed to the
        // constructor above.
        _typeDescriptor.IsInterface=true;
        _typeDescriptor.LifeCycleStatus="valid";
        // Reads this same property again. The field is already set, so the getter skips the build
        // branch and returns the instance still under construction. The first entry in the list is
        // therefore the descriptor itself.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
        // The remaining entries are read from other helpers' TypeDescriptor properties. They run
        // from the debounce algorithm base, through the identifiable and referrable kinds, to the
        // foundation object type.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagEventDebounceAlgorithmHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagEventDebounceCounterBased.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
            // Name is the C# member name, XsdName is the upper-case hyphenated XML element name,
            // and QualifiedName joins the owning type with a lower camel case member name. All
            // three name the same member.
            generatedIPropertyDescriptor0.Name="CounterBasedFdcThresholdStorageValue";
            generatedIPropertyDescriptor0.XsdName="COUNTER-BASED-FDC-THRESHOLD-STORAGE-VALUE";
            generatedIPropertyDescriptor0.QualifiedName="DiagEventDebounceCounterBased.counterBasedFdcThresholdStorageValue";
            generatedIPropertyDescriptor0.Description="Threshold to allocate an event memory entry and to capture the Freeze Frame.";
            // Lower multiplicity 0 and upper multiplicity 1 make the member optional with at most
            // one value. Unlike the eight entries that follow, this entry sets no value type
            // descriptor and no latest binding time, only names, description, multiplicity and
            // status.
            generatedIPropertyDescriptor0.LowerMultiplicity=0;
            generatedIPropertyDescriptor0.UpperMultiplicity=1;
            generatedIPropertyDescriptor0.LifeCycleStatus="valid";
        }
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagEventDebounceCounterBased.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
            generatedIPropertyDescriptor1.Name="CounterDecrementStepSize";
            generatedIPropertyDescriptor1.XsdName="COUNTER-DECREMENT-STEP-SIZE";
            generatedIPropertyDescriptor1.QualifiedName="DiagEventDebounceCounterBased.counterDecrementStepSize";
            generatedIPropertyDescriptor1.Description="This value shall be taken to decrement the internal debounce counter.";
            // The value type is the descriptor from the integer variation point helper, so the
            // step size is described as an integer held in a variation point, not as a bare
            // number.
            generatedIPropertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIntegerValueVariationPointHelper.TypeDescriptor);
            generatedIPropertyDescriptor1.LowerMultiplicity=0;
            generatedIPropertyDescriptor1.UpperMultiplicity=1;
            // The binding time is stored as a plain string. Every later entry in this file that
            // sets a binding time uses this same preCompileTime value.
            generatedIPropertyDescriptor1.LatestBindingTime="preCompileTime";
            generatedIPropertyDescriptor1.LifeCycleStatus="valid";
        }
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagEventDebounceCounterBased.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
            // The failed threshold and the passed threshold further down are separate entries,
            // each an optional integer variation point member.
            generatedIPropertyDescriptor2.Name="CounterFailedThreshold";
            generatedIPropertyDescriptor2.XsdName="COUNTER-FAILED-THRESHOLD";
            generatedIPropertyDescriptor2.QualifiedName="DiagEventDebounceCounterBased.counterFailedThreshold";
            generatedIPropertyDescriptor2.Description="This value defines the event-specific limit that indicates the \"failed\" counter status.";
            generatedIPropertyDescriptor2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIntegerValueVariationPointHelper.TypeDescriptor);
            generatedIPropertyDescriptor2.LowerMultiplicity=0;
            generatedIPropertyDescriptor2.UpperMultiplicity=1;
            generatedIPropertyDescriptor2.LatestBindingTime="preCompileTime";
            generatedIPropertyDescriptor2.LifeCycleStatus="valid";
        }
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagEventDebounceCounterBased.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
            generatedIPropertyDescriptor3.Name="CounterIncrementStepSize";
            generatedIPropertyDescriptor3.XsdName="COUNTER-INCREMENT-STEP-SIZE";
            generatedIPropertyDescriptor3.QualifiedName="DiagEventDebounceCounterBased.counterIncrementStepSize";
            generatedIPropertyDescriptor3.Description="This value shall be taken to increment the internal debounce counter.";
            generatedIPropertyDescriptor3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIntegerValueVariationPointHelper.TypeDescriptor);
            generatedIPropertyDescriptor3.LowerMultiplicity=0;
            generatedIPropertyDescriptor3.UpperMultiplicity=1;
            generatedIPropertyDescriptor3.LatestBindingTime="preCompileTime";
            generatedIPropertyDescriptor3.LifeCycleStatus="valid";
        }
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagEventDebounceCounterBased.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
            generatedIPropertyDescriptor4.Name="CounterJumpDown";
            generatedIPropertyDescriptor4.XsdName="COUNTER-JUMP-DOWN";
            generatedIPropertyDescriptor4.QualifiedName="DiagEventDebounceCounterBased.counterJumpDown";
            generatedIPropertyDescriptor4.Description="This value activates or deactivates the counter jump-down behavior.";
            // The jump-down switch uses the boolean variation point type. The integer it works
            // with sits in the separate CounterJumpDownValue entry that follows.
            generatedIPropertyDescriptor4.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBooleanValueVariationPointHelper.TypeDescriptor);
            generatedIPropertyDescriptor4.LowerMultiplicity=0;
            generatedIPropertyDescriptor4.UpperMultiplicity=1;
            generatedIPropertyDescriptor4.LatestBindingTime="preCompileTime";
            generatedIPropertyDescriptor4.LifeCycleStatus="valid";
        }
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagEventDebounceCounterBased.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
            generatedIPropertyDescriptor5.Name="CounterJumpDownValue";
            generatedIPropertyDescriptor5.XsdName="COUNTER-JUMP-DOWN-VALUE";
            generatedIPropertyDescriptor5.QualifiedName="DiagEventDebounceCounterBased.counterJumpDownValue";
            generatedIPropertyDescriptor5.Description="This value represents the initial value of the internal debounce counter if the counting direction changes from incrementing to decrementing.";
            // This value pairs with the jump-down switch above. The switch and its value are two
            // optional members, so either one can be present without the other.
            generatedIPropertyDescriptor5.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIntegerValueVariationPointHelper.TypeDescriptor);
            generatedIPropertyDescriptor5.LowerMultiplicity=0;
            generatedIPropertyDescriptor5.UpperMultiplicity=1;
            generatedIPropertyDescriptor5.LatestBindingTime="preCompileTime";
            generatedIPropertyDescriptor5.LifeCycleStatus="valid";
        }
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagEventDebounceCounterBased.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
            generatedIPropertyDescriptor6.Name="CounterJumpUp";
            generatedIPropertyDescriptor6.XsdName="COUNTER-JUMP-UP";
            generatedIPropertyDescriptor6.QualifiedName="DiagEventDebounceCounterBased.counterJumpUp";
            generatedIPropertyDescriptor6.Description="This value activates or deactivates the counter jump-up behavior.";
            // The jump-up switch mirrors the jump-down pair: a boolean variation point here and
            // its integer in the CounterJumpUpValue entry next.
            generatedIPropertyDescriptor6.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBooleanValueVariationPointHelper.TypeDescriptor);
            generatedIPropertyDescriptor6.LowerMultiplicity=0;
            generatedIPropertyDescriptor6.UpperMultiplicity=1;
            generatedIPropertyDescriptor6.LatestBindingTime="preCompileTime";
            generatedIPropertyDescriptor6.LifeCycleStatus="valid";
        }
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagEventDebounceCounterBased.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
            generatedIPropertyDescriptor7.Name="CounterJumpUpValue";
            generatedIPropertyDescriptor7.XsdName="COUNTER-JUMP-UP-VALUE";
            generatedIPropertyDescriptor7.QualifiedName="DiagEventDebounceCounterBased.counterJumpUpValue";
            generatedIPropertyDescriptor7.Description="This value represents the initial value of the internal debounce counter if the counting direction changes from decrementing to incrementing.";
            generatedIPropertyDescriptor7.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIntegerValueVariationPointHelper.TypeDescriptor);
            generatedIPropertyDescriptor7.LowerMultiplicity=0;
            generatedIPropertyDescriptor7.UpperMultiplicity=1;
            generatedIPropertyDescriptor7.LatestBindingTime="preCompileTime";
            generatedIPropertyDescriptor7.LifeCycleStatus="valid";
        }
        {
            // Create a new instance of a property descriptor, that describes a member of type IDiagEventDebounceCounterBased.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor generatedIPropertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
            // The ninth and final property entry. After it the build branch ends and the completed
            // descriptor is returned.
            generatedIPropertyDescriptor8.Name="CounterPassedThreshold";
            generatedIPropertyDescriptor8.XsdName="COUNTER-PASSED-THRESHOLD";
            generatedIPropertyDescriptor8.QualifiedName="DiagEventDebounceCounterBased.counterPassedThreshold";
            generatedIPropertyDescriptor8.Description="This value defines the event-specific limit that indicates the \"passed\" counter status.";
            generatedIPropertyDescriptor8.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIntegerValueVariationPointHelper.TypeDescriptor);
            generatedIPropertyDescriptor8.LowerMultiplicity=0;
            generatedIPropertyDescriptor8.UpperMultiplicity=1;
            generatedIPropertyDescriptor8.LatestBindingTime="preCompileTime";
            generatedIPropertyDescriptor8.LifeCycleStatus="valid";
        }
                }
                // Reached on every call, whether or not the build branch ran, so all callers get
                // the single cached instance.
                return _typeDescriptor;
            }
        }
    }
}
