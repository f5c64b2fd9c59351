/*
 * Lazily builds and caches the descriptor of the WaitPoint interface, recording its names, six
 * realized interface entries and two optional properties, Timeout and TriggerRef. The first read
 * of TypeDescriptor fills the static field, and every later read returns that same instance. The
 * realized-interface list starts with the descriptor itself. It then follows the Identifiable and
 * Referrable chain taken from other helpers, down to the AutosarObject base.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This defines a wait-point for which the RunnableEntity can wait.
    /// </summary>
    public class IWaitPointHelper
    {
        /// <summary>
        /// Holds the single descriptor instance; null only before the first read of the getter.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only on the first call; this null check is the sole
                // guard before the lists are filled.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IWaitPoint));
                    _typeDescriptor.XsdName = @"IWaitPoint";
                    _typeDescriptor.QualifiedName = @"WaitPoint";
                    _typeDescriptor.Description = @"This defines a wait-point for which the RunnableEntity can wait.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";



                    // This re-enters the getter, which now sees the assigned field and returns the
                    // same object, so the descriptor is its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    // MemberInfo for properties
                    IPropertyDescriptor propertyTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyTimeout.Name = @"Timeout";
                    propertyTimeout.XsdName = @"TIMEOUT";
                    propertyTimeout.QualifiedName = @"WaitPoint.timeout";
                    propertyTimeout.Description = @"Time in seconds before the WaitPoint times out and the blocking wait call returns with an error indicating the timeout.";
                    // Timeout is optional and single-valued and carries no type descriptor here.
                    // The description states the unit as seconds.
                    propertyTimeout.LowerMultiplicity = 0;
                    propertyTimeout.UpperMultiplicity = 1;
                    propertyTimeout.LifeCycleStatus = @"valid";
                    IPropertyDescriptor propertyTriggerRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyTriggerRef.Name = @"TriggerRef";
                    propertyTriggerRef.XsdName = @"TRIGGER-REF";
                    propertyTriggerRef.QualifiedName = @"WaitPoint.trigger";
                    propertyTriggerRef.Description = @"This is the RTEEvent this WaitPoint is waiting for.";
                    // The trigger is typed by a reference descriptor to an RTE event. Its
                    // qualified name, WaitPoint.trigger, has no Ref suffix.
                    propertyTriggerRef.TypeDescriptors.Add(IRteEventObjectRefHelper.TypeDescriptor);
                    propertyTriggerRef.LowerMultiplicity = 0;
                    propertyTriggerRef.UpperMultiplicity = 1;
                    propertyTriggerRef.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
