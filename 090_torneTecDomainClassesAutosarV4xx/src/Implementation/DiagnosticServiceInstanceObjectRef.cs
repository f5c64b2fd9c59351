/*
 * Holds a typed reference to a diagnostic service instance, made of the referenced object, a Dest
 * value naming its kind and an optional BlueprintValue string. Assigning Target, directly or
 * through a TargetAs property, stores the object in the inherited TargetAsReferrable and derives
 * Dest from the first interface the object implements. Reading Target hands that object back only
 * when Dest is one of the values the getter tests. Dest and BlueprintValue are also reachable by
 * name, described by a lazily built static TypeDescriptor, and mapped to the DEST and
 * BLUEPRINT-VALUE XML attributes.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  ///<para>Object reference class. Valid target types are:</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAuthTransmitCertificate" />DiagnosticAuthTransmitCertificate</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAuthenticationConfiguration" />DiagnosticAuthenticationConfiguration</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticClearDiagnosticInformation" />DiagnosticClearDiagnosticInformation</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticClearResetEmissionRelatedInfo" />DiagnosticClearResetEmissionRelatedInfo</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticComControl" />DiagnosticComControl</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticControlDtcSetting" />DiagnosticControlDtcSetting</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCustomServiceInstance" />DiagnosticCustomServiceInstance</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDataTransfer" />DiagnosticDataTransfer</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDeAuthentication" />DiagnosticDeAuthentication</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDynamicallyDefineDataIdentifier" />DiagnosticDynamicallyDefineDataIdentifier</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticEcuReset" />DiagnosticEcuReset</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIoControl" />DiagnosticIoControl</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticProofOfOwnership" />DiagnosticProofOfOwnership</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticReadDataByIdentifier" />DiagnosticReadDataByIdentifier</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticReadDataByPeriodicId" />DiagnosticReadDataByPeriodicId</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticReadDtcInformation" />DiagnosticReadDtcInformation</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticReadMemoryByAddress" />DiagnosticReadMemoryByAddress</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticReadScalingDataByIdentifier" />DiagnosticReadScalingDataByIdentifier</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestControlOfOnBoardDevice" />DiagnosticRequestControlOfOnBoardDevice</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestCurrentPowertrainData" />DiagnosticRequestCurrentPowertrainData</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestDownload" />DiagnosticRequestDownload</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestEmissionRelatedDtc" />DiagnosticRequestEmissionRelatedDtc</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestEmissionRelatedDtcPermanentStatus" />DiagnosticRequestEmissionRelatedDtcPermanentStatus</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestFileTransfer" />DiagnosticRequestFileTransfer</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestOnBoardMonitoringTestResults" />DiagnosticRequestOnBoardMonitoringTestResults</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestPowertrainFreezeFrameData" />DiagnosticRequestPowertrainFreezeFrameData</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestUpload" />DiagnosticRequestUpload</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestVehicleInfo" />DiagnosticRequestVehicleInfo</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticResponseOnEvent" />DiagnosticResponseOnEvent</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRoutineControl" />DiagnosticRoutineControl</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSecurityAccess" />DiagnosticSecurityAccess</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSessionControl" />DiagnosticSessionControl</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTransferExit" />DiagnosticTransferExit</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticVerifyCertificateBidirectional" />DiagnosticVerifyCertificateBidirectional</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticVerifyCertificateUnidirectional" />DiagnosticVerifyCertificateUnidirectional</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteDataByIdentifier" />DiagnosticWriteDataByIdentifier</para>
  ///<para /// <seealso cref="torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteMemoryByAddress" />DiagnosticWriteMemoryByAddress</para>
  ///</summary>
  public class DiagnosticServiceInstanceObjectRef : AutosarObjectRef, IDiagnosticServiceInstanceObjectRef
  {
    #region Lifecycle & Infrastructure
    
    /// <summary>
    /// Initializes a new instance of the DiagnosticServiceInstanceObjectRef class.
    /// </summary>
    public DiagnosticServiceInstanceObjectRef()
    {
    }
    
    /// <summary>
    /// Initializes a new instance of the DiagnosticServiceInstanceObjectRef class.
    /// </summary>
    public DiagnosticServiceInstanceObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }
    
    #endregion
    #region "Data"
    
    /// <summary>
    /// Kind of the referenced element. It holds the enum's default value until Dest, Target or XML
    /// reading assigns it, and the Target getter checks it to decide whether to hand back the
    /// stored object.
    /// </summary>
    DiagnosticServiceInstanceSubtypesEnum _dest;
    /// <summary>
    /// Optional text carried with the reference. It is null by default, and while it is null no
    /// BLUEPRINT-VALUE attribute is written.
    /// </summary>
    string _blueprintValue;
    
    #endregion //"Data"
    /// <summary>
    /// The attribute dest specifies the metaclass of AUTOSAR model element that is being referenced. Thereby it restricts the range of possible target model elements to match this metaclass or any subclass thereof.
    /// </summary>
    public DiagnosticServiceInstanceSubtypesEnum Dest
    {
      // Returns the stored kind as is, without recomputing it from the current target. It
      // therefore reflects whichever of the Dest setter, the Target setter or
      // ReadAttributesFromXml wrote it last.
      get
      {
        return _dest;
      }
      // Assigning Dest directly leaves TargetAsReferrable untouched, so the two can disagree. A
      // value the Target getter does not test makes Target and every TargetAs property read null
      // while the object is still stored.
      set
      {
        _dest = value;
      }
    }
    /// <summary>
    /// The attribute shortName specifies the value of the referenced target model element.
    /// </summary>
    public string BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }
      // Plain storage with no validation. An empty string is kept as is and, unlike null, is still
      // written out as an empty BLUEPRINT-VALUE attribute.
      set
      {
        _blueprintValue = value;
      }
    }
    #region Cross-referencing properties
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticServiceInstance Target
    {
      // Every matching branch returns the same cast of TargetAsReferrable, so the chain is a
      // membership test on Dest: a tested value yields the stored object and any other value
      // yields null. The as-cast also yields null when the stored referrable does not implement
      // IDiagnosticServiceInstance.
      get
      {
        // A reference whose Dest was never assigned still holds the enum's default value, and this
        // test lets such a reference return its stored target.
        if (this.Dest == default(DiagnosticServiceInstanceSubtypesEnum))
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        // The remaining tests all lead to the same return, so their order does not affect the
        // result, unlike the order of the type tests in the setter below.
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_CONFIGURATION)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_COM_CONTROL)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_CONTROL_DTC_SETTING)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_DATA_TRANSFER)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_DE_AUTHENTICATION)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_ECU_RESET)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_IO_CONTROL)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_PROOF_OF_OWNERSHIP)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_IDENTIFIER)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_READ_DTC_INFORMATION)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_READ_MEMORY_BY_ADDRESS)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_DOWNLOAD)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_UPLOAD)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_VEHICLE_INFO)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_RESPONSE_ON_EVENT)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_ROUTINE_CONTROL)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_SECURITY_ACCESS)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_SESSION_CONTROL)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_TRANSFER_EXIT)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_BIDIRECTIONAL)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_UNIDIRECTIONAL)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        // These Dest values are produced by the setter's later probes for the more general
        // interfaces, so objects classified there can still be read back through Target.
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_AUTHENTICATION)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_DATA_BY_IDENTIFIER)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_MEMORY_ADDRESSABLE_RANGE_ACCESS)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_MEMORY_BY_ADDRESS)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        // DIAGNOSTIC_SERVICE_INSTANCE is what the setter assigns to any non-null target that
        // matched none of the specific interfaces, and this test keeps such targets readable.
        if (this.Dest == DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_SERVICE_INSTANCE)
          return this.TargetAsReferrable as IDiagnosticServiceInstance;
        // Reached for any Dest value not tested above. The object stays in TargetAsReferrable but
        // is hidden from Target and from every TargetAs property built on it.
        return null;
      }
      set
      {
        // The object is stored before its type is inspected. A null assignment therefore clears
        // the stored target, skips every branch below and leaves Dest at its previous value.
        this.TargetAsReferrable = value;
        
        // Interfaces are probed in a fixed order and the first match wins. For example, an object
        // implementing both IDiagnosticReadDataByIdentifier and IDiagnosticDataByIdentifier gets
        // DIAGNOSTIC_READ_DATA_BY_IDENTIFIER because that test comes first. Reordering these
        // blocks changes the Dest chosen for such objects, and with it the DEST attribute written
        // to XML.
        var t = value as IDiagnosticAuthTransmitCertificate;
        if (t != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_AUTH_TRANSMIT_CERTIFICATE;
          // Returning at once keeps a later, more general interface test from overwriting the kind
          // chosen here.
          return;
        }
        var t1 = value as IDiagnosticAuthenticationConfiguration;
        if (t1 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_CONFIGURATION;
          return;
        }
        var t2 = value as IDiagnosticClearDiagnosticInformation;
        if (t2 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION;
          return;
        }
        var t3 = value as IDiagnosticClearResetEmissionRelatedInfo;
        if (t3 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO;
          return;
        }
        var t4 = value as IDiagnosticComControl;
        if (t4 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_COM_CONTROL;
          return;
        }
        var t5 = value as IDiagnosticControlDtcSetting;
        if (t5 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_CONTROL_DTC_SETTING;
          return;
        }
        var t6 = value as IDiagnosticCustomServiceInstance;
        if (t6 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_CUSTOM_SERVICE_INSTANCE;
          return;
        }
        var t7 = value as IDiagnosticDataTransfer;
        if (t7 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_DATA_TRANSFER;
          return;
        }
        var t8 = value as IDiagnosticDeAuthentication;
        if (t8 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_DE_AUTHENTICATION;
          return;
        }
        var t9 = value as IDiagnosticDynamicallyDefineDataIdentifier;
        if (t9 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER;
          return;
        }
        var t10 = value as IDiagnosticEcuReset;
        if (t10 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_ECU_RESET;
          return;
        }
        var t11 = value as IDiagnosticIoControl;
        if (t11 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_IO_CONTROL;
          return;
        }
        var t12 = value as IDiagnosticProofOfOwnership;
        if (t12 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_PROOF_OF_OWNERSHIP;
          return;
        }
        var t13 = value as IDiagnosticReadDataByIdentifier;
        if (t13 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_IDENTIFIER;
          return;
        }
        var t14 = value as IDiagnosticReadDataByPeriodicId;
        if (t14 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID;
          return;
        }
        var t15 = value as IDiagnosticReadDtcInformation;
        if (t15 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_READ_DTC_INFORMATION;
          return;
        }
        var t16 = value as IDiagnosticReadMemoryByAddress;
        if (t16 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_READ_MEMORY_BY_ADDRESS;
          return;
        }
        var t17 = value as IDiagnosticReadScalingDataByIdentifier;
        if (t17 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER;
          return;
        }
        var t18 = value as IDiagnosticRequestControlOfOnBoardDevice;
        if (t18 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE;
          return;
        }
        var t19 = value as IDiagnosticRequestCurrentPowertrainData;
        if (t19 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA;
          return;
        }
        var t20 = value as IDiagnosticRequestDownload;
        if (t20 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_DOWNLOAD;
          return;
        }
        var t21 = value as IDiagnosticRequestEmissionRelatedDtc;
        if (t21 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC;
          return;
        }
        var t22 = value as IDiagnosticRequestEmissionRelatedDtcPermanentStatus;
        if (t22 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS;
          return;
        }
        var t23 = value as IDiagnosticRequestFileTransfer;
        if (t23 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER;
          return;
        }
        var t24 = value as IDiagnosticRequestOnBoardMonitoringTestResults;
        if (t24 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS;
          return;
        }
        var t25 = value as IDiagnosticRequestPowertrainFreezeFrameData;
        if (t25 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA;
          return;
        }
        var t26 = value as IDiagnosticRequestUpload;
        if (t26 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_UPLOAD;
          return;
        }
        var t27 = value as IDiagnosticRequestVehicleInfo;
        if (t27 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_REQUEST_VEHICLE_INFO;
          return;
        }
        var t28 = value as IDiagnosticResponseOnEvent;
        if (t28 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_RESPONSE_ON_EVENT;
          return;
        }
        var t29 = value as IDiagnosticRoutineControl;
        if (t29 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_ROUTINE_CONTROL;
          return;
        }
        var t30 = value as IDiagnosticSecurityAccess;
        if (t30 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_SECURITY_ACCESS;
          return;
        }
        var t31 = value as IDiagnosticSessionControl;
        if (t31 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_SESSION_CONTROL;
          return;
        }
        var t32 = value as IDiagnosticTransferExit;
        if (t32 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_TRANSFER_EXIT;
          return;
        }
        var t33 = value as IDiagnosticVerifyCertificateBidirectional;
        if (t33 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_BIDIRECTIONAL;
          return;
        }
        var t34 = value as IDiagnosticVerifyCertificateUnidirectional;
        if (t34 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_VERIFY_CERTIFICATE_UNIDIRECTIONAL;
          return;
        }
        var t35 = value as IDiagnosticWriteDataByIdentifier;
        if (t35 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER;
          return;
        }
        var t36 = value as IDiagnosticWriteMemoryByAddress;
        if (t36 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS;
          return;
        }
        // The general interfaces are tested only after every specific service interface, so they
        // classify only objects that matched none of those.
        var t37 = value as IDiagnosticAuthentication;
        if (t37 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_AUTHENTICATION;
          return;
        }
        var t38 = value as IDiagnosticDataByIdentifier;
        if (t38 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_DATA_BY_IDENTIFIER;
          return;
        }
        var t39 = value as IDiagnosticMemoryAddressableRangeAccess;
        if (t39 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_MEMORY_ADDRESSABLE_RANGE_ACCESS;
          return;
        }
        var t40 = value as IDiagnosticMemoryByAddress;
        if (t40 != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_MEMORY_BY_ADDRESS;
          return;
        }
        // Any remaining non-null value is already typed IDiagnosticServiceInstance, so it falls
        // back to the general kind instead of being rejected.
        if (value != null)
        {
          Dest = DiagnosticServiceInstanceSubtypesEnum.DIAGNOSTIC_SERVICE_INSTANCE;
          return;
        }
        if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticAuthTransmitCertificate TargetAsDiagnosticAuthTransmitCertificate
    {
      // Goes through Target, so the result is null when nothing is stored, when Dest is not a
      // value Target accepts, or when the stored object does not implement
      // IDiagnosticAuthTransmitCertificate.
      get { return this.Target as IDiagnosticAuthTransmitCertificate; }
      // Delegates to the Target setter, which stores the object and derives Dest by its probe
      // order. Assigning null clears the target but keeps the old Dest.
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticAuthenticationConfiguration TargetAsDiagnosticAuthenticationConfiguration
    {
      // The result depends on Dest as well as on the object: if Dest is later changed directly to
      // a value Target does not test, this returns null while the configuration object is still
      // stored.
      get { return this.Target as IDiagnosticAuthenticationConfiguration; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticClearDiagnosticInformation TargetAsDiagnosticClearDiagnosticInformation
    {
      // For example, after TargetAsDiagnosticEcuReset has been given an ECU reset object, this
      // getter returns null unless that same object also implements
      // IDiagnosticClearDiagnosticInformation.
      get { return this.Target as IDiagnosticClearDiagnosticInformation; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticClearResetEmissionRelatedInfo TargetAsDiagnosticClearResetEmissionRelatedInfo
    {
      get { return this.Target as IDiagnosticClearResetEmissionRelatedInfo; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticComControl TargetAsDiagnosticComControl
    {
      get { return this.Target as IDiagnosticComControl; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticControlDtcSetting TargetAsDiagnosticControlDtcSetting
    {
      get { return this.Target as IDiagnosticControlDtcSetting; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticCustomServiceInstance TargetAsDiagnosticCustomServiceInstance
    {
      get { return this.Target as IDiagnosticCustomServiceInstance; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticDataTransfer TargetAsDiagnosticDataTransfer
    {
      get { return this.Target as IDiagnosticDataTransfer; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticDeAuthentication TargetAsDiagnosticDeAuthentication
    {
      get { return this.Target as IDiagnosticDeAuthentication; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticDynamicallyDefineDataIdentifier TargetAsDiagnosticDynamicallyDefineDataIdentifier
    {
      get { return this.Target as IDiagnosticDynamicallyDefineDataIdentifier; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticEcuReset TargetAsDiagnosticEcuReset
    {
      // Assigning an object whose only probed interface is IDiagnosticEcuReset sets Dest to
      // DIAGNOSTIC_ECU_RESET. This getter then returns the object, because the Target getter tests
      // that Dest value.
      get { return this.Target as IDiagnosticEcuReset; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticIoControl TargetAsDiagnosticIoControl
    {
      get { return this.Target as IDiagnosticIoControl; }
      // Reading is a two-step cast. Target checks Dest and casts to IDiagnosticServiceInstance,
      // then this property casts to IDiagnosticIoControl, and a mismatch at either step gives
      // null.
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticProofOfOwnership TargetAsDiagnosticProofOfOwnership
    {
      get { return this.Target as IDiagnosticProofOfOwnership; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticReadDataByIdentifier TargetAsDiagnosticReadDataByIdentifier
    {
      get { return this.Target as IDiagnosticReadDataByIdentifier; }
      // An object assigned here that also implements IDiagnosticDataByIdentifier is still
      // classified as DIAGNOSTIC_READ_DATA_BY_IDENTIFIER, since the setter tests the read
      // interface earlier.
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticReadDataByPeriodicId TargetAsDiagnosticReadDataByPeriodicId
    {
      get { return this.Target as IDiagnosticReadDataByPeriodicId; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticReadDtcInformation TargetAsDiagnosticReadDtcInformation
    {
      get { return this.Target as IDiagnosticReadDtcInformation; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticReadMemoryByAddress TargetAsDiagnosticReadMemoryByAddress
    {
      get { return this.Target as IDiagnosticReadMemoryByAddress; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticReadScalingDataByIdentifier TargetAsDiagnosticReadScalingDataByIdentifier
    {
      get { return this.Target as IDiagnosticReadScalingDataByIdentifier; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticRequestControlOfOnBoardDevice TargetAsDiagnosticRequestControlOfOnBoardDevice
    {
      get { return this.Target as IDiagnosticRequestControlOfOnBoardDevice; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticRequestCurrentPowertrainData TargetAsDiagnosticRequestCurrentPowertrainData
    {
      get { return this.Target as IDiagnosticRequestCurrentPowertrainData; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticRequestDownload TargetAsDiagnosticRequestDownload
    {
      get { return this.Target as IDiagnosticRequestDownload; }
      // Setting null here clears the stored target of whatever kind it was, not only a download
      // request, because the shared Target setter does the work.
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticRequestEmissionRelatedDtc TargetAsDiagnosticRequestEmissionRelatedDtc
    {
      get { return this.Target as IDiagnosticRequestEmissionRelatedDtc; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticRequestEmissionRelatedDtcPermanentStatus TargetAsDiagnosticRequestEmissionRelatedDtcPermanentStatus
    {
      get { return this.Target as IDiagnosticRequestEmissionRelatedDtcPermanentStatus; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticRequestFileTransfer TargetAsDiagnosticRequestFileTransfer
    {
      // A target of another type produces null here rather than an exception, so callers test the
      // result for null.
      get { return this.Target as IDiagnosticRequestFileTransfer; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticRequestOnBoardMonitoringTestResults TargetAsDiagnosticRequestOnBoardMonitoringTestResults
    {
      get { return this.Target as IDiagnosticRequestOnBoardMonitoringTestResults; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticRequestPowertrainFreezeFrameData TargetAsDiagnosticRequestPowertrainFreezeFrameData
    {
      get { return this.Target as IDiagnosticRequestPowertrainFreezeFrameData; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticRequestUpload TargetAsDiagnosticRequestUpload
    {
      get { return this.Target as IDiagnosticRequestUpload; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticRequestVehicleInfo TargetAsDiagnosticRequestVehicleInfo
    {
      get { return this.Target as IDiagnosticRequestVehicleInfo; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticResponseOnEvent TargetAsDiagnosticResponseOnEvent
    {
      get { return this.Target as IDiagnosticResponseOnEvent; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticRoutineControl TargetAsDiagnosticRoutineControl
    {
      get { return this.Target as IDiagnosticRoutineControl; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticSecurityAccess TargetAsDiagnosticSecurityAccess
    {
      get { return this.Target as IDiagnosticSecurityAccess; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticSessionControl TargetAsDiagnosticSessionControl
    {
      get { return this.Target as IDiagnosticSessionControl; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticTransferExit TargetAsDiagnosticTransferExit
    {
      get { return this.Target as IDiagnosticTransferExit; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticVerifyCertificateBidirectional TargetAsDiagnosticVerifyCertificateBidirectional
    {
      get { return this.Target as IDiagnosticVerifyCertificateBidirectional; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticVerifyCertificateUnidirectional TargetAsDiagnosticVerifyCertificateUnidirectional
    {
      get { return this.Target as IDiagnosticVerifyCertificateUnidirectional; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticWriteDataByIdentifier TargetAsDiagnosticWriteDataByIdentifier
    {
      get { return this.Target as IDiagnosticWriteDataByIdentifier; }
      set { this.Target = value; }
    }
    
    /// <summary>Object that is referenced by this reference object.</summary>
    public IDiagnosticWriteMemoryByAddress TargetAsDiagnosticWriteMemoryByAddress
    {
      get { return this.Target as IDiagnosticWriteMemoryByAddress; }
      // The setter's type tests decide Dest, not the property used. Assigning through this
      // property an object that also implements an earlier-probed interface records that earlier
      // kind.
      set { this.Target = value; }
    }
    #endregion
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Only acdcept visitor if not deleted
      if (this.IsDeleted)
        return;
      // Reached only for references not marked deleted. The visitor receives this concrete
      // reference object together with the caller's role, which is null when omitted.
      visitor.Visit(this, role);
    }
    #region IAutosarObject Members
    /// <summary>
    /// Built on the first read and cached in the static field, so all instances share one
    /// descriptor and later reads return the cached object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (DiagnosticServiceInstanceObjectRef));
          _typeDescriptor.XsdName = "DiagnosticServiceInstanceObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticServiceInstanceObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are:     DiagnosticAuthTransmitCertificate     DiagnosticAuthenticationConfiguration     DiagnosticClearDiagnosticInformation     DiagnosticClearResetEmissionRelatedInfo     DiagnosticComControl     DiagnosticControlDtcSetting     DiagnosticCustomServiceInstance     DiagnosticDataTransfer     DiagnosticDeAuthentication     DiagnosticDynamicallyDefineDataIdentifier     DiagnosticEcuReset     DiagnosticIoControl     DiagnosticProofOfOwnership     DiagnosticReadDataByIdentifier     DiagnosticReadDataByPeriodicId     DiagnosticReadDtcInformation     DiagnosticReadMemoryByAddress     DiagnosticReadScalingDataByIdentifier     DiagnosticRequestControlOfOnBoardDevice     DiagnosticRequestCurrentPowertrainData     DiagnosticRequestDownload     DiagnosticRequestEmissionRelatedDtc     DiagnosticRequestEmissionRelatedDtcPermanentStatus     DiagnosticRequestFileTransfer     DiagnosticRequestOnBoardMonitoringTestResults     DiagnosticRequestPowertrainFreezeFrameData     DiagnosticRequestUpload     DiagnosticRequestVehicleInfo     DiagnosticResponseOnEvent     DiagnosticRoutineControl     DiagnosticSecurityAccess     DiagnosticSessionControl     DiagnosticTransferExit     DiagnosticVerifyCertificateBidirectional     DiagnosticVerifyCertificateUnidirectional     DiagnosticWriteDataByIdentifier     DiagnosticWriteMemoryByAddress";
          // Chains to the AutosarObjectRef descriptor, while only Dest and BlueprintValue are
          // added to this type's own property list below.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The property descriptors are looked up by name in the helpers' descriptors rather than
          // created here, so these strings must match the names registered there. Dest comes from
          // the reference interface's helper and BlueprintValue from IRefHelper.
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }
    /// <summary>
    /// Returns the shared static descriptor, so code holding this object through a base type still
    /// gets the description of this class.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    public override object GetPropertyValue(string propertyName, // Name of the property.
      ref bool found // Flag to indicate if the property with the specifed name is found.
      )
    {
      // The base class answers first. Only when it reports the name as unknown are the two
      // properties of this class checked.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;

      // Names are compared with ordinal, case-sensitive string equality, so a request for "dest"
      // is not found.
      if (propertyName == "Dest")
      {
        found = true;
        // The enum value is returned boxed as object.
        return Dest;
      }
      else if (propertyName == "BlueprintValue")
      {
        found = true;
        // Setting found lets the caller tell a null BlueprintValue apart from an unknown property
        // name, since both return null.
        return BlueprintValue;
      }
      // Unknown names report not found with a null result.
      found = false;
      return null;
    }
    public override bool SetPropertyValue(string propertyName, // Name of the property.
      object value // Value that shall be set.
      )
    {
      // Base properties take precedence, so a name handled there never reaches the checks below.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "Dest")
      {
        // This is an unboxing cast: value must hold a boxed value of this enum. A null or
        // unrelated object makes the cast throw instead of the method returning false.
        Dest = (DiagnosticServiceInstanceSubtypesEnum) value;
        return true;
      }
      else if (propertyName == "BlueprintValue")
      {
        // The as-cast turns a non-string value into null instead of failing, and the method still
        // reports success. Passing a number, for example, clears BlueprintValue.
        BlueprintValue = value as string;
        return true;
      }
      // False tells the caller that neither this class nor its base knows the name, and nothing
      // was changed.
      return false;
    }
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // Base attributes are written first, so they come before DEST on the element.
      base.WriteAttributesAsXml(xmlWriter);
      
      // "Dest":
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written. Underscores in the enum member name become hyphens, so
      // DIAGNOSTIC_ECU_RESET is written as DIAGNOSTIC-ECU-RESET, the form ReadAttributesFromXml
      // converts back.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      
      // "BlueprintValue":
      if (this.BlueprintValue != null)
      {
        // Emitted only when BlueprintValue is non-null. An empty string still produces an empty
        // attribute.
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        // WriteString escapes characters that are special in XML, so the stored text needs no
        // escaping beforehand.
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }
    /// <summary>
    /// Handles one attribute per call, with the reader positioned on that attribute. The base class
    /// sees it first, then its local name selects the field this class fills, and unknown names are
    /// left alone here.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
      {
        DiagnosticServiceInstanceSubtypesEnum t;
        // Hyphens are turned back into underscores before parsing, so DIAGNOSTIC-ECU-RESET maps to
        // DIAGNOSTIC_ECU_RESET. When TryParseEnum reports failure, Dest keeps its current value.
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out t,  this, "Dest"))
          this.Dest = t;
        // Returning after a match skips the BLUEPRINT-VALUE test, since one attribute carries only
        // one name.
        return;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        // The attribute text is stored verbatim, including an empty value.
        this.BlueprintValue = xmlReader.ReadContentAsString();
        return;
      }
    }
    #endregion //IAutosarObject Members
    #region Type descriptor
    /// <summary>
    /// Shared by all instances, and null until TypeDescriptor is first read.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;
    #endregion
  } //DiagnosticServiceInstanceObjectRef

} //torneTec.DomainClasses.Autosar.V4xx.Implementation
