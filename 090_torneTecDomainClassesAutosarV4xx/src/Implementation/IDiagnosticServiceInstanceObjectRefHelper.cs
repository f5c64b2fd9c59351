/*
 * Builds the metadata descriptor for the reference interface IDiagnosticServiceInstanceObjectRef
 * on first request and caches it in a static field for every later call. The descriptor records
 * the interface's names and description, its realized interfaces (itself first, then further
 * helpers' descriptors) and one required property, Dest. Dest's allowed target types come from the
 * TypeDescriptor of each diagnostic service helper. Reading those helpers builds their descriptors
 * on the spot, so the first access here can set off a chain of other descriptor builds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticServiceInstanceObjectRefHelper
    {
        /// <summary>
        /// Holds the single descriptor instance for this interface. Null means it has not been
        /// built yet; once set, every later read of TypeDescriptor returns it unchanged.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read, while the field is still null, runs the setup below. Later
                // reads go straight to the return and get the same object, including any changes
                // callers have made to it since.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any list is filled. A getter reached from the
                    // steps below that calls back into this property therefore finds it non-null
                    // and gets this partly built object instead of starting a second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticServiceInstanceObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticServiceInstanceObjectRef";
                    // XsdName carries the interface name while QualifiedName carries
                    // DiagnosticServiceInstanceRef; they are set separately and need not match.
                    _typeDescriptor.QualifiedName = "DiagnosticServiceInstanceRef";
                    // This text names the same target types, in the same order, as the helpers
                    // added to Dest further down. Nothing derives one list from the other, so
                    // changing one leaves the other as it was.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticAuthTransmitCertificate     DiagnosticAuthenticationConfiguration     DiagnosticClearDiagnosticInformation     DiagnosticClearResetEmissionRelatedInfo     DiagnosticComControl     DiagnosticControlDtcSetting     DiagnosticCustomServiceInstance     DiagnosticDataTransfer     DiagnosticDeAuthentication     DiagnosticDynamicallyDefineDataIdentifier     DiagnosticEcuReset     DiagnosticIoControl     DiagnosticProofOfOwnership     DiagnosticReadDataByIdentifier     DiagnosticReadDataByPeriodicId     DiagnosticReadDtcInformation     DiagnosticReadMemoryByAddress     DiagnosticReadScalingDataByIdentifier     DiagnosticRequestControlOfOnBoardDevice     DiagnosticRequestCurrentPowertrainData     DiagnosticRequestDownload     DiagnosticRequestEmissionRelatedDtc     DiagnosticRequestEmissionRelatedDtcPermanentStatus     DiagnosticRequestFileTransfer     DiagnosticRequestOnBoardMonitoringTestResults     DiagnosticRequestPowertrainFreezeFrameData     DiagnosticRequestUpload     DiagnosticRequestVehicleInfo     DiagnosticResponseOnEvent     DiagnosticRoutineControl     DiagnosticSecurityAccess     DiagnosticSessionControl     DiagnosticTransferExit     DiagnosticVerifyCertificateBidirectional     DiagnosticVerifyCertificateUnidirectional     DiagnosticWriteDataByIdentifier     DiagnosticWriteMemoryByAddress";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Adds this descriptor to its own realized-interface list. The nested read of
                    // TypeDescriptor returns the object already stored in the field, so it does
                    // not recurse; moving the field assignment below this line would make the
                    // getter call itself without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining entries are the descriptors of further interfaces this one is
                    // recorded as realizing. Each read builds that helper's descriptor first if it
                    // has not been built yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    // AddNew gives back a new property entry of this descriptor, and the
                    // assignments that follow fill in that entry.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Each Add registers one permitted target type for Dest by reading that
                    // helper's TypeDescriptor, building it on first use. There are 37 in total,
                    // one per service kind named in the description.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticAuthTransmitCertificateHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticAuthenticationConfigurationHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticClearDiagnosticInformationHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticComControlHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticControlDtcSettingHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticCustomServiceInstanceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataTransferHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDeAuthenticationHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticEcuResetHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticIoControlHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticProofOfOwnershipHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticReadDataByIdentifierHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticReadDataByPeriodicIdHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticReadDtcInformationHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticReadMemoryByAddressHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticReadScalingDataByIdentifierHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRequestDownloadHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcPermanentStatusHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRequestFileTransferHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRequestPowertrainFreezeFrameDataHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRequestUploadHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRequestVehicleInfoHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticResponseOnEventHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticRoutineControlHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticSecurityAccessHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticSessionControlHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticTransferExitHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticVerifyCertificateBidirectionalHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticVerifyCertificateUnidirectionalHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticWriteDataByIdentifierHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticWriteMemoryByAddressHelper.TypeDescriptor);
                    // Lower and upper multiplicity are both 1, so exactly one Dest value is
                    // expected.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor on every call, whether it was built just now or
                // earlier.
                return _typeDescriptor;
            }
        }
    }

}
