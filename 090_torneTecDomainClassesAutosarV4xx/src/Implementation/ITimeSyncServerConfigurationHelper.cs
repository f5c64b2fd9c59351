/*
 * Lazily builds the shared descriptor for ITimeSyncServerConfiguration, an interface whose type
 * and four properties (priority, synchronisation interval, server identifier and technology) all
 * carry the lifecycle status obsolete. It realizes only the referrable and base object
 * descriptors, and none of its properties is given a value type descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    public class ITimeSyncServerConfigurationHelper {
        /// <summary>
        /// Null until first read; afterwards the single descriptor every caller receives.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    // Setting the field first lets the self-reference below return this instance
                    // instead of starting construction again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeSyncServerConfiguration));
                    _typeDescriptor.XsdName = "ITimeSyncServerConfiguration";
                    _typeDescriptor.QualifiedName = "TimeSyncServerConfiguration";
                    _typeDescriptor.Description = @"Defines the configuration of the time synchronisation server.";
                    _typeDescriptor.IsInterface = true;
                    // Obsolete is set on the type and repeated on each property, and each property
                    // description also ends with an obsolete marker, so a consumer checking either
                    // the status field or the text sees it.
                    _typeDescriptor.LifeCycleStatus = @"obsolete";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // No TypeDescriptors entry is added to any of these properties, so they carry
                    // only names, text, multiplicity and status.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor Priority = _typeDescriptor.PropertyDescriptors.AddNew();
                    Priority.Name = "Priority";
                    Priority.XsdName = "PRIORITY";
                    Priority.QualifiedName = "TimeSyncServerConfiguration.priority";
                    Priority.Description = @"Server Priority.
[LifeCycleStatus = OBSOLETE!!!]";
                    // Each property here is optional and single-valued: lower bound 0, upper bound
                    // 1.
                    Priority.LowerMultiplicity = 0;
                    Priority.UpperMultiplicity = 1;
                    Priority.LifeCycleStatus = @"obsolete";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor SyncInterval = _typeDescriptor.PropertyDescriptors.AddNew();
                    SyncInterval.Name = "SyncInterval";
                    SyncInterval.XsdName = "SYNC-INTERVAL";
                    SyncInterval.QualifiedName = "TimeSyncServerConfiguration.syncInterval";
                    SyncInterval.Description = @"Synchronisation interval used by the time synchronisation server (in seconds).
[LifeCycleStatus = OBSOLETE!!!]";
                    SyncInterval.LowerMultiplicity = 0;
                    SyncInterval.UpperMultiplicity = 1;
                    SyncInterval.LifeCycleStatus = @"obsolete";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TimeSyncServerIdentifier = _typeDescriptor.PropertyDescriptors.AddNew();
                    TimeSyncServerIdentifier.Name = "TimeSyncServerIdentifier";
                    TimeSyncServerIdentifier.XsdName = "TIME-SYNC-SERVER-IDENTIFIER";
                    TimeSyncServerIdentifier.QualifiedName = "TimeSyncServerConfiguration.timeSyncServerIdentifier";
                    TimeSyncServerIdentifier.Description = @"Identifier of the TimeSyncServer.
[LifeCycleStatus = OBSOLETE!!!]";
                    TimeSyncServerIdentifier.LowerMultiplicity = 0;
                    TimeSyncServerIdentifier.UpperMultiplicity = 1;
                    TimeSyncServerIdentifier.LifeCycleStatus = @"obsolete";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TimeSyncTechnology = _typeDescriptor.PropertyDescriptors.AddNew();
                    TimeSyncTechnology.Name = "TimeSyncTechnology";
                    TimeSyncTechnology.XsdName = "TIME-SYNC-TECHNOLOGY";
                    TimeSyncTechnology.QualifiedName = "TimeSyncServerConfiguration.timeSyncTechnology";
                    // The technology values appear only inside the description text; nothing here
                    // restricts the property to them.
                    TimeSyncTechnology.Description = @"Defines the time synchronisation technology used. 
Possible values are: NTP_RFC958, PTP_IEEE1588_2002, PTP_IEEE1588_2008, AVB_IEEE802_1AS and others.
[LifeCycleStatus = OBSOLETE!!!]";
                    TimeSyncTechnology.LowerMultiplicity = 0;
                    TimeSyncTechnology.UpperMultiplicity = 1;
                    TimeSyncTechnology.LifeCycleStatus = @"obsolete";
                }
                return _typeDescriptor;
            }
        }
    }
}
