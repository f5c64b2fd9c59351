/*
 * Lazily builds and caches the descriptor for the choice interface behind the communication cycle
 * property of the absolute scheduled timing. It declares no properties. It only records that the
 * type realizes itself, the communication cycle descriptor and the object descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITtcanAbsolutelyScheduledTiming_CommunicationCycleHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITtcanAbsolutelyScheduledTiming_CommunicationCycle));
                    _typeDescriptor.XsdName = "ITtcanAbsolutelyScheduledTiming_CommunicationCycle";
                    _typeDescriptor.QualifiedName = "ITtcanAbsolutelyScheduledTiming_CommunicationCycle";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     CycleCounter     CycleRepetition";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading the communication cycle helper here builds its descriptor if this is
                    // the first time that descriptor is used.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationCycleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }               

                // Every read after the first returns the same instance, still with an empty
                // property list.
                return _typeDescriptor;
            }
        }
    }
}
