/*
 * Builds and caches the metadata descriptor for the abstract memory destination interface: its
 * names, its status, the 11 interfaces it realizes, and nine optional properties describing how
 * event memory is configured. The work happens once, on the first TypeDescriptor read, and the
 * result is reused afterwards. IDiagnosticMemoryDestinationMirrorHelper lists this descriptor
 * among its realized interfaces, so reading the mirror's descriptor builds this one too. The
 * property descriptors added here are reached through the PropertyDescriptors collection of the
 * returned instance, not through separate fields.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ActomsCodeGen", "11.0.2")]
    public class IDiagnosticMemoryDestinationHelper
    {
        /// <summary>
        /// The null check below is the only guard. The first read builds the descriptor, and every
        /// later read returns the cached object unchanged.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the interface list so the self entry added next resolves to this
                    // same instance rather than re-entering construction.
                    _typeDescriptor = new TypeDescriptor(typeof (IDiagnosticMemoryDestination));
                    _typeDescriptor.XsdName = "IDiagnosticMemoryDestination";
                    _typeDescriptor.QualifiedName = "DiagnosticMemoryDestination";
                    _typeDescriptor.Description = "This abstract meta-class represents a possible memory destination for a diagnostic event.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Eleven entries: this interface followed by ten inherited ones, so anything
                    // walking this list meets the type itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor);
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
                    
                    // One local is reused for all nine properties. Each AddNew call yields a fresh
                    // descriptor created by the collection, and the assignments after it configure
                    // only that descriptor until the local is reassigned.
                    IPropertyDescriptor propertyDescriptor = null;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Name is the property name and XsdName the upper-case hyphenated element
                        // name. QualifiedName joins the meta-class name and the lower-camel
                        // attribute with a dot, for example DiagnosticMemoryDestination plus
                        // agingRequiresTestedCycle.
                        propertyDescriptor.Name = "AgingRequiresTestedCycle";
                        propertyDescriptor.XsdName = "AGING-REQUIRES-TESTED-CYCLE";
                        propertyDescriptor.QualifiedName = "DiagnosticMemoryDestination.agingRequiresTestedCycle";
                        propertyDescriptor.Description = "Defines whether the aging cycle counter is processed every aging cycles or else only tested aging cycle are considered. If the attribute is set to TRUE: only tested aging cycle are considered for aging cycle counter. If the attribute is set to FALSE: aging cycle counter is processed every aging cycle. begin restrict to AP On the adaptive platform, the value of this attribute can be different for each DiagnosticMemoryDestination. begin restrict to AP begin restrict to CP On the classic platform, the value of this attribute has to be identical for each DiagnosticMemoryDestination. begin restrict to CP";
                        // Bounds 0 and 1 make this property optional and single-valued; the same
                        // pair is used for all nine properties in this descriptor.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    
                    // Like the other eight, this property gets no TypeDescriptors entry. The Dest
                    // properties in the reference helpers, by contrast, add their target type.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "ClearDtcLimitation";
                        propertyDescriptor.XsdName = "CLEAR-DTC-LIMITATION";
                        propertyDescriptor.QualifiedName = "DiagnosticMemoryDestination.clearDtcLimitation";
                        propertyDescriptor.Description = "Defines the scope of the DEM_ClearDTC Api. begin restrict to AP On the adaptive platform, the value of this attribute can be different for each DiagnosticMemoryDestination. begin restrict to AP begin restrict to CP On the classic platform, the value of this attribute has to be identical for each DiagnosticMemoryDestination. begin restrict to CP";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    
                    // Only the names, description text and bounds of the DTC status availability
                    // mask are recorded here; no bit layout is stored in this descriptor.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "DtcStatusAvailabilityMask";
                        propertyDescriptor.XsdName = "DTC-STATUS-AVAILABILITY-MASK";
                        propertyDescriptor.QualifiedName = "DiagnosticMemoryDestination.dtcStatusAvailabilityMask";
                        propertyDescriptor.Description = "Mask for the supported DTC status bits by the Dem.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    
                    // The description text is stored verbatim; the getter neither parses nor
                    // checks it, so editing the wording changes nothing else in this descriptor.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "EventDisplacementStrategy";
                        propertyDescriptor.XsdName = "EVENT-DISPLACEMENT-STRATEGY";
                        propertyDescriptor.QualifiedName = "DiagnosticMemoryDestination.eventDisplacementStrategy";
                        propertyDescriptor.Description = "This attribute defines, whether support for event displacement is enabled or not, and which displacement strategy is followed.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    
                    // The maximum number of event entries is described as metadata only; this
                    // getter enforces no numeric limit.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "MaxNumberOfEventEntries";
                        propertyDescriptor.XsdName = "MAX-NUMBER-OF-EVENT-ENTRIES";
                        propertyDescriptor.QualifiedName = "DiagnosticMemoryDestination.maxNumberOfEventEntries";
                        propertyDescriptor.Description = "This attribute fixes the maximum number of event entries in the fault memory.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    
                    // Registered sixth; the order of the AddNew calls is the order in which these
                    // properties are created.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "MemoryEntryStorageTrigger";
                        propertyDescriptor.XsdName = "MEMORY-ENTRY-STORAGE-TRIGGER";
                        propertyDescriptor.QualifiedName = "DiagnosticMemoryDestination.memoryEntryStorageTrigger";
                        propertyDescriptor.Description = "Describes the trigger to allocate an event memory entry.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    
                    // Several descriptions, this one included, embed platform-specific text in the
                    // string itself. It is kept as one literal, with escaped quotes around the
                    // status bit name.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "StatusBitHandlingTestFailedSinceLastClear";
                        propertyDescriptor.XsdName = "STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR";
                        propertyDescriptor.QualifiedName = "DiagnosticMemoryDestination.statusBitHandlingTestFailedSinceLastClear";
                        propertyDescriptor.Description = "This attribute defines, whether the aging and displacement mechanism shall be applied to the \"TestFailedSinceLastClear\" status bits. begin restrict to AP On the adaptive platform, the value of this attribute can be different for each DiagnosticMemoryDestination. begin restrict to AP begin restrict to CP On the classic platform, the value of this attribute has to be identical for each DiagnosticMemoryDestination. begin restrict to CP";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "StatusBitStorageTestFailed";
                        propertyDescriptor.XsdName = "STATUS-BIT-STORAGE-TEST-FAILED";
                        propertyDescriptor.QualifiedName = "DiagnosticMemoryDestination.statusBitStorageTestFailed";
                        propertyDescriptor.Description = "This parameter is used to activate/deactivate the permanent storage of the \"TestFailed\" status bits. true: storage activated false: storage deactivated begin restrict to AP On the adaptive platform, this attribute shall always be set to true. begin restrict to AP";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    
                    // The last property registered. After it the block ends, and the now complete
                    // descriptor stays cached in the field.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "TypeOfFreezeFrameRecordNumeration";
                        propertyDescriptor.XsdName = "TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION";
                        propertyDescriptor.QualifiedName = "DiagnosticMemoryDestination.typeOfFreezeFrameRecordNumeration";
                        propertyDescriptor.Description = "This attribute defines the type of assigning freeze frame record numbers for event-specific freeze frame records.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                }

                // A re-entrant read during construction gets the instance built so far; any other
                // read gets the finished descriptor.
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Holds the single shared descriptor for this helper; null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
