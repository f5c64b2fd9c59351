/*
 * Builds the metadata descriptor for the IEthernetWakeupSleepOnDatalineConfig interface on first
 * read and caches it. The descriptor holds the XML and model names, the interface flag and status,
 * six realized-interface entries and eleven property descriptors. Every property is optional and
 * single-valued (bounds 0..1). None of them adds a type descriptor, so only the realized-interface
 * list pulls in other helpers' descriptors. The same instance is returned on every read after the
 * first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using V4xx;

    public class IEthernetWakeupSleepOnDatalineConfigHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. The object-reference and config-set helpers
        /// read this getter to type their properties, so their first use fills this field too.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read takes this branch. Every later read goes straight to
                // returning the cached instance.
                if (_typeDescriptor is null)
                {
                    // This is assigned before the realized-interface list is filled, because the
                    // list's first entry reads this very getter. With the field already set, that
                    // read returns this object rather than building again.
                    _typeDescriptor = new TypeDescriptor(typeof(IEthernetWakeupSleepOnDatalineConfig));
                    _typeDescriptor.XsdName = "IEthernetWakeupSleepOnDatalineConfig";
                    _typeDescriptor.QualifiedName = "EthernetWakeupSleepOnDatalineConfig";
                    _typeDescriptor.Description = "EthernetWakeupSleepOnDatalineConfigSet is the main element that aggregates different config set regarding the wakeup and sleep on data line. An EthernetWakeupSleepOnDatalineConfigSet could aggregate multiple different configurations regarding the wakeup and sleep on dataline (EthernetWakeupSleepOnDatalineConfig).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry: the call returns the partly built descriptor from the field, so
                    // the type appears in its own realized-interface list ahead of the other five
                    // entries.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor);
                    // Each of these reads builds that helper's own descriptor on first use. The
                    // entries are added in the order written here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // A single pd variable is reused: each AddNew gives the next entry in
                    // PropertyDescriptors, which is filled before pd moves on. Entries are added
                    // in alphabetical order of Name.
                    IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is the PascalCase property name and XsdName is the same words in upper
                    // case joined by hyphens. QualifiedName puts the camelCase form after the
                    // owning type's name without its leading I.
                    pd.Name = "SleepModeExecutionDelay";
                    pd.XsdName = "SLEEP-MODE-EXECUTION-DELAY";
                    pd.QualifiedName = "EthernetWakeupSleepOnDatalineConfig.sleepModeExecutionDelay";
                    pd.Description = "Delay in seconds to perform a sleep request if the Ethernet hardware (PHY) detect a pending wake-up. This is used to avoid the race condition, if a sleep was requested while a wake-up of a neighboring PHY was received via a local wake-up connection (e.g. I/O pin).";
                    // 0..1 means the value may be absent or present once. The same bounds repeat
                    // for every property below.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "SleepRepetitionDelayOfSleepRequest";
                    pd.XsdName = "SLEEP-REPETITION-DELAY-OF-SLEEP-REQUEST";
                    pd.QualifiedName = "EthernetWakeupSleepOnDatalineConfig.sleepRepetitionDelayOfSleepRequest";
                    pd.Description = "Delay in seconds for a repetition of a sleep request. This is used to retry a synchronized shutdown of the connected Ethernet hardware (PHY) of the link partner.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This count pairs with SleepRepetitionDelayOfSleepRequest above: the count
                    // sets how many retries happen, the delay how far apart they are.
                    pd.Name = "SleepRepetitionsOfSleepRequest";
                    pd.XsdName = "SLEEP-REPETITIONS-OF-SLEEP-REQUEST";
                    pd.QualifiedName = "EthernetWakeupSleepOnDatalineConfig.sleepRepetitionsOfSleepRequest";
                    pd.Description = "Count of repetitions for a sleep on dataline. If a sleep is rejected by the linked communication partner, the sleep is repeated until the count of repetitions exceed. If count of repetitions exceed, the Ethernet hardware (PHY) transit to sleep without acknowledgement of the connected link partner.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The two WakeupForward flags cover opposite directions. Local is for dataline
                    // to local connection, Remote for local connection to dataline.
                    pd.Name = "WakeupForwardLocalEnabled";
                    pd.XsdName = "WAKEUP-FORWARD-LOCAL-ENABLED";
                    pd.QualifiedName = "EthernetWakeupSleepOnDatalineConfig.wakeupForwardLocalEnabled";
                    pd.Description = "If enabled, then a remote wake-up received on the physical dataline (e.g. 100BASE-T1) is forwarded as local wake-up (e.g. via an I/O pin). If disabled, then a remote wake-up is not forwarded as local wake-up.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "WakeupForwardRemoteEnabled";
                    pd.XsdName = "WAKEUP-FORWARD-REMOTE-ENABLED";
                    pd.QualifiedName = "EthernetWakeupSleepOnDatalineConfig.wakeupForwardRemoteEnabled";
                    pd.Description = "If enabled, then a local wake-up is forwarded to the physical dataline (e.g. 100BASE-T1). If disabled, then a local wake-up is not forwarded to the physical dataline.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This detection time and the duration time below both concern the local
                    // wake-up connection. One is the minimum time before a wake-up is accepted,
                    // the other how long a sent wake-up is held.
                    pd.Name = "WakeupLocalDetectionTime";
                    pd.XsdName = "WAKEUP-LOCAL-DETECTION-TIME";
                    pd.QualifiedName = "EthernetWakeupSleepOnDatalineConfig.wakeupLocalDetectionTime";
                    pd.Description = "Specify the detection time if a local wake-up in seconds is present on the local wake-up connection (e.g. I/O pin). A local wake-up has to be present at least for wakeupLocalDetectionTime to be detected a valid local wake-up.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "WakeupLocalDurationTime";
                    pd.XsdName = "WAKEUP-LOCAL-DURATION-TIME";
                    pd.QualifiedName = "EthernetWakeupSleepOnDatalineConfig.wakeupLocalDurationTime";
                    pd.Description = "Specify the duration of a local wake-up in seconds to be present on the local wake-up connection (e.g. I/O pin).";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "WakeupLocalEnabled";
                    pd.XsdName = "WAKEUP-LOCAL-ENABLED";
                    pd.QualifiedName = "EthernetWakeupSleepOnDatalineConfig.wakeupLocalEnabled";
                    pd.Description = "If enabled, then a local wake-up received via a local connection (e.g. I/O pin) shall be detected by the Ethernet hardware (PHY). If disabled, Ethernet hardware is not reacting on a local wake-up.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "WakeupRemoteEnabled";
                    pd.XsdName = "WAKEUP-REMOTE-ENABLED";
                    pd.QualifiedName = "EthernetWakeupSleepOnDatalineConfig.wakeupRemoteEnabled";
                    pd.Description = "If enabled, then a remote wake-up received via the physical dataline (e.g. 100BASE-T1) shall be detected by the Ethernet hardware (PHY). If disabled, Ethernet hardware is not reaction on a remote wake-up.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This delay pairs with WakeupRepetitionsOfWakeupRequest below, mirroring the
                    // sleep delay and count pair at the top of the list.
                    pd.Name = "WakeupRepetitionDelayOfWakeupRequest";
                    pd.XsdName = "WAKEUP-REPETITION-DELAY-OF-WAKEUP-REQUEST";
                    pd.QualifiedName = "EthernetWakeupSleepOnDatalineConfig.wakeupRepetitionDelayOfWakeupRequest";
                    pd.Description = "Delay in seconds for a repetition of a wake-up. This is used to increase the reliability in the network, such that an ECU which initiates the wake-up does repeat the wake-up and increase the probability that affected ECUs receive the wake-up.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "WakeupRepetitionsOfWakeupRequest";
                    pd.XsdName = "WAKEUP-REPETITIONS-OF-WAKEUP-REQUEST";
                    pd.QualifiedName = "EthernetWakeupSleepOnDatalineConfig.wakeupRepetitionsOfWakeupRequest";
                    pd.Description = "Count of repetitions for a wake-up. This is used to increase the reliability in the network, such that an ECU which initiates the wake-up does repeat the wake-up and increase the probability that affected ECUs receive the wake-up.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                                    }

                // Returns the cached instance on every read, including reentrant reads made while
                // the build above is still running.
                return _typeDescriptor;
            }
        }

    }
}
