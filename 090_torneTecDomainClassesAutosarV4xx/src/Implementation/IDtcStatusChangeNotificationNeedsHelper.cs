/*
 * Lazily builds and caches the metadata descriptor for IDtcStatusChangeNotificationNeeds, naming
 * the interface, marking it valid and listing eight realized interface descriptors, starting with
 * its own and ending with the base object descriptor. It then adds two optional single-valued
 * attributes, the DTC format type and the notification time. Neither attribute is given a target
 * type descriptor here, unlike the reference properties in the DoIp connection and dynamic part
 * helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDtcStatusChangeNotificationNeedsHelper 
    {

        /// <summary>
        /// Starts null; the first TypeDescriptor read sets it, and every later read returns it
        /// unchanged.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Set before the realized-interface list is built, because the first entry of
                    // that list reads this same property; with the field non-null, that read
                    // returns this instance rather than recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDtcStatusChangeNotificationNeeds));
                    _typeDescriptor.XsdName = "IDtcStatusChangeNotificationNeeds";
                    _typeDescriptor.QualifiedName = "DtcStatusChangeNotificationNeeds";
                    _typeDescriptor.Description = "This meta-class represents the needs of a software-component interested to get information regarding any DTC status change.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDtcStatusChangeNotificationNeedsHelper.TypeDescriptor);
                    // Each further entry is read from another helper's TypeDescriptor getter at
                    // this moment.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // DtcStatusChangeNotificationNeeds.dtcFormatType
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _DtcFormatType = _typeDescriptor.PropertyDescriptors.AddNew();
                    _DtcFormatType.Name = "DtcFormatType";
                    _DtcFormatType.XsdName = "DTC-FORMAT-TYPE";
                    _DtcFormatType.QualifiedName = "DtcStatusChangeNotificationNeeds.dtcFormatType";                    
                    // The dtcFormatType attribute is still registered with bounds 0..1, but its
                    // lifecycle status is removed, matching the note in its description. It
                    // therefore remains describable while marked as no longer current.
                    _DtcFormatType.Description = "This attribute specifies the DTC format. [LifeCycleStatus = REMOVED!!!]";
                    _DtcFormatType.LowerMultiplicity = 0;
                    _DtcFormatType.UpperMultiplicity = 1;
                    _DtcFormatType.LifeCycleStatus = "removed";
                    // DtcStatusChangeNotificationNeeds.notificationTime
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _NotificationTime = _typeDescriptor.PropertyDescriptors.AddNew();
                    _NotificationTime.Name = "NotificationTime";
                    _NotificationTime.XsdName = "NOTIFICATION-TIME";
                    _NotificationTime.QualifiedName = "DtcStatusChangeNotificationNeeds.notificationTime";                    
                    // Bounds 0 to 1 mean the notification time may be absent or given once; its
                    // status stays valid.
                    _NotificationTime.Description = "This attribute determines the time when the notification about the DTC operation shall be executed. This attribute is only relevant for the configuration of the ClearDtcNotification.";
                    _NotificationTime.LowerMultiplicity = 0;
                    _NotificationTime.UpperMultiplicity = 1;
                    _NotificationTime.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
