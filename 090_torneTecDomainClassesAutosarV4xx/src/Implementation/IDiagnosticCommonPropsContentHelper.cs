/*
 * Builds once, and then caches, the descriptor listing every property of
 * IDiagnosticCommonPropsContent. Each property gets an XML element name, a qualified name, a
 * description text, cardinality bounds and a life-cycle status. Composite properties also get the
 * descriptors of the elements they accept and a split key. The 25 blocks are arranged by Name in
 * alphabetical order: 13 are valid and 12 are marked removed. A removed entry is registered
 * exactly like a valid one and differs only in its status and the suffix of its description.
 * IDiagnosticCommonPropsConditionalHelper reaches this descriptor by listing it as a realized
 * interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticCommonPropsContentHelper
    {
        /// <summary>
        /// Null until the first read. After that it holds the one descriptor instance returned by
        /// every call.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field before anything else lets the self-reference below, or
                    // any re-entrant read triggered by the helpers called later, return this
                    // instance instead of starting a second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonPropsContent));
                    _typeDescriptor.XsdName = @"IDiagnosticCommonPropsContent";
                    _typeDescriptor.QualifiedName = @"DiagnosticCommonProps";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The self-read returns the instance being built, so the descriptor appears in
                    // its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Each braced block scopes its own propertyDescriptor local, so the same
                        // name can be reused. The object returned by AddNew is configured in
                        // place, and no separate add call follows.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"AgingRequiresTestedCycle";
                        propertyDescriptor.XsdName = @"AGING-REQUIRES-TESTED-CYCLE";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.agingRequiresTestedCycle";
                        propertyDescriptor.Description = @"Defines whether the aging cycle counter is processed every aging cycles or else only tested aging cycle are considered. If the attribute is set to TRUE: only tested aging cycle are considered for aging cycle counter. If the attribute is set to FALSE: aging cycle counter is processed every aging cycle. [LifeCycleStatus = REMOVED!!!]";
                        // Bounds of 0..1 make this an optional single value. No TypeDescriptors
                        // are attached; only 3 of the 25 blocks (the debounce, address and
                        // authentication collections) attach any.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        // A removed entry keeps its full metadata. Only this status and the
                        // description's suffix distinguish it from a valid one.
                        propertyDescriptor.LifeCycleStatus = @"removed";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"AuthenticationTimeout";
                        propertyDescriptor.XsdName = @"AUTHENTICATION-TIMEOUT";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.authenticationTimeout";
                        // The unit, seconds, appears only in the description text; the descriptor
                        // has no separate unit field.
                        propertyDescriptor.Description = @"This attribute defines the time (in seconds) that the authentication state is maintained in default-session if there is no communication from the authenticated client.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ClearDtcLimitation";
                        propertyDescriptor.XsdName = @"CLEAR-DTC-LIMITATION";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.clearDtcLimitation";
                        propertyDescriptor.Description = @"Defines the scope of the DEM_ClearDTC Api. [LifeCycleStatus = REMOVED!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"removed";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Name and XsdName keep the doubled s as written, while QualifiedName uses
                        // the singular form. A lookup by name and a lookup by qualified name
                        // therefore need different strings.
                        propertyDescriptor.Name = @"DebounceAlgorithmPropss";
                        propertyDescriptor.XsdName = @"DEBOUNCE-ALGORITHM-PROPSS";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.debounceAlgorithmProps";
                        propertyDescriptor.Description = @"Defines the used debounce algorithms relevant in the context of the enclosing DiagnosticCommonProps. Usually, there is a variety of debouncing algorithms to take into account and therefore the multiplicity of this aggregation is set to 0..*.";
                        // Reading the debounce-algorithm helper's TypeDescriptor builds that
                        // descriptor here if it does not exist yet. Every element of this
                        // collection is described by it.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDebounceAlgorithmPropsHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        // int.MaxValue serves as an unbounded upper limit. Together with the lower
                        // bound of 0, the collection may hold none or any number of entries.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.IsSplitable = true;
                        // This split key is a comma-separated pair of paths: the entry's shortName
                        // and its variation point's shortLabel. The address and authentication
                        // collections below each use a single path instead.
                        propertyDescriptor.Splitkey = @"debounceAlgorithmProps.shortName, debounceAlgorithmProps.variationPoint.shortLabel";
                        // This is the only block in the file that sets LatestBindingTime; the
                        // other properties leave it at the descriptor's default.
                        propertyDescriptor.LatestBindingTime = @"postBuild";
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"DefaultEndianness";
                        propertyDescriptor.XsdName = @"DEFAULT-ENDIANNESS";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.defaultEndianness";
                        propertyDescriptor.Description = @"Defines the default endianness of the data belonging to a DID or RID which is applicable if the DiagnosticDataElement does not define the endianness via the swDataDefProps.baseType attribute.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"DiagnosticAddresses";
                        propertyDescriptor.XsdName = @"DIAGNOSTIC-ADDRESSES";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.diagnosticAddress";
                        propertyDescriptor.Description = @"""This aggregation represents the collection of diagnostic addresses that apply for the SoftwareClusterDesign.";
                        // Three element descriptors are attached, so an entry of this collection
                        // may be any of the three address kinds. The same three type names appear
                        // in the description built by
                        // IDiagnosticCommonPropsContent_DiagnosticAddresseHelper.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoftwareClusterDoipDiagnosticAddressHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoftwareClusterSovdAddressHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoftwareClusterUdsDiagnosticAddressHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.IsSplitable = true;
                        // The split key is the single path diagnosticAddress, which is also the
                        // last segment of this property's qualified name.
                        propertyDescriptor.Splitkey = @"diagnosticAddress";
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"DtcStatusAvailabilityMask";
                        propertyDescriptor.XsdName = @"DTC-STATUS-AVAILABILITY-MASK";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.dtcStatusAvailabilityMask";
                        propertyDescriptor.Description = @"Mask for the supported DTC status bits by the Dem. [LifeCycleStatus = REMOVED!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"removed";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"EnvironmentDataCapture";
                        propertyDescriptor.XsdName = @"ENVIRONMENT-DATA-CAPTURE";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.environmentDataCapture";
                        propertyDescriptor.Description = @"This attribute determines whether the capturing of environment data is done synchronously inside the report API function or whether the capturing shall be done asynchronously, i.e. after the report API function already terminated. [LifeCycleStatus = REMOVED!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"removed";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"EventCombinationReportingBehavior";
                        propertyDescriptor.XsdName = @"EVENT-COMBINATION-REPORTING-BEHAVIOR";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.eventCombinationReportingBehavior";
                        propertyDescriptor.Description = @"In case of EventCombination on Retrieval, this attribute specifies if a specific order of reporting is to be maintained.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"EventDisplacementStrategy";
                        propertyDescriptor.XsdName = @"EVENT-DISPLACEMENT-STRATEGY";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.eventDisplacementStrategy";
                        propertyDescriptor.Description = @"This attribute defines, whether support for event displacement is enabled or not, and which displacement strategy is followed. [LifeCycleStatus = REMOVED!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"removed";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ExternalAuthentications";
                        propertyDescriptor.XsdName = @"EXTERNAL-AUTHENTICATIONS";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.externalAuthentication";
                        propertyDescriptor.Description = @"This aggregation supports the configuration of the authentication of diagnostic clients.";
                        // Only one element descriptor is attached, so every entry of this
                        // collection has the external-authentication identification shape.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticExternalAuthenticationIdentificationHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.IsSplitable = true;
                        // As with DiagnosticAddresses, the split key matches the last segment of
                        // the qualified name.
                        propertyDescriptor.Splitkey = @"externalAuthentication";
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"MaxNumberOfEventEntries";
                        propertyDescriptor.XsdName = @"MAX-NUMBER-OF-EVENT-ENTRIES";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.maxNumberOfEventEntries";
                        propertyDescriptor.Description = @"This attribute fixes the maximum number of event entries in the fault memory. [LifeCycleStatus = REMOVED!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"removed";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"MaxNumberOfRequestCorrectlyReceivedResponsePending";
                        propertyDescriptor.XsdName = @"MAX-NUMBER-OF-REQUEST-CORRECTLY-RECEIVED-RESPONSE-PENDING";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.maxNumberOfRequestCorrectlyReceivedResponsePending";
                        // The no-limit meaning of the value exists only in this text; the
                        // descriptor records just the 0..1 bounds and no value range.
                        propertyDescriptor.Description = @"Maximum number of negative responses with response code 0x78 (requestCorrectlyReceived-ResponsePending) allowed per request. DCM will send a negative response with response code 0x10 (generalReject), in case the limit value gets reached. Value 0xFF means that no limit number of NRC 0x78 response apply.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"MemoryEntryStorageTrigger";
                        propertyDescriptor.XsdName = @"MEMORY-ENTRY-STORAGE-TRIGGER";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.memoryEntryStorageTrigger";
                        propertyDescriptor.Description = @"Describes the primary trigger to allocate an event memory entry. [LifeCycleStatus = REMOVED!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"removed";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"OccurrenceCounterProcessing";
                        propertyDescriptor.XsdName = @"OCCURRENCE-COUNTER-PROCESSING";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.occurrenceCounterProcessing";
                        propertyDescriptor.Description = @"This attribute defines the consideration of the fault confirmation process for the occurrence counter.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ResetConfirmedBitOnOverflow";
                        propertyDescriptor.XsdName = @"RESET-CONFIRMED-BIT-ON-OVERFLOW";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.resetConfirmedBitOnOverflow";
                        propertyDescriptor.Description = @"This attribute defines, whether the confirmed bit is reset or not while an event memory entry will be displaced.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ResetPendingBitOnOverflow";
                        propertyDescriptor.XsdName = @"RESET-PENDING-BIT-ON-OVERFLOW";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.resetPendingBitOnOverflow";
                        // Inside a verbatim string, a doubled quote yields one quote character, so
                        // the stored description contains the word false wrapped in ordinary
                        // quotes.
                        propertyDescriptor.Description = @"This attribute defines, whether the pending bit is reset or not while an event memory entry will be displaced. In order to be compliant to ISO 14229-1 [1], this parameter needs to be set to ""false"".";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ResponseOnAllRequestSids";
                        propertyDescriptor.XsdName = @"RESPONSE-ON-ALL-REQUEST-SIDS";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.responseOnAllRequestSids";
                        propertyDescriptor.Description = @"If set to FALSE the DCM will not respond to diagnostic request that contains a service ID which is in the range from 0x40 to 0x7F or in the range from 0xC0 to 0xFF (Response IDs).";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ResponseOnSecondDeclinedRequest";
                        propertyDescriptor.XsdName = @"RESPONSE-ON-SECOND-DECLINED-REQUEST";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.responseOnSecondDeclinedRequest";
                        propertyDescriptor.Description = @"Defines the reaction upon a second request (ClientB) that can not be processed (e.g. due to priority assessment). TRUE: when the second request (Client B) can not be processed, it shall be answered with NRC21 BusyRepeatRequest. FALSE: when the second request (Client B) can not be processed, it shall not be responded.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"SecurityDelayTimeOnBoot";
                        propertyDescriptor.XsdName = @"SECURITY-DELAY-TIME-ON-BOOT";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.securityDelayTimeOnBoot";
                        // As with AuthenticationTimeout, the time unit lives only in the
                        // description. This property is also one of the removed entries.
                        propertyDescriptor.Description = @"Start delay timer on power on in seconds. This delay indicates the time at ECU boot power-on time where the Dcm remains in the default session and does not accept a security access. [LifeCycleStatus = REMOVED!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"removed";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"StatusBitHandlingTestFailedSinceLastClear";
                        propertyDescriptor.XsdName = @"STATUS-BIT-HANDLING-TEST-FAILED-SINCE-LAST-CLEAR";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.statusBitHandlingTestFailedSinceLastClear";
                        // The doubled quotes again produce single quote characters around the bit
                        // name in the stored text.
                        propertyDescriptor.Description = @"This attribute defines, whether the aging and displacement mechanism shall be applied to the ""TestFailedSinceLastClear"" status bits. [LifeCycleStatus = REMOVED!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"removed";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"StatusBitStorageTestFailed";
                        propertyDescriptor.XsdName = @"STATUS-BIT-STORAGE-TEST-FAILED";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.statusBitStorageTestFailed";
                        propertyDescriptor.Description = @"This parameter is used to activate/deactivate the permanent storage of the ""TestFailed"" status bits. true: storage activated false: storage deactivated [LifeCycleStatus = REMOVED!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"removed";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"TypeOfDtcSupported";
                        propertyDescriptor.XsdName = @"TYPE-OF-DTC-SUPPORTED";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.typeOfDtcSupported";
                        propertyDescriptor.Description = @"This attribute defines the format returned by Dem_DcmGetTranslationType and does not relate to/influence the supported Dem functionality. [LifeCycleStatus = REMOVED!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"removed";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"TypeOfEventCombinationSupported";
                        propertyDescriptor.XsdName = @"TYPE-OF-EVENT-COMBINATION-SUPPORTED";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.typeOfEventCombinationSupported";
                        propertyDescriptor.Description = @"Select type of Event Combination support.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // This is the last of the 25 blocks. Adding another property means adding
                        // another AddNew block inside the null check so it is built together with
                        // the rest.
                        propertyDescriptor.Name = @"TypeOfFreezeFrameRecordNumeration";
                        propertyDescriptor.XsdName = @"TYPE-OF-FREEZE-FRAME-RECORD-NUMERATION";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.typeOfFreezeFrameRecordNumeration";
                        propertyDescriptor.Description = @"This attribute defines the type of assigning freeze frame record numbers for event-specific freeze frame records. [LifeCycleStatus = REMOVED!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"removed";
                    }
                }
                // After the first call, control comes straight here, so the property blocks run
                // only once for the lifetime of the static field.
                return _typeDescriptor;
            }
        }
    }
}
