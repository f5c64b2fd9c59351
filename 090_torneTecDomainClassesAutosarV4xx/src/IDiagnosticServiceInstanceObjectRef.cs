namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a reference to a diagnostic service instance.
    /// </summary>
    public interface IDiagnosticServiceInstanceObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the <see cref="DiagnosticServiceInstanceSubtypesEnum"/>.
        /// </summary>
        DiagnosticServiceInstanceSubtypesEnum Dest
        {
            // Dest records which service instance subtype is referenced, so the matching TargetAs
            // property is the one to use.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        IDiagnosticServiceInstance Target
        {
            // Holds the referenced service instance as its base type.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticAuthTransmitCertificate"/>.
        /// </summary>
        IDiagnosticAuthTransmitCertificate TargetAsDiagnosticAuthTransmitCertificate
        {
            // Typed view of Target for the transmit-certificate subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticAuthenticationConfiguration"/>.
        /// </summary>
        IDiagnosticAuthenticationConfiguration TargetAsDiagnosticAuthenticationConfiguration
        {
            // Typed view of Target for the authentication configuration subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticClearDiagnosticInformation"/>.
        /// </summary>
        IDiagnosticClearDiagnosticInformation TargetAsDiagnosticClearDiagnosticInformation
        {
            // Typed view of Target for the clear-diagnostic-information subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticClearResetEmissionRelatedInfo"/>.
        /// </summary>
        IDiagnosticClearResetEmissionRelatedInfo TargetAsDiagnosticClearResetEmissionRelatedInfo
        {
            // Typed view of Target for the clear and reset emission-related info subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticComControl"/>.
        /// </summary>
        IDiagnosticComControl TargetAsDiagnosticComControl
        {
            // Typed view of Target for the communication control subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticControlDtcSetting"/>.
        /// </summary>
        IDiagnosticControlDtcSetting TargetAsDiagnosticControlDtcSetting
        {
            // Typed view of Target for the DTC setting control subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticCustomServiceInstance"/>.
        /// </summary>
        IDiagnosticCustomServiceInstance TargetAsDiagnosticCustomServiceInstance
        {
            // Typed view of Target for the custom service instance subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticDataTransfer"/>.
        /// </summary>
        IDiagnosticDataTransfer TargetAsDiagnosticDataTransfer
        {
            // Typed view of Target for the data transfer subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticDeAuthentication"/>.
        /// </summary>
        IDiagnosticDeAuthentication TargetAsDiagnosticDeAuthentication
        {
            // Typed view of Target for the de-authentication subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticDynamicallyDefineDataIdentifier"/>.
        /// </summary>
        IDiagnosticDynamicallyDefineDataIdentifier TargetAsDiagnosticDynamicallyDefineDataIdentifier
        {
            // Typed view of Target for the dynamically defined data identifier subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticEcuReset"/>.
        /// </summary>
        IDiagnosticEcuReset TargetAsDiagnosticEcuReset
        {
            // Typed view of Target for the ECU reset subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticIoControl"/>.
        /// </summary>
        IDiagnosticIoControl TargetAsDiagnosticIoControl
        {
            // Typed view of Target for the IO control subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticProofOfOwnership"/>.
        /// </summary>
        IDiagnosticProofOfOwnership TargetAsDiagnosticProofOfOwnership
        {
            // Typed view of Target for the proof-of-ownership subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticReadDataByIdentifier"/>.
        /// </summary>
        IDiagnosticReadDataByIdentifier TargetAsDiagnosticReadDataByIdentifier
        {
            // Typed view of Target for the read-data-by-identifier subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticReadDataByPeriodicId"/>.
        /// </summary>
        IDiagnosticReadDataByPeriodicId TargetAsDiagnosticReadDataByPeriodicId
        {
            // Typed view of Target for the periodic read subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticReadDtcInformation"/>.
        /// </summary>
        IDiagnosticReadDtcInformation TargetAsDiagnosticReadDtcInformation
        {
            // Typed view of Target for the read DTC information subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticReadMemoryByAddress"/>.
        /// </summary>
        IDiagnosticReadMemoryByAddress TargetAsDiagnosticReadMemoryByAddress
        {
            // Typed view of Target for the read-memory-by-address subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticReadScalingDataByIdentifier"/>.
        /// </summary>
        IDiagnosticReadScalingDataByIdentifier TargetAsDiagnosticReadScalingDataByIdentifier
        {
            // Typed view of Target for the read scaling data subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticRequestControlOfOnBoardDevice"/>.
        /// </summary>
        IDiagnosticRequestControlOfOnBoardDevice TargetAsDiagnosticRequestControlOfOnBoardDevice
        {
            // Typed view of Target for the on-board device control request subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticRequestCurrentPowertrainData"/>.
        /// </summary>
        IDiagnosticRequestCurrentPowertrainData TargetAsDiagnosticRequestCurrentPowertrainData
        {
            // Typed view of Target for the current powertrain data request subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticRequestDownload"/>.
        /// </summary>
        IDiagnosticRequestDownload TargetAsDiagnosticRequestDownload
        {
            // Typed view of Target for the request download subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticRequestEmissionRelatedDtc"/>.
        /// </summary>
        IDiagnosticRequestEmissionRelatedDtc TargetAsDiagnosticRequestEmissionRelatedDtc
        {
            // Typed view of Target for the emission-related DTC request subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticRequestEmissionRelatedDtcPermanentStatus"/>.
        /// </summary>
        IDiagnosticRequestEmissionRelatedDtcPermanentStatus TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatus
        {
            // Typed view of Target for the permanent-status DTC request subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticRequestFileTransfer"/>.
        /// </summary>
        IDiagnosticRequestFileTransfer TargetAsDiagnosticRequestFileTransfer
        {
            // Typed view of Target for the file transfer request subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticRequestOnBoardMonitoringTestResults"/>.
        /// </summary>
        IDiagnosticRequestOnBoardMonitoringTestResults TargetAsDiagnosticRequestOnBoardMonitoringTestResults
        {
            // Typed view of Target for the monitoring test results request subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticRequestPowertrainFreezeFrameData"/>.
        /// </summary>
        IDiagnosticRequestPowertrainFreezeFrameData TargetAsDiagnosticRequestPowertrainFreezeFrameData
        {
            // Typed view of Target for the freeze frame data request subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticRequestUpload"/>.
        /// </summary>
        IDiagnosticRequestUpload TargetAsDiagnosticRequestUpload
        {
            // Typed view of Target for the request upload subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticRequestVehicleInfo"/>.
        /// </summary>
        IDiagnosticRequestVehicleInfo TargetAsDiagnosticRequestVehicleInfo
        {
            // Typed view of Target for the vehicle info request subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticResponseOnEvent"/>.
        /// </summary>
        IDiagnosticResponseOnEvent TargetAsDiagnosticResponseOnEvent
        {
            // Typed view of Target for the response-on-event subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticRoutineControl"/>.
        /// </summary>
        IDiagnosticRoutineControl TargetAsDiagnosticRoutineControl
        {
            // Typed view of Target for the routine control subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticSecurityAccess"/>.
        /// </summary>
        IDiagnosticSecurityAccess TargetAsDiagnosticSecurityAccess
        {
            // Typed view of Target for the security access subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticSessionControl"/>.
        /// </summary>
        IDiagnosticSessionControl TargetAsDiagnosticSessionControl
        {
            // Typed view of Target for the session control subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticTransferExit"/>.
        /// </summary>
        IDiagnosticTransferExit TargetAsDiagnosticTransferExit
        {
            // Typed view of Target for the transfer exit subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticVerifyCertificateBidirectional"/>.
        /// </summary>
        IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional
        {
            // Typed view of Target for the bidirectional certificate verification subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticVerifyCertificateUnidirectional"/>.
        /// </summary>
        IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional
        {
            // Typed view of Target for the unidirectional certificate verification subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticWriteDataByIdentifier"/>.
        /// </summary>
        IDiagnosticWriteDataByIdentifier TargetAsDiagnosticWriteDataByIdentifier
        {
            // Typed view of Target for the write-data-by-identifier subtype.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the target, conversion into <see cref="IDiagnosticWriteMemoryByAddress"/>.
        /// </summary>
        IDiagnosticWriteMemoryByAddress TargetAsDiagnosticWriteMemoryByAddress
        {
            // Typed view of Target for the write-memory-by-address subtype.
            get;
            set;
        }
    }
}
