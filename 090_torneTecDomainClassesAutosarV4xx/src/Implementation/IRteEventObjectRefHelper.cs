/*
 * Describes the IRteEventObjectRef reference interface through a descriptor that is built lazily
 * and then cached. The descriptor records the interfaces it realizes and a single DEST attribute,
 * which may point to any one of a fixed set of event types. The first read of TypeDescriptor
 * creates the object, fills it and stores it in the static field, and later reads return the
 * stored instance. While the list is filled, other helpers' descriptors are fetched through their
 * own static getters, so reading this one may build several others.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRteEventObjectRefHelper
    {
        /// <summary>
        /// Null means the descriptor is not yet built; the getter checks it on each read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned first, so a helper that reaches back to this
                    // descriptor during the calls below gets this partly filled object rather than
                    // starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IRteEventObjectRef))
                    {
                        XsdName = "IRteEventObjectRef",
                        QualifiedName = "RteEventRef",
                        Description = "Interface for object reference. Valid target types are:     AsynchronousServerCallReturnsEvent     BackgroundEvent     DataReceiveErrorEvent     DataReceivedEvent     DataSendCompletedEvent     DataWriteCompletedEvent     ExternalTriggerOccurredEvent     InitEvent     InternalTriggerOccurredEvent     ModeSwitchedAckEvent     OperationInvokedEvent     OsTaskExecutionEvent     SwcModeManagerErrorEvent     SwcModeSwitchEvent     TimingEvent     TransformerHardErrorEvent",
                        IsInterface = true,
                        LifeCycleStatus = @"valid"
                    };
                    // The getter returns the field assigned above, so the descriptor lists itself
                    // among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    var attribute = _typeDescriptor.PropertyDescriptors.AddNew();
                    attribute.Name = "Dest";
                    attribute.XsdName = "DEST";
                    attribute.Description = "Attribute DEST.";
                    // Each Add widens the set of types DEST may target. The sixteen entries follow
                    // the order of the list in the Description above, so keep the Add calls and
                    // that text in step when a target type changes.
                    attribute.TypeDescriptors.Add(IAsynchronousServerCallReturnsEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(IBackgroundEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(IDataReceiveErrorEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(IDataReceivedEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(IDataSendCompletedEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(IDataWriteCompletedEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(IExternalTriggerOccurredEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(IInitEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(IInternalTriggerOccurredEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(IModeSwitchedAckEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(IOperationInvokedEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(IOsTaskExecutionEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(ISwcModeManagerErrorEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(ISwcModeSwitchEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(ITimingEventHelper.TypeDescriptor);
                    attribute.TypeDescriptors.Add(ITransformerHardErrorEventHelper.TypeDescriptor);
                    // Lower and upper both 1 make DEST required and single: a reference holds
                    // exactly one target, taken from the types added above.
                    attribute.LowerMultiplicity = 1;
                    attribute.UpperMultiplicity = 1;
                    attribute.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
