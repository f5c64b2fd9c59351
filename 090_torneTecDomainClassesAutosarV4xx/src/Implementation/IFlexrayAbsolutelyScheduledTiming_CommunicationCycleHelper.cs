/*
 * Lazily builds and caches the descriptor for the
 * IFlexrayAbsolutelyScheduledTiming_CommunicationCycle choice interface. The descriptor holds only
 * names, a lifecycle status and three realized interface descriptors, with no properties. The
 * first read creates and stores it, and later reads return the cached instance.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IFlexrayAbsolutelyScheduledTiming_CommunicationCycleHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayAbsolutelyScheduledTiming_CommunicationCycle));
                    _typeDescriptor.XsdName = "IFlexrayAbsolutelyScheduledTiming_CommunicationCycle";
                    // Unlike the other helpers, the qualified name here keeps the leading "I" and
                    // is identical to the XSD name.
                    _typeDescriptor.QualifiedName = "IFlexrayAbsolutelyScheduledTiming_CommunicationCycle";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     CycleCounter     CycleRepetition";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The realized list is this type itself, the ICommunicationCycle descriptor
                    // and the base object descriptor. No property descriptors are added.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationCycleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
