namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    /// <summary>
    /// The IDiagnosticResponseOnEventClass helper class to provide static type descriptor for the data model from the ARXML scheme file for the type IDiagnosticResponseOnEventClass.
    /// </summary>
    public class IDiagnosticResponseOnEventClassHelper 
    {
        /// <summary>
        /// The static type descriptor for the IDiagnosticResponseOnEventClass.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor for the IDiagnosticResponseOnEventClass.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Built once on first read and cached in the static field.
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the self-reference below is added, so the
                    // nested getter call returns at once.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticResponseOnEventClass));
                    _typeDescriptor.XsdName = "IDiagnosticResponseOnEventClass";
                    _typeDescriptor.QualifiedName = "DiagnosticResponseOnEventClass";
					_typeDescriptor.Description = "This represents the ability to define common properties for all instances of the " + "\"" + "Response on Event" + "\"" + " diagnostic service.";	

                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The type lists itself first, followed by the flattened ancestor chain. This
                    // chain matches the one in the request-vehicle-info class descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // Properties with no entry in TypeDescriptors leave their value type
                        // undeclared in this metadata.
                        var descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        descriptor.Name = "InterMessageTime";
                        descriptor.XsdName = "INTER-MESSAGE-TIME";
                        descriptor.QualifiedName = "DiagnosticResponseOnEventClass.interMessageTime";
						// The property is still described even though it is marked removed. Files
						// that contain this element can then still be read and flagged, instead of
						// being treated as unknown.
						descriptor.Description = "Provide the minimum time in seconds between two consecutive transmissions of an ROE event. [LifeCycleStatus = REMOVED!!!]";	

                        descriptor.LowerMultiplicity = 0;
                        descriptor.UpperMultiplicity = 1;
                        // The status "removed" is separate from the multiplicity. The 0..1 range
                        // still describes how many values a file may hold.
                        descriptor.LifeCycleStatus = "removed";
                        }
                    {
                        var descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The misspelling "Identfier" appears in both the name and the XSD element
                        // name. The XSD name must match the element in files exactly, so it must
                        // not be corrected on its own.
                        descriptor.Name = "MaxNumChangeOfDataIdentfierEvents";
                        descriptor.XsdName = "MAX-NUM-CHANGE-OF-DATA-IDENTFIER-EVENTS";
                        descriptor.QualifiedName = "DiagnosticResponseOnEventClass.maxNumChangeOfDataIdentfierEvents";
						descriptor.Description = "The maximum number of events that can be simultaneously configured with sub function onChangeOfDataIdentifier.";	

                        descriptor.LowerMultiplicity = 0;
                        descriptor.UpperMultiplicity = 1;
                        descriptor.LifeCycleStatus = "valid";
                        }
                    {
                        var descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // "Comparision" is spelled the same way in the XSD name and must stay as
                        // written for files to match.
                        descriptor.Name = "MaxNumComparisionOfValueEvents";
                        descriptor.XsdName = "MAX-NUM-COMPARISION-OF-VALUE-EVENTS";
                        descriptor.QualifiedName = "DiagnosticResponseOnEventClass.maxNumComparisionOfValueEvents";
						descriptor.Description = "The maximum number of events that can be simultaneously configured with sub function onComparisonOfValues.";	

                        descriptor.LowerMultiplicity = 0;
                        descriptor.UpperMultiplicity = 1;
                        descriptor.LifeCycleStatus = "valid";
                        }
                    {
                        var descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        descriptor.Name = "MaxNumberOfStoredDtcStatusChangedEvents";
                        descriptor.XsdName = "MAX-NUMBER-OF-STORED-DTC-STATUS-CHANGED-EVENTS";
                        // The qualified name writes "DTC" in capitals, while Name and XsdName use
                        // "Dtc". Lookups by one name do not match the other spelling.
                        descriptor.QualifiedName = "DiagnosticResponseOnEventClass.maxNumberOfStoredDTCStatusChangedEvents";
						descriptor.Description = "The maximum number of DTCs that can be stored as DTCs with change status within one ResponseOnEventSchedulerRate interval.";	

                        descriptor.LowerMultiplicity = 0;
                        descriptor.UpperMultiplicity = 1;
                        descriptor.LifeCycleStatus = "valid";
                        }
                    {
                        var descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        descriptor.Name = "MaxSupportedDidLength";
                        descriptor.XsdName = "MAX-SUPPORTED-DID-LENGTH";
                        // The qualified name writes "DIDLength" in capitals, while Name uses
                        // "DidLength".
                        descriptor.QualifiedName = "DiagnosticResponseOnEventClass.maxSupportedDIDLength";
						descriptor.Description = "The maximum number of measurable data bytes allowed for each DID that is used for comparison or data change.";	

                        descriptor.LowerMultiplicity = 0;
                        descriptor.UpperMultiplicity = 1;
                        descriptor.LifeCycleStatus = "valid";
                        }
                    {
                        var descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        descriptor.Name = "ResponseOnEventSchedulerRate";
                        descriptor.XsdName = "RESPONSE-ON-EVENT-SCHEDULER-RATE";
                        descriptor.QualifiedName = "DiagnosticResponseOnEventClass.responseOnEventSchedulerRate";
						descriptor.Description = "The call rate of the periodic scheduler to compare the values of the DataIdentifier (DID) or to detect DTC status changes.";	

                        descriptor.LowerMultiplicity = 0;
                        descriptor.UpperMultiplicity = 1;
                        descriptor.LifeCycleStatus = "valid";
                        }
                    {
                        var descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Both store-event properties are defined, but only this one is valid. The
                        // other one, below, is marked removed.
                        descriptor.Name = "StoreEventEnabled";
                        descriptor.XsdName = "STORE-EVENT-ENABLED";
                        descriptor.QualifiedName = "DiagnosticResponseOnEventClass.storeEventEnabled";
						descriptor.Description = "Specifies if the storeEvent functionality of the ResponseOnEvent diagnostic service shall be supported or not. If set to true, the storeEvent functionality is available. If set to false the storeEvent functionality is not available.";	

                        descriptor.LowerMultiplicity = 0;
                        descriptor.UpperMultiplicity = 1;
                        descriptor.LifeCycleStatus = "valid";
                        }
                    {
                        var descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        descriptor.Name = "StoreEventSupport";
                        descriptor.XsdName = "STORE-EVENT-SUPPORT";
                        descriptor.QualifiedName = "DiagnosticResponseOnEventClass.storeEventSupport";
						descriptor.Description = "Defines how a specific event shall be handled. [LifeCycleStatus = REMOVED!!!]";	

                        descriptor.LowerMultiplicity = 0;
                        descriptor.UpperMultiplicity = 1;
                        // Marked removed, like InterMessageTime. It is kept so that older files
                        // remain readable.
                        descriptor.LifeCycleStatus = "removed";
                        }
                }
                return _typeDescriptor;
            }
        }
}
}
