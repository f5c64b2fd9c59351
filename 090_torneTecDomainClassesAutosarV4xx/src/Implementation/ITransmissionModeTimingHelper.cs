/*
 * Lazily creates and caches the descriptor for the ITransmissionModeTiming interface, which has
 * life cycle status "valid". It realizes itself and IAutosarObject. It has two optional
 * single-valued properties: CyclicTiming, typed by the ICyclicTiming descriptor, and
 * EventControlledTiming, typed by the IEventControlledTiming descriptor. Reading this getter also
 * reads those two helpers' getters while the descriptor is being built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ITransmissionModeTimingHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before any other step, so the self-lookup a few lines below finds a
                    // non-null field and returns this object instead of recursing.
                    _typeDescriptor= new TypeDescriptor(typeof(ITransmissionModeTiming));
                    _typeDescriptor.XsdName="ITransmissionModeTiming";
                    _typeDescriptor.QualifiedName="TransmissionModeTiming";
                    _typeDescriptor.Description="If the COM Transmission Mode is false the timing is aggregated by the TransmissionModeTiming element in the role of transmissionModeFalseTiming. If the COM Transmission Mode is true the timing is aggregated by the TransmissionModeTiming element in the role of transmissionModeTrueTiming. COM supports the following Transmission Modes: * Periodic (Cyclic Timing) * Direct /n-times (EventControlledTiming) * Mixed (Cyclic and EventControlledTiming are assigned) * None (no timing is assigned)";
                    _typeDescriptor.IsInterface=true;
                    _typeDescriptor.LifeCycleStatus="valid";
                    // This registers the descriptor in its own realized-interface list. At this
                    // moment the list and the properties are still being filled in.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransmissionModeTimingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor_5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_5.Name="CyclicTiming";
                    propertyDescriptor_5.XsdName="CYCLIC-TIMING";
                    propertyDescriptor_5.QualifiedName="TransmissionModeTiming.cyclicTiming";
                    propertyDescriptor_5.Description="Periodic Transmission Mode.";
                    // A single type descriptor constrains the cyclic timing value, and the bounds
                    // 0..1 allow it to be absent or present once.
                    propertyDescriptor_5.TypeDescriptors.Add(ICyclicTimingHelper.TypeDescriptor);
                    propertyDescriptor_5.LowerMultiplicity=0;
                    propertyDescriptor_5.UpperMultiplicity=1;
                    propertyDescriptor_5.LifeCycleStatus="valid";
                    IPropertyDescriptor propertyDescriptor_6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_6.Name="EventControlledTiming";
                    propertyDescriptor_6.XsdName="EVENT-CONTROLLED-TIMING";
                    propertyDescriptor_6.QualifiedName="TransmissionModeTiming.eventControlledTiming";
                    propertyDescriptor_6.Description="Direct Transmission Mode.";
                    // The event-controlled timing gets its own element type and the same 0..1
                    // bound. The two properties are independent, so either one, both, or neither
                    // may be set.
                    propertyDescriptor_6.TypeDescriptors.Add(IEventControlledTimingHelper.TypeDescriptor);
                    propertyDescriptor_6.LowerMultiplicity=0;
                    propertyDescriptor_6.UpperMultiplicity=1;
                    propertyDescriptor_6.LifeCycleStatus="valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
