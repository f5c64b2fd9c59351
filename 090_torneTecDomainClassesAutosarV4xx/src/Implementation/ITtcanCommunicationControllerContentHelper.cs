/*
 * Builds and caches the descriptor for ITtcanCommunicationControllerContent, which holds the TTCAN
 * specific settings of a communication controller. On first access it names the type, lists itself
 * and the abstract CAN and generic controller content descriptors as realized interfaces, and then
 * appends eight optional property descriptors one after another. The same local variable is reused
 * for each one: every AddNew call appends a new entry and points the variable at it. The
 * conditional controller descriptor realizes this one, so these properties also appear on each
 * controller variant.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// Wrapper for accessing metadata information.
    /// </summary>
    public class ITtcanCommunicationControllerContentHelper
    {
        
        /// <summary>
        /// The static <see cref="ITypeDescriptor" /> object describing this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Creates and initializes the <see cref="ITypeDescriptor" /> object describing this type.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITtcanCommunicationControllerContent));
                    _typeDescriptor.XsdName = "ITtcanCommunicationControllerContent";
                    // The qualified name matches the one used by the communication controller
                    // descriptor itself.
                    _typeDescriptor.QualifiedName = "TtcanCommunicationController";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already assigned, so this read returns the descriptor being
                    // built and does not recurse.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The first AddNew creates the local variable; each later AddNew reassigns it
                    // to the entry just appended.
                    IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    tempPropertyDescriptor.Name = "ApplWatchdogLimit";
                    tempPropertyDescriptor.XsdName = "APPL-WATCHDOG-LIMIT";
                    tempPropertyDescriptor.QualifiedName = "TtcanCommunicationController.applWatchdogLimit";
                    // By the description, the period equals the value times 256 NTUs; for example,
                    // a value of 4 gives 4 × 256 = 1024 NTUs, and the largest 8 bit value, 255,
                    // gives 65280 NTUs.
                    tempPropertyDescriptor.Description = "The Appl_Watchdog_Limit shall be an 8-bit value specifying the period for the application watchdog in Appl_Watchdog_Limit times 256 NTUs.";
                    // Each of the eight properties has bounds 0 to 1, so each may be absent but
                    // can appear at most once.
                    tempPropertyDescriptor.LowerMultiplicity = 0;
                    tempPropertyDescriptor.UpperMultiplicity = 1;
                    tempPropertyDescriptor.LifeCycleStatus = "valid";
                    // The variable now points at a new entry; the settings above stay on the
                    // previous entry.
                    tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    tempPropertyDescriptor.Name = "ExpectedTxTrigger";
                    tempPropertyDescriptor.XsdName = "EXPECTED-TX-TRIGGER";
                    tempPropertyDescriptor.QualifiedName = "TtcanCommunicationController.expectedTxTrigger";
                    // As an 8 bit value this limit can range from 0 to 255 messages per matrix
                    // cycle.
                    tempPropertyDescriptor.Description = "The Expected_Tx_Trigger shall be an eight (8) bit value which limits the number of messages the FSE may try to transmit in one matrix cycle.";
                    tempPropertyDescriptor.LowerMultiplicity = 0;
                    tempPropertyDescriptor.UpperMultiplicity = 1;
                    tempPropertyDescriptor.LifeCycleStatus = "valid";
                    tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    tempPropertyDescriptor.Name = "ExternalClockSynchronisation";
                    tempPropertyDescriptor.XsdName = "EXTERNAL-CLOCK-SYNCHRONISATION";
                    tempPropertyDescriptor.QualifiedName = "TtcanCommunicationController.externalClockSynchronisation";
                    // The description says this flag applies only at Level 2, which is the setting
                    // of the TimeTriggeredCanLevel property further down.
                    tempPropertyDescriptor.Description = "One bit shall be used to configure whether or not external clock synchronisation will be allowed during runtime (only Level 2).";
                    tempPropertyDescriptor.LowerMultiplicity = 0;
                    tempPropertyDescriptor.UpperMultiplicity = 1;
                    tempPropertyDescriptor.LifeCycleStatus = "valid";
                    tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    tempPropertyDescriptor.Name = "InitialRefOffset";
                    tempPropertyDescriptor.XsdName = "INITIAL-REF-OFFSET";
                    tempPropertyDescriptor.QualifiedName = "TtcanCommunicationController.initialRefOffset";
                    // This value initialises Ref_Trigger_Offset and, at 8 bits, falls between 0
                    // and 255.
                    tempPropertyDescriptor.Description = "The Initial_Ref_Offset shall be an eight (8) bit value for the initialisation of Ref_Trigger_Offset.";
                    tempPropertyDescriptor.LowerMultiplicity = 0;
                    tempPropertyDescriptor.UpperMultiplicity = 1;
                    tempPropertyDescriptor.LifeCycleStatus = "valid";
                    tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    tempPropertyDescriptor.Name = "Master";
                    tempPropertyDescriptor.XsdName = "MASTER";
                    tempPropertyDescriptor.QualifiedName = "TtcanCommunicationController.master";
                    // The description says this flag can be derived from the frame triggerings,
                    // like the time master priority below.
                    tempPropertyDescriptor.Description = "One bit shall be used to distinguish between (potential) time masters and time slaves. This can be derived from the frame-triggerings triggers.";
                    tempPropertyDescriptor.LowerMultiplicity = 0;
                    tempPropertyDescriptor.UpperMultiplicity = 1;
                    tempPropertyDescriptor.LifeCycleStatus = "valid";
                    tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    tempPropertyDescriptor.Name = "TimeMasterPriority";
                    tempPropertyDescriptor.XsdName = "TIME-MASTER-PRIORITY";
                    tempPropertyDescriptor.QualifiedName = "TtcanCommunicationController.timeMasterPriority";
                    // A three bit priority ranges from 0 to 7 and is taken from the last three
                    // bits of the reference message identifier.
                    tempPropertyDescriptor.Description = "The time master priority shall contain a three bit value for the priority of the current time master (the last three bits of the identifier of the reference message). This can be derived from the frame-triggerings triggers.";
                    tempPropertyDescriptor.LowerMultiplicity = 0;
                    tempPropertyDescriptor.UpperMultiplicity = 1;
                    tempPropertyDescriptor.LifeCycleStatus = "valid";
                    tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    tempPropertyDescriptor.Name = "TimeTriggeredCanLevel";
                    tempPropertyDescriptor.XsdName = "TIME-TRIGGERED-CAN-LEVEL";
                    tempPropertyDescriptor.QualifiedName = "TtcanCommunicationController.timeTriggeredCanLevel";
                    // This single bit selects between Level 1 and Level 2 and governs whether the
                    // external clock synchronisation flag above applies.
                    tempPropertyDescriptor.Description = "One bit shall be used to distinguish between Level 1 and Level 2.";
                    tempPropertyDescriptor.LowerMultiplicity = 0;
                    tempPropertyDescriptor.UpperMultiplicity = 1;
                    tempPropertyDescriptor.LifeCycleStatus = "valid";
                    tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    tempPropertyDescriptor.Name = "TxEnableWindowLength";
                    tempPropertyDescriptor.XsdName = "TX-ENABLE-WINDOW-LENGTH";
                    tempPropertyDescriptor.QualifiedName = "TtcanCommunicationController.txEnableWindowLength";
                    // The four bit field covers 16 lengths, which the description maps to 1 to 16
                    // bit times, so a raw value of 0 stands for 1 bit time and 15 for 16.
                    tempPropertyDescriptor.Description = "The length of the Tx_Enable window shall be a four (4) bit value specifying the length of the time period (1-16 nominal CAN bit times) in which a transmission may be started.";
                    tempPropertyDescriptor.LowerMultiplicity = 0;
                    tempPropertyDescriptor.UpperMultiplicity = 1;
                    tempPropertyDescriptor.LifeCycleStatus = "valid";
                }
                // The same cached instance, holding all eight properties, is returned on every
                // call after the first.
                return _typeDescriptor;
            }
        }
    }
}
