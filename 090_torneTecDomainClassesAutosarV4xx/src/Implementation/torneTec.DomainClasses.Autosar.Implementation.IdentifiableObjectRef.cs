namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Runtime.Serialization.Formatters;
    
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public partial class IdentifiableObjectRef : AutosarObjectRef, IIdentifiableObjectRef
    {
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSecurityAccess instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSecurityAccess TargetAsDiagnosticSecurityAccess
        {
            // All TargetAs views read the one stored target; none of them keeps its own copy, so
            // they always agree with Target.
            get
            {
                // A null result means either no target is set or the target is not of this kind;
                // read Target to tell the two apart.
                return (this.Target as IDiagnosticSecurityAccess);
            }
            set
            {
                // Assigning through a typed view replaces the shared target, so every other view
                // changes with it. For example, after this setter runs, TargetAsDltContext returns
                // null unless the same object also implements IDltContext.
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSecurityAccessClass instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSecurityAccessClass TargetAsDiagnosticSecurityAccessClass
        {
            // A target that implements several of these interfaces is returned by each matching
            // view, not only by the view it was assigned through.
            get
            {
                return (this.Target as IDiagnosticSecurityAccessClass);
            }
            set
            {
                // Assigning null here clears Target for all views, not only for this kind.
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSecurityEventReportingModeMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSecurityEventReportingModeMapping TargetAsDiagnosticSecurityEventReportingModeMapping
        {
            get
            {
                return (this.Target as IDiagnosticSecurityEventReportingModeMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSecurityLevel instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSecurityLevel TargetAsDiagnosticSecurityLevel
        {
            get
            {
                return (this.Target as IDiagnosticSecurityLevel);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSecurityLevelInterface instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSecurityLevelInterface TargetAsDiagnosticSecurityLevelInterface
        {
            get
            {
                return (this.Target as IDiagnosticSecurityLevelInterface);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSecurityLevelPortMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSecurityLevelPortMapping TargetAsDiagnosticSecurityLevelPortMapping
        {
            get
            {
                return (this.Target as IDiagnosticSecurityLevelPortMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticServiceDataMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticServiceDataMapping TargetAsDiagnosticServiceDataMapping
        {
            get
            {
                return (this.Target as IDiagnosticServiceDataMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticServiceGenericMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticServiceGenericMapping TargetAsDiagnosticServiceGenericMapping
        {
            get
            {
                return (this.Target as IDiagnosticServiceGenericMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticServiceSwMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticServiceSwMapping TargetAsDiagnosticServiceSwMapping
        {
            get
            {
                return (this.Target as IDiagnosticServiceSwMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticServiceTable instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticServiceTable TargetAsDiagnosticServiceTable
        {
            get
            {
                return (this.Target as IDiagnosticServiceTable);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticServiceValidationInterface instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticServiceValidationInterface TargetAsDiagnosticServiceValidationInterface
        {
            get
            {
                return (this.Target as IDiagnosticServiceValidationInterface);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticServiceValidationMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticServiceValidationMapping TargetAsDiagnosticServiceValidationMapping
        {
            get
            {
                return (this.Target as IDiagnosticServiceValidationMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSession instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSession TargetAsDiagnosticSession
        {
            get
            {
                return (this.Target as IDiagnosticSession);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSessionControl instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSessionControl TargetAsDiagnosticSessionControl
        {
            get
            {
                return (this.Target as IDiagnosticSessionControl);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSessionControlClass instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSessionControlClass TargetAsDiagnosticSessionControlClass
        {
            get
            {
                return (this.Target as IDiagnosticSessionControlClass);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdAuthorizationInterface instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdAuthorizationInterface TargetAsDiagnosticSovdAuthorizationInterface
        {
            get
            {
                return (this.Target as IDiagnosticSovdAuthorizationInterface);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdAuthorizationPortMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdAuthorizationPortMapping TargetAsDiagnosticSovdAuthorizationPortMapping
        {
            get
            {
                return (this.Target as IDiagnosticSovdAuthorizationPortMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdBulkData instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdBulkData TargetAsDiagnosticSovdBulkData
        {
            get
            {
                return (this.Target as IDiagnosticSovdBulkData);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdBulkDataInterface instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdBulkDataInterface TargetAsDiagnosticSovdBulkDataInterface
        {
            get
            {
                return (this.Target as IDiagnosticSovdBulkDataInterface);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdBulkDataPortMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdBulkDataPortMapping TargetAsDiagnosticSovdBulkDataPortMapping
        {
            get
            {
                return (this.Target as IDiagnosticSovdBulkDataPortMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdConfigurationBulkData instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdConfigurationBulkData TargetAsDiagnosticSovdConfigurationBulkData
        {
            get
            {
                return (this.Target as IDiagnosticSovdConfigurationBulkData);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdConfigurationDataIdentifierMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdConfigurationDataIdentifierMapping TargetAsDiagnosticSovdConfigurationDataIdentifierMapping
        {
            get
            {
                return (this.Target as IDiagnosticSovdConfigurationDataIdentifierMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdConfigurationInterface instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdConfigurationInterface TargetAsDiagnosticSovdConfigurationInterface
        {
            get
            {
                return (this.Target as IDiagnosticSovdConfigurationInterface);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdConfigurationParameter instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdConfigurationParameter TargetAsDiagnosticSovdConfigurationParameter
        {
            get
            {
                return (this.Target as IDiagnosticSovdConfigurationParameter);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdConfigurationPortMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdConfigurationPortMapping TargetAsDiagnosticSovdConfigurationPortMapping
        {
            get
            {
                return (this.Target as IDiagnosticSovdConfigurationPortMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdFaultMemoryAccess instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdFaultMemoryAccess TargetAsDiagnosticSovdFaultMemoryAccess
        {
            get
            {
                return (this.Target as IDiagnosticSovdFaultMemoryAccess);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdLock instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdLock TargetAsDiagnosticSovdLock
        {
            get
            {
                return (this.Target as IDiagnosticSovdLock);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdLog instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdLog TargetAsDiagnosticSovdLog
        {
            get
            {
                return (this.Target as IDiagnosticSovdLog);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdMethod instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdMethod TargetAsDiagnosticSovdMethod
        {
            get
            {
                return (this.Target as IDiagnosticSovdMethod);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdMethodPrimitive instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdMethodPrimitive TargetAsDiagnosticSovdMethodPrimitive
        {
            get
            {
                return (this.Target as IDiagnosticSovdMethodPrimitive);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdProximityChallengeInterface instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdProximityChallengeInterface TargetAsDiagnosticSovdProximityChallengeInterface
        {
            get
            {
                return (this.Target as IDiagnosticSovdProximityChallengeInterface);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdProximityChallengePortMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdProximityChallengePortMapping TargetAsDiagnosticSovdProximityChallengePortMapping
        {
            get
            {
                return (this.Target as IDiagnosticSovdProximityChallengePortMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdServiceValidationInterface instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdServiceValidationInterface TargetAsDiagnosticSovdServiceValidationInterface
        {
            get
            {
                return (this.Target as IDiagnosticSovdServiceValidationInterface);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdServiceValidationPortMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdServiceValidationPortMapping TargetAsDiagnosticSovdServiceValidationPortMapping
        {
            get
            {
                return (this.Target as IDiagnosticSovdServiceValidationPortMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdUpdate instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdUpdate TargetAsDiagnosticSovdUpdate
        {
            get
            {
                return (this.Target as IDiagnosticSovdUpdate);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdUpdateInterface instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdUpdateInterface TargetAsDiagnosticSovdUpdateInterface
        {
            get
            {
                return (this.Target as IDiagnosticSovdUpdateInterface);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticSovdUpdatePortMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticSovdUpdatePortMapping TargetAsDiagnosticSovdUpdatePortMapping
        {
            get
            {
                return (this.Target as IDiagnosticSovdUpdatePortMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticStartRoutine instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticStartRoutine TargetAsDiagnosticStartRoutine
        {
            get
            {
                return (this.Target as IDiagnosticStartRoutine);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticStopRoutine instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticStopRoutine TargetAsDiagnosticStopRoutine
        {
            get
            {
                return (this.Target as IDiagnosticStopRoutine);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticStorageCondition instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticStorageCondition TargetAsDiagnosticStorageCondition
        {
            get
            {
                return (this.Target as IDiagnosticStorageCondition);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticStorageConditionGroup instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticStorageConditionGroup TargetAsDiagnosticStorageConditionGroup
        {
            get
            {
                return (this.Target as IDiagnosticStorageConditionGroup);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticStorageConditionNeeds instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticStorageConditionNeeds TargetAsDiagnosticStorageConditionNeeds
        {
            get
            {
                return (this.Target as IDiagnosticStorageConditionNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticStorageConditionPortMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticStorageConditionPortMapping TargetAsDiagnosticStorageConditionPortMapping
        {
            get
            {
                return (this.Target as IDiagnosticStorageConditionPortMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticTestResult instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticTestResult TargetAsDiagnosticTestResult
        {
            get
            {
                return (this.Target as IDiagnosticTestResult);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticTestRoutineIdentifier instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticTestRoutineIdentifier TargetAsDiagnosticTestRoutineIdentifier
        {
            get
            {
                return (this.Target as IDiagnosticTestRoutineIdentifier);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticTransferExit instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticTransferExit TargetAsDiagnosticTransferExit
        {
            get
            {
                return (this.Target as IDiagnosticTransferExit);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticTransferExitClass instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticTransferExitClass TargetAsDiagnosticTransferExitClass
        {
            get
            {
                return (this.Target as IDiagnosticTransferExitClass);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticTransmitCertificateInterface instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticTransmitCertificateInterface TargetAsDiagnosticTransmitCertificateInterface
        {
            get
            {
                return (this.Target as IDiagnosticTransmitCertificateInterface);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticTroubleCodeGroup instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticTroubleCodeGroup TargetAsDiagnosticTroubleCodeGroup
        {
            get
            {
                return (this.Target as IDiagnosticTroubleCodeGroup);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticTroubleCodeJ1939 instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticTroubleCodeJ1939 TargetAsDiagnosticTroubleCodeJ1939
        {
            get
            {
                return (this.Target as IDiagnosticTroubleCodeJ1939);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticTroubleCodeObd instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticTroubleCodeObd TargetAsDiagnosticTroubleCodeObd
        {
            get
            {
                return (this.Target as IDiagnosticTroubleCodeObd);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticTroubleCodeProps instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticTroubleCodeProps TargetAsDiagnosticTroubleCodeProps
        {
            get
            {
                return (this.Target as IDiagnosticTroubleCodeProps);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticTroubleCodeUds instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticTroubleCodeUds TargetAsDiagnosticTroubleCodeUds
        {
            get
            {
                return (this.Target as IDiagnosticTroubleCodeUds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticTroubleCodeUdsToClearConditionGroupMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticTroubleCodeUdsToClearConditionGroupMapping TargetAsDiagnosticTroubleCodeUdsToClearConditionGroupMapping
        {
            get
            {
                return (this.Target as IDiagnosticTroubleCodeUdsToClearConditionGroupMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticTroubleCodeUdsToTroubleCodeObdMapping instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping TargetAsDiagnosticTroubleCodeUdsToTroubleCodeObdMapping
        {
            get
            {
                return (this.Target as IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticUploadDownloadNeeds instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticUploadDownloadNeeds TargetAsDiagnosticUploadDownloadNeeds
        {
            get
            {
                return (this.Target as IDiagnosticUploadDownloadNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticUploadInterface instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticUploadInterface TargetAsDiagnosticUploadInterface
        {
            get
            {
                return (this.Target as IDiagnosticUploadInterface);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticValueNeeds instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticValueNeeds TargetAsDiagnosticValueNeeds
        {
            get
            {
                return (this.Target as IDiagnosticValueNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticVerifyCertificateBidirectional instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional
        {
            get
            {
                return (this.Target as IDiagnosticVerifyCertificateBidirectional);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticVerifyCertificateUnidirectional instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional
        {
            get
            {
                return (this.Target as IDiagnosticVerifyCertificateUnidirectional);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticWriteDataByIdentifier instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticWriteDataByIdentifier TargetAsDiagnosticWriteDataByIdentifier
        {
            get
            {
                return (this.Target as IDiagnosticWriteDataByIdentifier);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticWriteDataByIdentifierClass instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticWriteDataByIdentifierClass TargetAsDiagnosticWriteDataByIdentifierClass
        {
            get
            {
                return (this.Target as IDiagnosticWriteDataByIdentifierClass);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticWriteMemoryByAddress instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticWriteMemoryByAddress TargetAsDiagnosticWriteMemoryByAddress
        {
            get
            {
                return (this.Target as IDiagnosticWriteMemoryByAddress);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticWriteMemoryByAddressClass instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticWriteMemoryByAddressClass TargetAsDiagnosticWriteMemoryByAddressClass
        {
            get
            {
                return (this.Target as IDiagnosticWriteMemoryByAddressClass);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DiagnosticsCommunicationSecurityNeeds instance
        /// on a running instance.
        /// </summary>
        public IDiagnosticsCommunicationSecurityNeeds TargetAsDiagnosticsCommunicationSecurityNeeds
        {
            get
            {
                return (this.Target as IDiagnosticsCommunicationSecurityNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DltApplication instance
        /// on a running instance.
        /// </summary>
        public IDltApplication TargetAsDltApplication
        {
            // The logging views start here; they follow the same rule of returning the shared
            // target only when it has the requested kind.
            get
            {
                return (this.Target as IDltApplication);
            }
            set
            {
                // Storing a logging element here makes every diagnostics view return null unless
                // that object also implements the diagnostics interface.
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DltApplicationToProcessMapping instance
        /// on a running instance.
        /// </summary>
        public IDltApplicationToProcessMapping TargetAsDltApplicationToProcessMapping
        {
            get
            {
                return (this.Target as IDltApplicationToProcessMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DltArgument instance
        /// on a running instance.
        /// </summary>
        public IDltArgument TargetAsDltArgument
        {
            get
            {
                return (this.Target as IDltArgument);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DltContext instance
        /// on a running instance.
        /// </summary>
        public IDltContext TargetAsDltContext
        {
            get
            {
                return (this.Target as IDltContext);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DltEcu instance
        /// on a running instance.
        /// </summary>
        public IDltEcu TargetAsDltEcu
        {
            get
            {
                return (this.Target as IDltEcu);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DltLogChannel instance
        /// on a running instance.
        /// </summary>
        public IDltLogChannel TargetAsDltLogChannel
        {
            get
            {
                return (this.Target as IDltLogChannel);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DltLogSink instance
        /// on a running instance.
        /// </summary>
        public IDltLogSink TargetAsDltLogSink
        {
            get
            {
                return (this.Target as IDltLogSink);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DltLogSinkToPortPrototypeMapping instance
        /// on a running instance.
        /// </summary>
        public IDltLogSinkToPortPrototypeMapping TargetAsDltLogSinkToPortPrototypeMapping
        {
            get
            {
                return (this.Target as IDltLogSinkToPortPrototypeMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DltMessage instance
        /// on a running instance.
        /// </summary>
        public IDltMessage TargetAsDltMessage
        {
            get
            {
                return (this.Target as IDltMessage);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DltMessageCollectionSet instance
        /// on a running instance.
        /// </summary>
        public IDltMessageCollectionSet TargetAsDltMessageCollectionSet
        {
            get
            {
                return (this.Target as IDltMessageCollectionSet);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DltUserNeeds instance
        /// on a running instance.
        /// </summary>
        public IDltUserNeeds TargetAsDltUserNeeds
        {
            get
            {
                return (this.Target as IDltUserNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpActivationLineNeeds instance
        /// on a running instance.
        /// </summary>
        public IDoIpActivationLineNeeds TargetAsDoIpActivationLineNeeds
        {
            // The diagnostics-over-IP views follow the same cast-or-null rule as the views above.
            get
            {
                return (this.Target as IDoIpActivationLineNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpFunctionalClusterDesign instance
        /// on a running instance.
        /// </summary>
        public IDoIpFunctionalClusterDesign TargetAsDoIpFunctionalClusterDesign
        {
            get
            {
                return (this.Target as IDoIpFunctionalClusterDesign);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpGidNeeds instance
        /// on a running instance.
        /// </summary>
        public IDoIpGidNeeds TargetAsDoIpGidNeeds
        {
            get
            {
                return (this.Target as IDoIpGidNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpGidSynchronizationNeeds instance
        /// on a running instance.
        /// </summary>
        public IDoIpGidSynchronizationNeeds TargetAsDoIpGidSynchronizationNeeds
        {
            get
            {
                return (this.Target as IDoIpGidSynchronizationNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpInstantiation instance
        /// on a running instance.
        /// </summary>
        public IDoIpInstantiation TargetAsDoIpInstantiation
        {
            get
            {
                return (this.Target as IDoIpInstantiation);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpInterface instance
        /// on a running instance.
        /// </summary>
        public IDoIpInterface TargetAsDoIpInterface
        {
            get
            {
                return (this.Target as IDoIpInterface);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpLogicAddress instance
        /// on a running instance.
        /// </summary>
        public IDoIpLogicAddress TargetAsDoIpLogicAddress
        {
            get
            {
                return (this.Target as IDoIpLogicAddress);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpLogicTargetAddressProps instance
        /// on a running instance.
        /// </summary>
        public IDoIpLogicTargetAddressProps TargetAsDoIpLogicTargetAddressProps
        {
            get
            {
                return (this.Target as IDoIpLogicTargetAddressProps);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpLogicTesterAddressProps instance
        /// on a running instance.
        /// </summary>
        public IDoIpLogicTesterAddressProps TargetAsDoIpLogicTesterAddressProps
        {
            get
            {
                return (this.Target as IDoIpLogicTesterAddressProps);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpLogicalAddress instance
        /// on a running instance.
        /// </summary>
        public IDoIpLogicalAddress TargetAsDoIpLogicalAddress
        {
            get
            {
                return (this.Target as IDoIpLogicalAddress);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpNetworkConfigurationDesign instance
        /// on a running instance.
        /// </summary>
        public IDoIpNetworkConfigurationDesign TargetAsDoIpNetworkConfigurationDesign
        {
            get
            {
                return (this.Target as IDoIpNetworkConfigurationDesign);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpPowerModeStatusNeeds instance
        /// on a running instance.
        /// </summary>
        public IDoIpPowerModeStatusNeeds TargetAsDoIpPowerModeStatusNeeds
        {
            get
            {
                return (this.Target as IDoIpPowerModeStatusNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpRoutingActivation instance
        /// on a running instance.
        /// </summary>
        public IDoIpRoutingActivation TargetAsDoIpRoutingActivation
        {
            get
            {
                return (this.Target as IDoIpRoutingActivation);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpRoutingActivationAuthenticationNeeds instance
        /// on a running instance.
        /// </summary>
        public IDoIpRoutingActivationAuthenticationNeeds TargetAsDoIpRoutingActivationAuthenticationNeeds
        {
            get
            {
                return (this.Target as IDoIpRoutingActivationAuthenticationNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpRoutingActivationConfirmationNeeds instance
        /// on a running instance.
        /// </summary>
        public IDoIpRoutingActivationConfirmationNeeds TargetAsDoIpRoutingActivationConfirmationNeeds
        {
            get
            {
                return (this.Target as IDoIpRoutingActivationConfirmationNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DoIpTpConfig instance
        /// on a running instance.
        /// </summary>
        public IDoIpTpConfig TargetAsDoIpTpConfig
        {
            get
            {
                return (this.Target as IDoIpTpConfig);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DocumentElementScope instance
        /// on a running instance.
        /// </summary>
        public IDocumentElementScope TargetAsDocumentElementScope
        {
            get
            {
                return (this.Target as IDocumentElementScope);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a Documentation instance
        /// on a running instance.
        /// </summary>
        public IDocumentation TargetAsDocumentation
        {
            get
            {
                return (this.Target as IDocumentation);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a DtcStatusChangeNotificationNeeds instance
        /// on a running instance.
        /// </summary>
        public IDtcStatusChangeNotificationNeeds TargetAsDtcStatusChangeNotificationNeeds
        {
            get
            {
                return (this.Target as IDtcStatusChangeNotificationNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a E2EProfileCompatibilityProps instance
        /// on a running instance.
        /// </summary>
        public IE2EProfileCompatibilityProps TargetAsE2EProfileCompatibilityProps
        {
            // The end-to-end profile views return null for other end-to-end kinds unless the
            // target object implements more than one of these interfaces.
            get
            {
                return (this.Target as IE2EProfileCompatibilityProps);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a E2EProfileConfiguration instance
        /// on a running instance.
        /// </summary>
        public IE2EProfileConfiguration TargetAsE2EProfileConfiguration
        {
            get
            {
                return (this.Target as IE2EProfileConfiguration);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a E2EProfileConfigurationSet instance
        /// on a running instance.
        /// </summary>
        public IE2EProfileConfigurationSet TargetAsE2EProfileConfigurationSet
        {
            get
            {
                return (this.Target as IE2EProfileConfigurationSet);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcuAbstractionSwComponentType instance
        /// on a running instance.
        /// </summary>
        public IEcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType
        {
            get
            {
                return (this.Target as IEcuAbstractionSwComponentType);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcuInstance instance
        /// on a running instance.
        /// </summary>
        public IEcuInstance TargetAsEcuInstance
        {
            get
            {
                return (this.Target as IEcuInstance);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcuMapping instance
        /// on a running instance.
        /// </summary>
        public IEcuMapping TargetAsEcuMapping
        {
            get
            {
                return (this.Target as IEcuMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcuPartition instance
        /// on a running instance.
        /// </summary>
        public IEcuPartition TargetAsEcuPartition
        {
            get
            {
                return (this.Target as IEcuPartition);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcuStateMgrUserNeeds instance
        /// on a running instance.
        /// </summary>
        public IEcuStateMgrUserNeeds TargetAsEcuStateMgrUserNeeds
        {
            get
            {
                return (this.Target as IEcuStateMgrUserNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcuTiming instance
        /// on a running instance.
        /// </summary>
        public IEcuTiming TargetAsEcuTiming
        {
            get
            {
                return (this.Target as IEcuTiming);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucAddInfoParamDef instance
        /// on a running instance.
        /// </summary>
        public IEcucAddInfoParamDef TargetAsEcucAddInfoParamDef
        {
            // The ECU configuration definition views share the one target, so a value definition
            // and a container definition can only both be non-null for an object that implements
            // both interfaces.
            get
            {
                return (this.Target as IEcucAddInfoParamDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucBooleanParamDef instance
        /// on a running instance.
        /// </summary>
        public IEcucBooleanParamDef TargetAsEcucBooleanParamDef
        {
            get
            {
                return (this.Target as IEcucBooleanParamDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucChoiceContainerDef instance
        /// on a running instance.
        /// </summary>
        public IEcucChoiceContainerDef TargetAsEcucChoiceContainerDef
        {
            get
            {
                return (this.Target as IEcucChoiceContainerDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucChoiceReferenceDef instance
        /// on a running instance.
        /// </summary>
        public IEcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef
        {
            get
            {
                return (this.Target as IEcucChoiceReferenceDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucContainerValue instance
        /// on a running instance.
        /// </summary>
        public IEcucContainerValue TargetAsEcucContainerValue
        {
            get
            {
                return (this.Target as IEcucContainerValue);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucDefinitionCollection instance
        /// on a running instance.
        /// </summary>
        public IEcucDefinitionCollection TargetAsEcucDefinitionCollection
        {
            get
            {
                return (this.Target as IEcucDefinitionCollection);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucDestinationUriDef instance
        /// on a running instance.
        /// </summary>
        public IEcucDestinationUriDef TargetAsEcucDestinationUriDef
        {
            get
            {
                return (this.Target as IEcucDestinationUriDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucDestinationUriDefSet instance
        /// on a running instance.
        /// </summary>
        public IEcucDestinationUriDefSet TargetAsEcucDestinationUriDefSet
        {
            get
            {
                return (this.Target as IEcucDestinationUriDefSet);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucEnumerationLiteralDef instance
        /// on a running instance.
        /// </summary>
        public IEcucEnumerationLiteralDef TargetAsEcucEnumerationLiteralDef
        {
            get
            {
                return (this.Target as IEcucEnumerationLiteralDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucEnumerationParamDef instance
        /// on a running instance.
        /// </summary>
        public IEcucEnumerationParamDef TargetAsEcucEnumerationParamDef
        {
            get
            {
                return (this.Target as IEcucEnumerationParamDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucFloatParamDef instance
        /// on a running instance.
        /// </summary>
        public IEcucFloatParamDef TargetAsEcucFloatParamDef
        {
            get
            {
                return (this.Target as IEcucFloatParamDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucForeignReferenceDef instance
        /// on a running instance.
        /// </summary>
        public IEcucForeignReferenceDef TargetAsEcucForeignReferenceDef
        {
            get
            {
                return (this.Target as IEcucForeignReferenceDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucFunctionNameDef instance
        /// on a running instance.
        /// </summary>
        public IEcucFunctionNameDef TargetAsEcucFunctionNameDef
        {
            get
            {
                return (this.Target as IEcucFunctionNameDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucInstanceReferenceDef instance
        /// on a running instance.
        /// </summary>
        public IEcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef
        {
            get
            {
                return (this.Target as IEcucInstanceReferenceDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucIntegerParamDef instance
        /// on a running instance.
        /// </summary>
        public IEcucIntegerParamDef TargetAsEcucIntegerParamDef
        {
            get
            {
                return (this.Target as IEcucIntegerParamDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucLinkerSymbolDef instance
        /// on a running instance.
        /// </summary>
        public IEcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef
        {
            get
            {
                return (this.Target as IEcucLinkerSymbolDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucModuleConfigurationValues instance
        /// on a running instance.
        /// </summary>
        public IEcucModuleConfigurationValues TargetAsEcucModuleConfigurationValues
        {
            get
            {
                return (this.Target as IEcucModuleConfigurationValues);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucModuleDef instance
        /// on a running instance.
        /// </summary>
        public IEcucModuleDef TargetAsEcucModuleDef
        {
            get
            {
                return (this.Target as IEcucModuleDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucMultilineStringParamDef instance
        /// on a running instance.
        /// </summary>
        public IEcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef
        {
            get
            {
                return (this.Target as IEcucMultilineStringParamDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucParamConfContainerDef instance
        /// on a running instance.
        /// </summary>
        public IEcucParamConfContainerDef TargetAsEcucParamConfContainerDef
        {
            get
            {
                return (this.Target as IEcucParamConfContainerDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucQuery instance
        /// on a running instance.
        /// </summary>
        public IEcucQuery TargetAsEcucQuery
        {
            get
            {
                return (this.Target as IEcucQuery);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucReferenceDef instance
        /// on a running instance.
        /// </summary>
        public IEcucReferenceDef TargetAsEcucReferenceDef
        {
            get
            {
                return (this.Target as IEcucReferenceDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucStringParamDef instance
        /// on a running instance.
        /// </summary>
        public IEcucStringParamDef TargetAsEcucStringParamDef
        {
            get
            {
                return (this.Target as IEcucStringParamDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucSymbolicNameReferenceDef instance
        /// on a running instance.
        /// </summary>
        public IEcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef
        {
            get
            {
                return (this.Target as IEcucSymbolicNameReferenceDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucUriReferenceDef instance
        /// on a running instance.
        /// </summary>
        public IEcucUriReferenceDef TargetAsEcucUriReferenceDef
        {
            get
            {
                return (this.Target as IEcucUriReferenceDef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucValidationCondition instance
        /// on a running instance.
        /// </summary>
        public IEcucValidationCondition TargetAsEcucValidationCondition
        {
            get
            {
                return (this.Target as IEcucValidationCondition);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EcucValueCollection instance
        /// on a running instance.
        /// </summary>
        public IEcucValueCollection TargetAsEcucValueCollection
        {
            get
            {
                return (this.Target as IEcucValueCollection);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a End2EndEventProtectionProps instance
        /// on a running instance.
        /// </summary>
        public IEnd2EndEventProtectionProps TargetAsEnd2EndEventProtectionProps
        {
            get
            {
                return (this.Target as IEnd2EndEventProtectionProps);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a End2EndMethodProtectionProps instance
        /// on a running instance.
        /// </summary>
        public IEnd2EndMethodProtectionProps TargetAsEnd2EndMethodProtectionProps
        {
            get
            {
                return (this.Target as IEnd2EndMethodProtectionProps);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EndToEndProtection instance
        /// on a running instance.
        /// </summary>
        public IEndToEndProtection TargetAsEndToEndProtection
        {
            get
            {
                return (this.Target as IEndToEndProtection);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EndToEndProtectionSet instance
        /// on a running instance.
        /// </summary>
        public IEndToEndProtectionSet TargetAsEndToEndProtectionSet
        {
            get
            {
                return (this.Target as IEndToEndProtectionSet);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EnumerationMappingTable instance
        /// on a running instance.
        /// </summary>
        public IEnumerationMappingTable TargetAsEnumerationMappingTable
        {
            get
            {
                return (this.Target as IEnumerationMappingTable);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EocEventRef instance
        /// on a running instance.
        /// </summary>
        public IEocEventRef TargetAsEocEventRef
        {
            get
            {
                return (this.Target as IEocEventRef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EocExecutableEntityRef instance
        /// on a running instance.
        /// </summary>
        public IEocExecutableEntityRef TargetAsEocExecutableEntityRef
        {
            get
            {
                return (this.Target as IEocExecutableEntityRef);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EocExecutableEntityRefGroup instance
        /// on a running instance.
        /// </summary>
        public IEocExecutableEntityRefGroup TargetAsEocExecutableEntityRefGroup
        {
            get
            {
                return (this.Target as IEocExecutableEntityRefGroup);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a ErrorTracerNeeds instance
        /// on a running instance.
        /// </summary>
        public IErrorTracerNeeds TargetAsErrorTracerNeeds
        {
            get
            {
                return (this.Target as IErrorTracerNeeds);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthIpProps instance
        /// on a running instance.
        /// </summary>
        public IEthIpProps TargetAsEthIpProps
        {
            get
            {
                return (this.Target as IEthIpProps);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthTcpIpIcmpProps instance
        /// on a running instance.
        /// </summary>
        public IEthTcpIpIcmpProps TargetAsEthTcpIpIcmpProps
        {
            get
            {
                return (this.Target as IEthTcpIpIcmpProps);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthTcpIpProps instance
        /// on a running instance.
        /// </summary>
        public IEthTcpIpProps TargetAsEthTcpIpProps
        {
            get
            {
                return (this.Target as IEthTcpIpProps);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthTpConfig instance
        /// on a running instance.
        /// </summary>
        public IEthTpConfig TargetAsEthTpConfig
        {
            get
            {
                return (this.Target as IEthTpConfig);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthernetCluster instance
        /// on a running instance.
        /// </summary>
        public IEthernetCluster TargetAsEthernetCluster
        {
            // The Ethernet views read the same shared target as every other view in this class.
            get
            {
                return (this.Target as IEthernetCluster);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthernetCommunicationConnector instance
        /// on a running instance.
        /// </summary>
        public IEthernetCommunicationConnector TargetAsEthernetCommunicationConnector
        {
            get
            {
                return (this.Target as IEthernetCommunicationConnector);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthernetCommunicationController instance
        /// on a running instance.
        /// </summary>
        public IEthernetCommunicationController TargetAsEthernetCommunicationController
        {
            get
            {
                return (this.Target as IEthernetCommunicationController);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthernetFrame instance
        /// on a running instance.
        /// </summary>
        public IEthernetFrame TargetAsEthernetFrame
        {
            get
            {
                return (this.Target as IEthernetFrame);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthernetFrameTriggering instance
        /// on a running instance.
        /// </summary>
        public IEthernetFrameTriggering TargetAsEthernetFrameTriggering
        {
            get
            {
                return (this.Target as IEthernetFrameTriggering);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthernetPhysicalChannel instance
        /// on a running instance.
        /// </summary>
        public IEthernetPhysicalChannel TargetAsEthernetPhysicalChannel
        {
            get
            {
                return (this.Target as IEthernetPhysicalChannel);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthernetRawDataStreamClientMapping instance
        /// on a running instance.
        /// </summary>
        public IEthernetRawDataStreamClientMapping TargetAsEthernetRawDataStreamClientMapping
        {
            get
            {
                return (this.Target as IEthernetRawDataStreamClientMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthernetRawDataStreamGrant instance
        /// on a running instance.
        /// </summary>
        public IEthernetRawDataStreamGrant TargetAsEthernetRawDataStreamGrant
        {
            get
            {
                return (this.Target as IEthernetRawDataStreamGrant);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthernetRawDataStreamServerMapping instance
        /// on a running instance.
        /// </summary>
        public IEthernetRawDataStreamServerMapping TargetAsEthernetRawDataStreamServerMapping
        {
            get
            {
                return (this.Target as IEthernetRawDataStreamServerMapping);
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Casts the property Target into a EthernetWakeupSleepOnDatalineConfig instance
        /// on a running instance.
        /// </summary>
        public IEthernetWakeupSleepOnDatalineConfig TargetAsEthernetWakeupSleepOnDatalineConfig
        {
            get
            {
                return (this.Target as IEthernetWakeupSleepOnDatalineConfig);
            }
            set
            {
                // Like every setter in this class, this one writes to Target and so replaces
                // whatever any other view had assigned before.
                this.Target = value;
            }
        }
    }
}
