/*
 * Builds, on its first read, a shared metadata descriptor for the FlexRay absolutely scheduled
 * timing interface and then returns that same object on every later read. The descriptor holds the
 * type's names and description, the interfaces it realizes and two optional single-valued
 * properties. While it is being built, the getter reads itself and the TypeDescriptor getters of
 * other helpers, so those descriptors are created on demand at that point too.
 */
#pragma warning disable CS0419 // Ambiguous reference in cref attribute.

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface helper class for the IFlexrayAbsolutelyScheduledTiming interface.
    /// </summary>
    /// <remarks>
    /// This class provides the type descriptor 
    /// for interface IFlexrayAbsolutelyScheduledTiming.
    /// </remarks>
    public class IFlexrayAbsolutelyScheduledTimingHelper
    {
        #region Fields

        /// <summary>
        /// Null until the getter first runs; after that it holds the one descriptor that every
        /// caller shares for the rest of the process.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the type descriptor for type <see cref="IFlexrayAbsolutelyScheduledTiming"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor. Each later read skips straight to the
                // return, so anything added in this block is seen by all callers from then on.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other step because the self-reference a few
                    // steps below re-enters this getter and relies on the field being non-null to
                    // return instead of building again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayAbsolutelyScheduledTiming));
                    _typeDescriptor.XsdName = "IFlexrayAbsolutelyScheduledTiming";
                    _typeDescriptor.QualifiedName = "FlexrayAbsolutelyScheduledTiming";
                    _typeDescriptor.Description = "Each frame in FlexRay is identified by its slot id and communication cycle. A description is provided by the usage of AbsolutelyScheduledTiming. In the static segment a frame can be sent multiple times within one communication cycle. For describing this case multiple AbsolutelyScheduledTimings have to be used. The main use case would be that a frame is sent twice within one communication cycle.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here re-enters this getter, which returns the
                    // half-built instance at once, so the descriptor lists itself among its
                    // realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newP;
                    // AddNew appends a fresh entry and returns it. newP then points at that entry
                    // only until the next AddNew, so each property's settings must all come before
                    // the following AddNew.
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "CommunicationCycle";
                    newP.XsdName = "COMMUNICATION-CYCLE";
                    newP.QualifiedName = "FlexrayAbsolutelyScheduledTiming.communicationCycle";
                    newP.Description = "The communication cycle where the frame is sent.";
                    // Two value types are registered for this one property, one for each cycle
                    // kind, rather than a single type.
                    newP.TypeDescriptors.Add(ICycleCounterHelper.TypeDescriptor);
                    newP.TypeDescriptors.Add(ICycleRepetitionHelper.TypeDescriptor);
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "SlotId";
                    newP.XsdName = "SLOT-ID";
                    newP.QualifiedName = "FlexrayAbsolutelyScheduledTiming.slotID";
                    newP.Description = "In the static part the SlotID defines the slot in which the frame is transmitted. The SlotID also determines, in combination with FlexrayCluster::numberOfStaticSlots, whether the frame is sent in static or dynamic segment. In the dynamic part, the slot id is equivalent to a priority. Lower dynamic slot ids are all sent until the end of the dynamic segment. Higher numbers, which were ignored that time, have to wait one cycle and then shall try again. minValue: 1 maxValue: 2047";
                    // SlotId gets no entry in TypeDescriptors, and its 1..2047 range appears only
                    // in the description text; nothing in this block checks the value.
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }

        #endregion
    }
}
