/*
 * Lazily builds and caches the descriptor for IAbstractEventObjectRef, a reference type whose
 * single property, Dest, names the event kinds it may point to. On the first read of
 * TypeDescriptor it sets the names, description and status, and lists its realized interfaces,
 * including itself. It then adds Dest with one allowed type descriptor per event kind and a
 * multiplicity of exactly one. Each allowed type comes from another helper's TypeDescriptor, so
 * reading this descriptor first causes all 28 of those event descriptors to be built as well.
 * Later reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Specializes AbstractEventObjectRef.
    /// </summary>
    public class IAbstractEventObjectRefHelper
    {
        /// <summary>
        /// Null until the first read; afterwards it holds the shared instance built below.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAbstractEventObjectRef));
                    _typeDescriptor.XsdName = "IAbstractEventObjectRef";
                    // The qualified name drops the "Object" part that the class and XsdName carry,
                    // so the two names differ here, unlike in the helpers around this one.
                    _typeDescriptor.QualifiedName = "AbstractEventRef";
                    // The description spells out the 28 allowed target types. They are the same
                    // names, in the same order, as the 28 entries added to Dest below, so the text
                    // must change along with that list.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     AsynchronousServerCallReturnsEvent     BackgroundEvent     BswAsynchronousServerCallReturnsEvent     BswBackgroundEvent     BswDataReceivedEvent     BswExternalTriggerOccurredEvent     BswInternalTriggerOccurredEvent     BswInterruptEvent     BswModeManagerErrorEvent     BswModeSwitchEvent     BswModeSwitchedAckEvent     BswOperationInvokedEvent     BswOsTaskExecutionEvent     BswTimingEvent     DataReceiveErrorEvent     DataReceivedEvent     DataSendCompletedEvent     DataWriteCompletedEvent     ExternalTriggerOccurredEvent     InitEvent     InternalTriggerOccurredEvent     ModeSwitchedAckEvent     OperationInvokedEvent     OsTaskExecutionEvent     SwcModeManagerErrorEvent     SwcModeSwitchEvent     TimingEvent     TransformerHardErrorEvent";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Safe from recursion only because the field was assigned above; the getter
                    // returns the same object, and the descriptor lists itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    Foundation.IPropertyDescriptor propertyDescriptor;
                    // The one property of this type. AddNew hands back the new descriptor, which
                    // the following lines fill in.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    // Unlike the property of the event descriptor, Dest sets no QualifiedName.
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Each line adds one allowed target type, 28 in all, by reading the matching
                    // event helper's descriptor. Any of those not yet built is built during this
                    // read. An event helper that reads this reference descriptor during its own
                    // build would get this instance before its Dest list is complete.
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IAsynchronousServerCallReturnsEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBackgroundEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBswAsynchronousServerCallReturnsEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBswBackgroundEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBswDataReceivedEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBswExternalTriggerOccurredEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBswInternalTriggerOccurredEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBswInterruptEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBswModeManagerErrorEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBswModeSwitchEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBswModeSwitchedAckEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBswOperationInvokedEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBswOsTaskExecutionEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IBswTimingEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IDataReceiveErrorEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IDataReceivedEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IDataSendCompletedEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IDataWriteCompletedEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IExternalTriggerOccurredEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IInitEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IInternalTriggerOccurredEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IModeSwitchedAckEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IOperationInvokedEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IOsTaskExecutionEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.ISwcModeManagerErrorEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.ISwcModeSwitchEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.ITimingEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.ITransformerHardErrorEventHelper.TypeDescriptor);
                    #region byOwnInternalInformation
                    // Lower and upper bounds of 1 make Dest required and allow exactly one target
                    // per reference.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    #endregion
                    // Status is set after the type list and bounds, so the property is complete
                    // only once this line has run.
                    propertyDescriptor.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
