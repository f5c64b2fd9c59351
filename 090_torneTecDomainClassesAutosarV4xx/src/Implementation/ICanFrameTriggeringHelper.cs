/*
 * Builds a metadata descriptor for the CanFrameTriggering interface the first time it is
 * requested, then hands the same object back on every later request. The descriptor holds schema
 * and qualified names, a description, a life-cycle status, a list of realized interface
 * descriptors read from other helpers, and one property descriptor per attribute with its type
 * links and multiplicity bounds. Callers only read the static TypeDescriptor property. No setup
 * call is needed first, because each helper it reads builds its own descriptor on first access.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Has no instance members. The only state is the static cache below, so every reader of
    /// TypeDescriptor gets the one descriptor object this class builds.
    /// </summary>
    public class ICanFrameTriggeringHelper
    {
        /// <summary>
        /// Stays null until the getter first runs. After that it always refers to the built
        /// descriptor, and the code shown never clears it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor to describe the type ICanFrameTriggering.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Building runs only while the cache is empty. Once the field is set, every later
                // read goes straight to the return.
                if(_typeDescriptor == null)
                {
                    // The new descriptor is stored in the field before any interface or property
                    // is added. Any read of TypeDescriptor made during the rest of the build,
                    // including the self-read just below, therefore returns this same object
                    // instead of starting a second build and recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICanFrameTriggering))
                    {
                        XsdName = "ICanFrameTriggering",
                        QualifiedName = "CanFrameTriggering",
                        Description = "CAN specific attributes to the FrameTriggering",
                        IsInterface = true,
                        LifeCycleStatus = "valid"
                    };
                    // Reads this class's own TypeDescriptor. The field is already non-null, so the
                    // getter returns the object still under construction, and the descriptor lists
                    // itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of these reads runs that helper's lazy build if it has not happened
                    // yet. The first access to this descriptor can therefore build the
                    // frame-triggering, identifiable, referrable, object and variation-point
                    // descriptors as well, in this order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameTriggeringHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // One local is reused for every property. Each AddNew call appends a fresh
                    // entry to PropertyDescriptors and returns it, and the assignments that follow
                    // fill only that latest entry. A setter moved above its AddNew would change
                    // the previous property instead.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "AbsolutelyScheduledTimings";
                    propertyDescriptor.XsdName = "ABSOLUTELY-SCHEDULED-TIMINGS";
                    propertyDescriptor.QualifiedName = "CanFrameTriggering.absolutelyScheduledTiming";
                    propertyDescriptor.Description = "Each frame in TTCAN is identified by its slot id and communication cycle. A description is provided by the usage of AbsolutelyScheduledTiming.";
                    // A typed property names its element type by adding the target helper's
                    // descriptor. Reading it builds the TTCAN timing descriptor if needed.
                    // Properties such as CanAddressingMode below add no type descriptor.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITtcanAbsolutelyScheduledTimingHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // Lower bound 0 and upper bound int.MaxValue make this an optional list with
                    // no practical size limit. The properties that follow are 0..1 single optional
                    // values.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "CanAddressingMode";
                    propertyDescriptor.XsdName = "CAN-ADDRESSING-MODE";
                    propertyDescriptor.QualifiedName = "CanFrameTriggering.canAddressingMode";
                    propertyDescriptor.Description = "The CAN protocol supports two types of frame formats. The standard frame format uses 11-bit identifiers and is defined in the CAN specification 2.0 A. Additionally the extended frame format allows 29-bit identifiers and is defined in the CAN specification 2.0 B.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "CanFdFrameSupport";
                    propertyDescriptor.XsdName = "CAN-FD-FRAME-SUPPORT";
                    propertyDescriptor.QualifiedName = "CanFrameTriggering.canFdFrameSupport";
                    // The entry is still added, with a complete name set and bounds, but its
                    // status is set to removed two lines below. The description text repeats that
                    // flag.
                    propertyDescriptor.Description = "This attribute describes whether the CAN FD option is activated or not. If this attribute is TRUE this frame can be sent/received as CAN FD frame. Otherwise it has to be CAN 2.0 compliant. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // This is the only property in this descriptor whose status is not valid.
                    propertyDescriptor.LifeCycleStatus = "removed";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "CanFrameRxBehavior";
                    propertyDescriptor.XsdName = "CAN-FRAME-RX-BEHAVIOR";
                    propertyDescriptor.QualifiedName = "CanFrameTriggering.canFrameRxBehavior";
                    propertyDescriptor.Description = "Defines which CAN protocol shall be expected for frame reception.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "CanFrameTxBehavior";
                    propertyDescriptor.XsdName = "CAN-FRAME-TX-BEHAVIOR";
                    propertyDescriptor.QualifiedName = "CanFrameTriggering.canFrameTxBehavior";
                    propertyDescriptor.Description = "Defines which CAN protocol shall be used for frame transmission.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "CanXlFrameTriggeringProps";
                    propertyDescriptor.XsdName = "CAN-XL-FRAME-TRIGGERING-PROPS";
                    propertyDescriptor.QualifiedName = "CanFrameTriggering.canXlFrameTriggeringProps";
                    propertyDescriptor.Description = "Definition of CAN XL specific attributes in case the frame is a CAN XL frame.";
                    // Links this optional single value to the CAN XL properties descriptor,
                    // building it on first read if it has not been built yet.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanXlFrameTriggeringPropsHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Identifier";
                    propertyDescriptor.XsdName = "IDENTIFIER";
                    propertyDescriptor.QualifiedName = "CanFrameTriggering.identifier";
                    propertyDescriptor.Description = "This attribute is used to define the identifier this frame shall use on the CAN network.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "J1939Requestable";
                    propertyDescriptor.XsdName = "J-1939-REQUESTABLE";
                    propertyDescriptor.QualifiedName = "CanFrameTriggering.j1939requestable";
                    propertyDescriptor.Description = "Frame can be triggered by the J1939 request message.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RxIdentifierRange";
                    propertyDescriptor.XsdName = "RX-IDENTIFIER-RANGE";
                    propertyDescriptor.QualifiedName = "CanFrameTriggering.rxIdentifierRange";
                    propertyDescriptor.Description = "Optional definition of a CanId range.";
                    // Like the XL properties, this 0..1 value carries an element type, here taken
                    // from the identifier-range helper.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRxIdentifierRangeHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RxMask";
                    propertyDescriptor.XsdName = "RX-MASK";
                    propertyDescriptor.QualifiedName = "CanFrameTriggering.rxMask";
                    propertyDescriptor.Description = "Identifier mask which denotes the relevant bits in the CAN Identifier. Together with the identifier, this parameter defines a CAN identifier range.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "TxMask";
                    propertyDescriptor.XsdName = "TX-MASK";
                    propertyDescriptor.QualifiedName = "CanFrameTriggering.txMask";
                    propertyDescriptor.Description = "Identifier mask which denotes static bits in the CAN identifier. The other bits can be set dynamically.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached instance whether it was built in this call or earlier.
                return _typeDescriptor;
            }
        }
    }
}
