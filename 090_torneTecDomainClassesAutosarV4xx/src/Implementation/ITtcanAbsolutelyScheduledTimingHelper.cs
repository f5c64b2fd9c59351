/*
 * Lazily builds and caches the descriptor for the absolute slot timing of a frame on a
 * time-triggered CAN bus. It realizes only itself and the object descriptor. It declares three
 * optional properties: a communication cycle whose value may be either of two kinds, a time mark,
 * and a trigger. The choice value types come from the cycle counter and cycle repetition helpers,
 * and these are built on their first read here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITtcanAbsolutelyScheduledTimingHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITtcanAbsolutelyScheduledTiming));
                    _typeDescriptor.XsdName = "ITtcanAbsolutelyScheduledTiming";
                    _typeDescriptor.QualifiedName = "TtcanAbsolutelyScheduledTiming";
                    _typeDescriptor.Description = "Each frame in TTCAN is identified by its slot id and communication cycle. A description is provided by the usage of AbsolutelyScheduledTiming. A frame can be sent multiple times within one communication cycle. For describing this case multiple AbsolutelyScheduledTimings have to be used. The main use case would be that a frame is sent twice within one communication cycle.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here returns the half-built descriptor held in the
                    // field, which adds the type to its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The first property records in which communication cycle the frame is sent.
                    IPropertyDescriptor propertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_0.Name = "CommunicationCycle";
                    propertyDescriptor_0.XsdName = "COMMUNICATION-CYCLE";
                    propertyDescriptor_0.QualifiedName = "TtcanAbsolutelyScheduledTiming.communicationCycle";
                    propertyDescriptor_0.Description = "The communication cycle where the frame is sent.";
                    // Two entries are added to TypeDescriptors, so a communication cycle value may
                    // be either a cycle counter or a cycle repetition; the choice interface
                    // descriptor in the next file names the same two kinds.
                    propertyDescriptor_0.TypeDescriptors.Add(ICycleCounterHelper.TypeDescriptor);
                    propertyDescriptor_0.TypeDescriptors.Add(ICycleRepetitionHelper.TypeDescriptor);
                    // At most one communication cycle is allowed; with a lower bound of 0, a
                    // timing may leave it out.
                    propertyDescriptor_0.LowerMultiplicity = (int)0;
                    propertyDescriptor_0.UpperMultiplicity = (int)1;
                    propertyDescriptor_0.LifeCycleStatus = "valid";


                    // The second property is the time mark.
                    IPropertyDescriptor propertyDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_1.Name = "TimeMark";
                    propertyDescriptor_1.XsdName = "TIME-MARK";
                    propertyDescriptor_1.QualifiedName = "TtcanAbsolutelyScheduledTiming.timeMark";
                    propertyDescriptor_1.Description = "Where FlexRay counts the slots in the static segment, TTCAN requires explicit Tx and Rx time marks.";
                    // Unlike the communication cycle, no value type descriptor is added to this
                    // property, so it carries only names, multiplicity and status.
                    propertyDescriptor_1.LowerMultiplicity = (int)0;
                    propertyDescriptor_1.UpperMultiplicity = (int)1;
                    propertyDescriptor_1.LifeCycleStatus = "valid";


                    // The third property is the trigger type for the time window; it too adds no
                    // value type descriptor.
                    IPropertyDescriptor propertyDescriptor_2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_2.Name = "Trigger";
                    propertyDescriptor_2.XsdName = "TRIGGER";
                    propertyDescriptor_2.QualifiedName = "TtcanAbsolutelyScheduledTiming.trigger";
                    propertyDescriptor_2.Description = "Trigger type for this time window.";
                    // The trigger is optional and single, matching the other two properties.
                    propertyDescriptor_2.LowerMultiplicity = (int)0;
                    propertyDescriptor_2.UpperMultiplicity = (int)1;
                    propertyDescriptor_2.LifeCycleStatus = "valid";

                }               

                // Every read after the first returns this cached instance, with its property list
                // in the order the properties were added: cycle, time mark, trigger.
                return _typeDescriptor;
            }
        }
    }
}
