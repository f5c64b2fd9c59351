/*
 * Builds one metadata descriptor for the IStateManagementStateNotification interface on first
 * access and caches it in a static field, so later reads return the same object. The getter sets
 * the naming and status text. It then records the interfaces the type realizes by reading other
 * helpers' TypeDescriptor properties, and appends two optional property descriptors: one for the
 * notification port reference and one for the state machine. The field is set before any of that,
 * so a nested read that reaches this getter during construction gets the same, still incomplete,
 * instance instead of starting over.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for metamodel type IStateManagementStateNotification.
    /// </summary>
    public class IStateManagementStateNotificationHelper
	{
		/// <summary>
        /// Gets the ITypeDescriptor for the corresponding metamodel type.
        /// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the cached descriptor. The backing field is private and nothing here resets it,
        /// so every later caller sees the object from the first build.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null test is the only guard: once the field holds an object, none of the
                // setup below runs again.
                if (null == _typeDescriptor)
                {
                    // The field must be assigned before it is configured because of the
                    // self-reference further down. If the assignment came last, that read would
                    // find null and recurse without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementStateNotification));
                    _typeDescriptor.XsdName = @"IStateManagementStateNotification";
                    _typeDescriptor.QualifiedName = @"StateManagementStateNotification";
                    _typeDescriptor.Description = @"This meta-class represents the ability to formalize state notifications on the AUTOSAR adaptive platform.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"draft";
                    // This reads the property being built, which now returns the same object, so
                    // the descriptor lists itself first among its realized interfaces. The other
                    // entries come from other helpers, each built on its own first read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementStateNotificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

				    // AddNew returns the property descriptor, which the following lines then
				    // configure. Name holds the property name and XsdName the XML element name.
				    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor_NotificationPortIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    _propertyDescriptor_NotificationPortIref.Name = @"NotificationPortIref";
                    _propertyDescriptor_NotificationPortIref.XsdName = @"NOTIFICATION-PORT-IREF";
                    _propertyDescriptor_NotificationPortIref.QualifiedName = @"StateManagementStateNotification.notificationPort";
                    _propertyDescriptor_NotificationPortIref.Description = @"This instanceRef identifies the PPortPrototype over which the notification is to be conveyed. [LifeCycleStatus = DRAFT!!!]";
                    _propertyDescriptor_NotificationPortIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make this an optional single value. Its only allowed
                    // type is the instance-ref descriptor added just above.
                    _propertyDescriptor_NotificationPortIref.LowerMultiplicity = 0;
                    _propertyDescriptor_NotificationPortIref.UpperMultiplicity = 1;
                    _propertyDescriptor_NotificationPortIref.LifeCycleStatus = @"draft";
				
				    // This has the same optional single shape as the port reference, but its type
				    // is the mode declaration group prototype descriptor.
				    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor_StateMachine = _typeDescriptor.PropertyDescriptors.AddNew();
                    _propertyDescriptor_StateMachine.Name = @"StateMachine";
                    _propertyDescriptor_StateMachine.XsdName = @"STATE-MACHINE";
                    _propertyDescriptor_StateMachine.QualifiedName = @"StateManagementStateNotification.stateMachine";
                    _propertyDescriptor_StateMachine.Description = @"This aggregation represents the existence of an actual state machine. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = DRAFT!!!]";
                    _propertyDescriptor_StateMachine.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeHelper.TypeDescriptor);
                    _propertyDescriptor_StateMachine.LowerMultiplicity = 0;
                    _propertyDescriptor_StateMachine.UpperMultiplicity = 1;
                    _propertyDescriptor_StateMachine.LifeCycleStatus = @"draft";
                }
                // Returns the newly configured descriptor on the first call and the cached one on
                // every later call.
                return _typeDescriptor;
            }
        }
    }
}
