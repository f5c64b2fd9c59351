/*
 * Models a typed reference to a blueprintable model element. The referenced object is held by the
 * AutosarObjectRef base, and Dest records which kind of element it is. Assigning Target stores the
 * object in the base, then derives Dest by testing the object against a fixed chain of interfaces,
 * where the first match wins. Reading Target casts the stored object back, gated on Dest. The many
 * TargetAs properties are typed views that all route through Target, so every write recomputes
 * Dest. Dest and BlueprintValue are reachable by name through Get/SetPropertyValue and travel as
 * the DEST and BLUEPRINT-VALUE XML attributes, with underscores in enum names written as hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Xml;

  /// <summary>
  /// Adds two values of its own, Dest and BlueprintValue, on top of the base reference. Dest is
  /// kept in step with the target only when the target is assigned through Target or a TargetAs
  /// property. It is not kept in step when Dest is set directly, through SetPropertyValue or from
  /// the DEST XML attribute.
  /// </summary>
  public class AtpBlueprintableObjectRef : AutosarObjectRef, IAtpBlueprintableObjectRef
  {
    #region constructors

    /// <summary>
    /// Creates a reference with no parent; the overload below hands its argument to the base class
    /// instead. Dest starts at the enum's default value and BlueprintValue at null until assigned.
    /// </summary>
    public AtpBlueprintableObjectRef()
    { }

    /// <summary>
    /// Passes the owning object to the AutosarObjectRef base. Nothing else is initialised here, so
    /// Dest and BlueprintValue keep their defaults.
    /// </summary>
    public AtpBlueprintableObjectRef(IAutosarObjectBase parent) :
      base(parent)
    { }

    #endregion

    #region IAtpBlueprintableObjectRef Members


    /// <summary>
    /// Backing store for Dest. It is written by the Dest setter, by the Target setter's
    /// classification chain, by SetPropertyValue and by ReadAttributesFromXml.
    /// </summary>
    private AtpBlueprintableSubtypesEnum _dest;
    /// <summary>
    /// Plain accessor with no validation, so assigning Dest directly does not touch the referenced
    /// object and Dest can name a kind the stored target does not implement. The Target getter
    /// still returns the stored object in that case, because every listed branch returns the same
    /// cast.
    /// </summary>
    public AtpBlueprintableSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set
      {
        _dest = value;
      }
    }

    /// <summary>
    /// Backing store for BlueprintValue. Null means WriteAttributesAsXml omits the BLUEPRINT-VALUE
    /// attribute, while an empty string is still written.
    /// </summary>
    private string _blueprintValue;
    /// <summary>
    /// Free-form text with no validation here. It is read and written as the BLUEPRINT-VALUE XML
    /// attribute and is reachable by name through Get/SetPropertyValue.
    /// </summary>
    public string BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }
      set
      {
        _blueprintValue = value;
      }
    }

    /// <summary>
    /// Typed view of the object stored in the base reference. The getter is gated on Dest, and the
    /// setter derives Dest from the runtime type of the assigned object, so going through this
    /// property keeps the two in step.
    /// </summary>
    public IAtpBlueprintable Target
    {
      // Walks Dest through an if-else chain, and every listed branch returns the same thing: the
      // base TargetAsReferrable cast with 'as' to IAtpBlueprintable. The result is null when
      // nothing is stored or when the stored object is not an IAtpBlueprintable. Only a Dest value
      // matching none of the tests falls through to the final null.
      get
      {
        // Example: after an IAclObjectSet is assigned through the setter, Dest is ACL_OBJECT_SET
        // and this first test matches.
        if (Dest == AtpBlueprintableSubtypesEnum.ACL_OBJECT_SET)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ACL_OPERATION)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ACL_PERMISSION)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ACL_ROLE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ALIAS_NAME_SET)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.APMC_DEFINITION_COLLECTION)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_DEF)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE)
        {
          // A Dest of APPLICATION_ARRAY_DATA_TYPE lands here. The returned object is checked only
          // against IAtpBlueprintable, not against IApplicationArrayDataType.
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.APPLICATION_ASSOC_MAP_DATA_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.APPLICATION_DEFERRED_DATA_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.APPLICATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.APPLICATION_RECORD_DATA_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.AR_PACKAGE)
        {
          // AR_PACKAGE is the value the setter records for a GalroDorPackage. The object is still
          // returned as IAtpBlueprintable, so callers wanting the package type use
          // TargetAsArPackage.
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.BSW_ENTRY_RELATIONSHIP_SET)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.BSW_MODULE_DESCRIPTION)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.BSW_MODULE_ENTRY)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.BUILD_ACTION)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.BUILD_ACTION_ENTITY)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.BUILD_ACTION_ENVIRONMENT)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.BUILD_ACTION_MANIFEST)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.CLIENT_SERVER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.CLIENT_SERVER_INTERFACE_MAPPING)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.COMPU_METHOD)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.CONSISTENCY_NEEDS)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.CRYPTO_CERTIFICATE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.CRYPTO_KEY_SLOT_CLIENT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.CRYPTO_KEY_SLOT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.CRYPTO_PROVIDER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.CRYPTO_TRUST_MASTER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DATA_CONSTR)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DATA_TYPE_MAPPING_SET)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_COM_CONTROL_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_CONDITION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DATA_ELEMENT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE)
        {
          // The result does not depend on which branch matched, so reordering these tests changes
          // nothing for readers. Only adding or removing a tested value changes which Dest values
          // let the target through.
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DOWNLOAD_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DTC_INFORMATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_ECU_RESET_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_EVENT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_GENERIC_UDS_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_INDICATOR_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_MONITOR_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_MULTIPLE_CONDITION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_MULTIPLE_MONITOR_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_MULTIPLE_RESOURCE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_VALIDATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_UPLOAD_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ECUC_DEFINITION_COLLECTION)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ECUC_DESTINATION_URI_DEF_SET)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ECUC_MODULE_DEF)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.FIREWALL_STATE_SWITCH_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.FLAT_MAP)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.IDSM_CONTEXT_PROVIDER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.IDSM_REPORTING_MODE_PROVIDER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.IDSM_TIMESTAMP_PROVIDER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE)
        {
          // This member's name carries digits but is compared like any other. Its XML text is
          // IEEE-1722-RAW-DATA-STREAM-CONSUMER-INTERFACE.
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.IMPLEMENTATION_DATA_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.IMPOSITION_TIME)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.IMPOSITION_TIME_DEFINITION_GROUP)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.KEYWORD_SET)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.LIFE_CYCLE_STATE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.LIFE_CYCLE_STATE_DEFINITION_GROUP)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.LOG_AND_TRACE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.MAC_LAYER_RAW_DATA_STREAM_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.MODE_DECLARATION_GROUP)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.MODE_INTERFACE_MAPPING)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.MODE_SWITCH_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.NETWORK_MANAGEMENT_PORT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.NV_DATA_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.P_PORT_PROTOTYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PARAMETER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PERSISTENCY_FILE_STORAGE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PHM_HEALTH_CHANNEL_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PHM_RECOVERY_ACTION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PHM_SUPERVISED_ENTITY_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PORT_INTERFACE_MAPPING_SET)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PR_PORT_PROTOTYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.R_PORT_PROTOTYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.RAW_DATA_STREAM_CLIENT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.RAW_DATA_STREAM_SERVER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.SECURITY_EVENT_REPORT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.SENDER_RECEIVER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.SERVICE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.SERVICE_INTERFACE_MAPPING)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.SERVICE_SW_COMPONENT_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.STATE_CLIENT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_DIAG_TRIGGER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_EM_ERROR_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_FUNCTION_GROUP_SWITCH_NOTIFICATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_NOTIFICATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_PHM_ERROR_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_TRIGGER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.SW_ADDR_METHOD)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.SW_BASE_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.TRIGGER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.TRIGGER_INTERFACE_MAPPING)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.VARIABLE_AND_PARAMETER_INTERFACE_MAPPING)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.VFB_TIMING)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE)
        {
          // From ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE onward the tests cover the values the setter
          // assigns late in its chain. Their position here has no effect on the result, because
          // every branch returns the same cast.
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ABSTRACT_PROVIDED_PORT_PROTOTYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ABSTRACT_RAW_DATA_STREAM_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ABSTRACT_REQUIRED_PORT_PROTOTYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ABSTRACT_SYNCHRONIZED_TIME_BASE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.APPLICATION_COMPOSITE_DATA_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.APPLICATION_DATA_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.CRYPTO_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DATA_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_ABSTRACT_ROUTINE_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_PORT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.IDSM_ABSTRACT_PORT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PERSISTENCY_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PHM_ABSTRACT_RECOVERY_NOTIFICATION_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PLATFORM_HEALTH_MANAGEMENT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PORT_INTERFACE_MAPPING)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PORT_PROTOTYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_ERROR_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_REQUEST_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.SW_COMPONENT_TYPE)
        {
          // SW_COMPONENT_TYPE is recorded by the setter only for an ISwComponentType that matched
          // none of the earlier component type tests. Here it is accepted like every other listed
          // value.
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ABSTRACT_IMPLEMENTATION_DATA_TYPE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.DIAGNOSTIC_PORT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_PORT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.PORT_INTERFACE)
        {
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else 
        if (Dest == AtpBlueprintableSubtypesEnum.ATP_BLUEPRINTABLE)
        {
          // ATP_BLUEPRINTABLE is the value the setter records for a non-null object that matched
          // none of its specific interface tests. Such targets are therefore still returned by
          // this getter.
          return base.TargetAsReferrable as IAtpBlueprintable;
        }
        else
        {
          // Reached only when Dest equals none of the values tested above. The stored object is
          // then hidden from Target and from every TargetAs property, even though the base may
          // still hold it.
          return null;
        }
      }
      // Stores the object first, then classifies it by testing its runtime type against one
      // interface after another, setting Dest from the first match. The order is significant: an
      // object implementing several tested interfaces takes the Dest of the earliest one. Moving a
      // test up or down changes what is recorded and later written as DEST.
      set
      {
        // Assigned before any test, so the base reference is updated for every value, including
        // null and objects that match no specific test. The assignment compiles because
        // IAtpBlueprintable converts to the base property's type.
        base.TargetAsReferrable = value;
        // First match wins. Example: an object implementing both IAclObjectSet and a later-tested
        // interface gets ACL_OBJECT_SET and never reaches the later test.
        if(value is IAclObjectSet) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ACL_OBJECT_SET; 
        }
        else 
        if(value is IAclOperation) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ACL_OPERATION; 
        }
        else 
        if(value is IAclPermission) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ACL_PERMISSION; 
        }
        else 
        if(value is IAclRole) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ACL_ROLE; 
        }
        else 
        if(value is IAdaptiveApplicationSwComponentType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE; 
        }
        else 
        if(value is IAliasNameSet) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ALIAS_NAME_SET; 
        }
        else 
        if(value is IApmcDefinitionCollection) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.APMC_DEFINITION_COLLECTION; 
        }
        else 
        if(value is IApmcFunctionalClusterDef) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.APMC_FUNCTIONAL_CLUSTER_DEF; 
        }
        else 
        if(value is IApplicationArrayDataType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE; 
        }
        else 
        if(value is IApplicationAssocMapDataType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.APPLICATION_ASSOC_MAP_DATA_TYPE; 
        }
        else 
        if(value is IApplicationDeferredDataType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.APPLICATION_DEFERRED_DATA_TYPE; 
        }
        else 
        if(value is IApplicationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.APPLICATION_INTERFACE; 
        }
        else 
        if(value is IApplicationPrimitiveDataType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE; 
        }
        else 
        if(value is IApplicationRecordDataType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.APPLICATION_RECORD_DATA_TYPE; 
        }
        else 
        if(value is IApplicationSwComponentType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE; 
        }
        else 
        if(value is GalroDorPackage) 
        { 
          // GalroDorPackage is tested as a type name as it stands, not as an I-prefixed interface.
          // A match records AR_PACKAGE, which the XML writer emits as AR-PACKAGE.
          Dest = AtpBlueprintableSubtypesEnum.AR_PACKAGE; 
        }
        else 
        if(value is IBswEntryRelationshipSet) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.BSW_ENTRY_RELATIONSHIP_SET; 
        }
        else 
        if(value is IBswModuleDescription) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.BSW_MODULE_DESCRIPTION; 
        }
        else 
        if(value is IBswModuleEntry) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.BSW_MODULE_ENTRY; 
        }
        else 
        if(value is IBuildAction) 
        { 
          // IBuildAction is tested before IBuildActionEntity, IBuildActionEnvironment and
          // IBuildActionManifest. An object matching both IBuildAction and one of those is
          // therefore recorded as BUILD_ACTION.
          Dest = AtpBlueprintableSubtypesEnum.BUILD_ACTION; 
        }
        else 
        if(value is IBuildActionEntity) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.BUILD_ACTION_ENTITY; 
        }
        else 
        if(value is IBuildActionEnvironment) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.BUILD_ACTION_ENVIRONMENT; 
        }
        else 
        if(value is IBuildActionManifest) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.BUILD_ACTION_MANIFEST; 
        }
        else 
        if(value is IClientServerInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.CLIENT_SERVER_INTERFACE; 
        }
        else 
        if(value is IClientServerInterfaceMapping) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.CLIENT_SERVER_INTERFACE_MAPPING; 
        }
        else 
        if(value is IComplexDeviceDriverSwComponentType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE; 
        }
        else 
        if(value is ICompositionSwComponentType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE; 
        }
        else 
        if(value is ICompuMethod) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.COMPU_METHOD; 
        }
        else 
        if(value is IConsistencyNeeds) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.CONSISTENCY_NEEDS; 
        }
        else 
        if(value is ICryptoCertificateInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.CRYPTO_CERTIFICATE_INTERFACE; 
        }
        else 
        if(value is ICryptoKeySlotClientInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.CRYPTO_KEY_SLOT_CLIENT_INTERFACE; 
        }
        else 
        if(value is ICryptoKeySlotInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.CRYPTO_KEY_SLOT_INTERFACE; 
        }
        else 
        if(value is ICryptoProviderInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.CRYPTO_PROVIDER_INTERFACE; 
        }
        else 
        if(value is ICryptoTrustMasterInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.CRYPTO_TRUST_MASTER_INTERFACE; 
        }
        else 
        if(value is ICustomCppImplementationDataType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE; 
        }
        else 
        if(value is IDataConstr) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DATA_CONSTR; 
        }
        else 
        if(value is IDataTypeMappingSet) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DATA_TYPE_MAPPING_SET; 
        }
        else 
        if(value is IDiagnosticAuthenticationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_AUTHENTICATION_INTERFACE; 
        }
        else 
        if(value is IDiagnosticComControlInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_COM_CONTROL_INTERFACE; 
        }
        else 
        if(value is IDiagnosticConditionInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_CONDITION_INTERFACE; 
        }
        else 
        if(value is IDiagnosticDataElementInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DATA_ELEMENT_INTERFACE; 
        }
        else 
        if(value is IDiagnosticDataIdentifierGenericInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE; 
        }
        else 
        if(value is IDiagnosticDataIdentifierInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE; 
        }
        else 
        if(value is IDiagnosticDoIpActivationLineInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE; 
        }
        else 
        if(value is IDiagnosticDoIpEntityIdentificationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE; 
        }
        else 
        if(value is IDiagnosticDoIpGroupIdentificationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE; 
        }
        else 
        if(value is IDiagnosticDoIpPowerModeInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE; 
        }
        else 
        if(value is IDiagnosticDoIpTriggerVehicleAnnouncementInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE; 
        }
        else 
        if(value is IDiagnosticDownloadInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DOWNLOAD_INTERFACE; 
        }
        else 
        if(value is IDiagnosticDtcInformationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_DTC_INFORMATION_INTERFACE; 
        }
        else 
        if(value is IDiagnosticEcuResetInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_ECU_RESET_INTERFACE; 
        }
        else 
        if(value is IDiagnosticEventInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_EVENT_INTERFACE; 
        }
        else 
        if(value is IDiagnosticExternalAuthenticationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE; 
        }
        else 
        if(value is IDiagnosticGenericUdsInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_GENERIC_UDS_INTERFACE; 
        }
        else 
        if(value is IDiagnosticIndicatorInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_INDICATOR_INTERFACE; 
        }
        else 
        if(value is IDiagnosticMonitorInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_MONITOR_INTERFACE; 
        }
        else 
        if(value is IDiagnosticMultipleConditionInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_MULTIPLE_CONDITION_INTERFACE; 
        }
        else 
        if(value is IDiagnosticMultipleEventInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE; 
        }
        else 
        if(value is IDiagnosticMultipleMonitorInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_MULTIPLE_MONITOR_INTERFACE; 
        }
        else 
        if(value is IDiagnosticMultipleResourceInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_MULTIPLE_RESOURCE_INTERFACE; 
        }
        else 
        if(value is IDiagnosticOperationCycleInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_OPERATION_CYCLE_INTERFACE; 
        }
        else 
        if(value is IDiagnosticRequestFileTransferInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE; 
        }
        else 
        if(value is IDiagnosticRoutineGenericInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_ROUTINE_GENERIC_INTERFACE; 
        }
        else 
        if(value is IDiagnosticRoutineInterface) 
        { 
          // Reached only by an IDiagnosticRoutineInterface that is not also an
          // IDiagnosticRoutineGenericInterface, since that test comes first.
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE; 
        }
        else 
        if(value is IDiagnosticSecurityLevelInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SECURITY_LEVEL_INTERFACE; 
        }
        else 
        if(value is IDiagnosticServiceValidationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE; 
        }
        else 
        if(value is IDiagnosticSovdAuthorizationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE; 
        }
        else 
        if(value is IDiagnosticSovdBulkDataInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE; 
        }
        else 
        if(value is IDiagnosticSovdConfigurationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE; 
        }
        else 
        if(value is IDiagnosticSovdProximityChallengeInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_INTERFACE; 
        }
        else 
        if(value is IDiagnosticSovdServiceValidationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_SERVICE_VALIDATION_INTERFACE; 
        }
        else 
        if(value is IDiagnosticSovdUpdateInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_UPDATE_INTERFACE; 
        }
        else 
        if(value is IDiagnosticTransmitCertificateInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE; 
        }
        else 
        if(value is IDiagnosticUploadInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_UPLOAD_INTERFACE; 
        }
        else 
        if(value is IEcuAbstractionSwComponentType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE; 
        }
        else 
        if(value is IEcucDefinitionCollection) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ECUC_DEFINITION_COLLECTION; 
        }
        else 
        if(value is IEcucDestinationUriDefSet) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ECUC_DESTINATION_URI_DEF_SET; 
        }
        else 
        if(value is IEcucModuleDef) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ECUC_MODULE_DEF; 
        }
        else 
        if(value is IFirewallStateSwitchInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.FIREWALL_STATE_SWITCH_INTERFACE; 
        }
        else 
        if(value is IFlatMap) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.FLAT_MAP; 
        }
        else 
        if(value is IIdsmContextProviderInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.IDSM_CONTEXT_PROVIDER_INTERFACE; 
        }
        else 
        if(value is IIdsmQualifiedEventReceiverInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE; 
        }
        else 
        if(value is IIdsmReportingModeProviderInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.IDSM_REPORTING_MODE_PROVIDER_INTERFACE; 
        }
        else 
        if(value is IIdsmTimestampProviderInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.IDSM_TIMESTAMP_PROVIDER_INTERFACE; 
        }
        else 
        if(value is IIeee1722RawDataStreamConsumerInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE; 
        }
        else 
        if(value is IIeee1722RawDataStreamProducerInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE; 
        }
        else 
        if(value is IImplementationDataType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.IMPLEMENTATION_DATA_TYPE; 
        }
        else 
        if(value is IImpositionTime) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.IMPOSITION_TIME; 
        }
        else 
        if(value is IImpositionTimeDefinitionGroup) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.IMPOSITION_TIME_DEFINITION_GROUP; 
        }
        else 
        if(value is IKeywordSet) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.KEYWORD_SET; 
        }
        else 
        if(value is ILifeCycleState) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.LIFE_CYCLE_STATE; 
        }
        else 
        if(value is ILifeCycleStateDefinitionGroup) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.LIFE_CYCLE_STATE_DEFINITION_GROUP; 
        }
        else 
        if(value is ILogAndTraceInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.LOG_AND_TRACE_INTERFACE; 
        }
        else 
        if(value is IMacLayerRawDataStreamInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.MAC_LAYER_RAW_DATA_STREAM_INTERFACE; 
        }
        else 
        if(value is IModeDeclarationGroup) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.MODE_DECLARATION_GROUP; 
        }
        else 
        if(value is IModeInterfaceMapping) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.MODE_INTERFACE_MAPPING; 
        }
        else 
        if(value is IModeSwitchInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.MODE_SWITCH_INTERFACE; 
        }
        else 
        if(value is INetworkManagementPortInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.NETWORK_MANAGEMENT_PORT_INTERFACE; 
        }
        else 
        if(value is INvBlockSwComponentType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE; 
        }
        else 
        if(value is INvDataInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.NV_DATA_INTERFACE; 
        }
        else 
        if(value is IPPortPrototype) 
        { 
          // IPPortPrototype, IPrPortPrototype and IRPortPrototype each get their own value here.
          // The IAbstractProvidedPortPrototype, IAbstractRequiredPortPrototype and IPortPrototype
          // tests sit near the end, so an object matching both groups records the value from this
          // earlier group.
          Dest = AtpBlueprintableSubtypesEnum.P_PORT_PROTOTYPE; 
        }
        else 
        if(value is IParameterInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PARAMETER_INTERFACE; 
        }
        else 
        if(value is IParameterSwComponentType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE; 
        }
        else 
        if(value is IPersistencyFileStorageInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PERSISTENCY_FILE_STORAGE_INTERFACE; 
        }
        else 
        if(value is IPersistencyKeyValueStorageInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE; 
        }
        else 
        if(value is IPhmHealthChannelInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PHM_HEALTH_CHANNEL_INTERFACE; 
        }
        else 
        if(value is IPhmHealthChannelRecoveryNotificationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE; 
        }
        else 
        if(value is IPhmRecoveryActionInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PHM_RECOVERY_ACTION_INTERFACE; 
        }
        else 
        if(value is IPhmSupervisedEntityInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PHM_SUPERVISED_ENTITY_INTERFACE; 
        }
        else 
        if(value is IPhmSupervisionRecoveryNotificationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE; 
        }
        else 
        if(value is IPortInterfaceMappingSet) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PORT_INTERFACE_MAPPING_SET; 
        }
        else 
        if(value is IPrPortPrototype) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PR_PORT_PROTOTYPE; 
        }
        else 
        if(value is IRPortPrototype) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.R_PORT_PROTOTYPE; 
        }
        else 
        if(value is IRawDataStreamClientInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.RAW_DATA_STREAM_CLIENT_INTERFACE; 
        }
        else 
        if(value is IRawDataStreamServerInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.RAW_DATA_STREAM_SERVER_INTERFACE; 
        }
        else 
        if(value is ISecurityEventReportInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.SECURITY_EVENT_REPORT_INTERFACE; 
        }
        else 
        if(value is ISenderReceiverInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.SENDER_RECEIVER_INTERFACE; 
        }
        else 
        if(value is ISensorActuatorSwComponentType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE; 
        }
        else 
        if(value is IServiceInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.SERVICE_INTERFACE; 
        }
        else 
        if(value is IServiceInterfaceMapping) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.SERVICE_INTERFACE_MAPPING; 
        }
        else 
        if(value is IServiceProxySwComponentType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE; 
        }
        else 
        if(value is IServiceSwComponentType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.SERVICE_SW_COMPONENT_TYPE; 
        }
        else 
        if(value is IStateClientInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.STATE_CLIENT_INTERFACE; 
        }
        else 
        if(value is IStateManagementDiagTriggerInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_DIAG_TRIGGER_INTERFACE; 
        }
        else 
        if(value is IStateManagementEmErrorInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_EM_ERROR_INTERFACE; 
        }
        else 
        if(value is IStateManagementFunctionGroupSwitchNotificationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_FUNCTION_GROUP_SWITCH_NOTIFICATION_INTERFACE; 
        }
        else 
        if(value is IStateManagementNotificationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_NOTIFICATION_INTERFACE; 
        }
        else 
        if(value is IStateManagementPhmErrorInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_PHM_ERROR_INTERFACE; 
        }
        else 
        if(value is IStateManagementTriggerInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_TRIGGER_INTERFACE; 
        }
        else 
        if(value is IStdCppImplementationDataType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE; 
        }
        else 
        if(value is ISwAddrMethod) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.SW_ADDR_METHOD; 
        }
        else 
        if(value is ISwBaseType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.SW_BASE_TYPE; 
        }
        else 
        if(value is ISynchronizedTimeBaseConsumerInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE; 
        }
        else 
        if(value is ISynchronizedTimeBaseProviderInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE; 
        }
        else 
        if(value is ITriggerInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.TRIGGER_INTERFACE; 
        }
        else 
        if(value is ITriggerInterfaceMapping) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.TRIGGER_INTERFACE_MAPPING; 
        }
        else 
        if(value is IVariableAndParameterInterfaceMapping) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.VARIABLE_AND_PARAMETER_INTERFACE_MAPPING; 
        }
        else 
        if(value is IVfbTiming) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.VFB_TIMING; 
        }
        else 
        if(value is IAbstractCryptoKeySlotInterface) 
        { 
          // The tests from here on run only for objects that matched none of the earlier ones. For
          // example, an object implementing both IAbstractCryptoKeySlotInterface and
          // ICryptoKeySlotInterface was already given CRYPTO_KEY_SLOT_INTERFACE above.
          Dest = AtpBlueprintableSubtypesEnum.ABSTRACT_CRYPTO_KEY_SLOT_INTERFACE; 
        }
        else 
        if(value is IAbstractProvidedPortPrototype) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ABSTRACT_PROVIDED_PORT_PROTOTYPE; 
        }
        else 
        if(value is IAbstractRawDataStreamInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ABSTRACT_RAW_DATA_STREAM_INTERFACE; 
        }
        else 
        if(value is IAbstractRequiredPortPrototype) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ABSTRACT_REQUIRED_PORT_PROTOTYPE; 
        }
        else 
        if(value is IAbstractSynchronizedTimeBaseInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ABSTRACT_SYNCHRONIZED_TIME_BASE_INTERFACE; 
        }
        else 
        if(value is IApplicationCompositeDataType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.APPLICATION_COMPOSITE_DATA_TYPE; 
        }
        else 
        if(value is IApplicationDataType) 
        { 
          // Reached only by an IApplicationDataType that matched none of the earlier application
          // data type tests, such as IApplicationArrayDataType or IApplicationCompositeDataType.
          Dest = AtpBlueprintableSubtypesEnum.APPLICATION_DATA_TYPE; 
        }
        else 
        if(value is IAtomicSwComponentType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE; 
        }
        else 
        if(value is ICppImplementationDataType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.CPP_IMPLEMENTATION_DATA_TYPE; 
        }
        else 
        if(value is ICryptoInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.CRYPTO_INTERFACE; 
        }
        else 
        if(value is IDataInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DATA_INTERFACE; 
        }
        else 
        if(value is IDiagnosticAbstractDataIdentifierInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_ABSTRACT_DATA_IDENTIFIER_INTERFACE; 
        }
        else 
        if(value is IDiagnosticAbstractRoutineInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_ABSTRACT_ROUTINE_INTERFACE; 
        }
        else 
        if(value is IDiagnosticSovdPortInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_SOVD_PORT_INTERFACE; 
        }
        else 
        if(value is IIdsmAbstractPortInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.IDSM_ABSTRACT_PORT_INTERFACE; 
        }
        else 
        if(value is IPersistencyInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PERSISTENCY_INTERFACE; 
        }
        else 
        if(value is IPhmAbstractRecoveryNotificationInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PHM_ABSTRACT_RECOVERY_NOTIFICATION_INTERFACE; 
        }
        else 
        if(value is IPlatformHealthManagementInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PLATFORM_HEALTH_MANAGEMENT_INTERFACE; 
        }
        else 
        if(value is IPortInterfaceMapping) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PORT_INTERFACE_MAPPING; 
        }
        else 
        if(value is IPortPrototype) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.PORT_PROTOTYPE; 
        }
        else 
        if(value is IStateManagementErrorInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_ERROR_INTERFACE; 
        }
        else 
        if(value is IStateManagementRequestInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_REQUEST_INTERFACE; 
        }
        else 
        if(value is ISwComponentType) 
        { 
          // ISwComponentType comes after IAtomicSwComponentType and after every named component
          // type test. An object implementing several of them records the earlier value.
          Dest = AtpBlueprintableSubtypesEnum.SW_COMPONENT_TYPE; 
        }
        else 
        if(value is IAbstractImplementationDataType) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.ABSTRACT_IMPLEMENTATION_DATA_TYPE; 
        }
        else 
        if(value is IDiagnosticPortInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.DIAGNOSTIC_PORT_INTERFACE; 
        }
        else 
        if(value is IStateManagementPortInterface) 
        { 
          Dest = AtpBlueprintableSubtypesEnum.STATE_MANAGEMENT_PORT_INTERFACE; 
        }
        else 
        if(value is IPortInterface) 
        { 
          // IPortInterface is the last interface tested, so it applies only to objects that
          // matched none of the port interface tests above.
          Dest = AtpBlueprintableSubtypesEnum.PORT_INTERFACE; 
        }
        else 
        if(value != null)
        {
          Dest = AtpBlueprintableSubtypesEnum.ATP_BLUEPRINTABLE;
        }
        else
        {
          if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
        }
      }
    }

    /// <summary>
    /// Typed view over Target. The getter casts Target with 'as', giving null when nothing is
    /// stored or when the object is not an IAclObjectSet. The setter forwards to Target, whose
    /// chain records ACL_OBJECT_SET for an IAclObjectSet because that test comes first.
    /// </summary>
    public IAclObjectSet TargetAsAclObjectSet
    {
      get
      {
        return Target as IAclObjectSet;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IAclOperation, or null otherwise. Writing an IAclOperation sets Dest to
    /// ACL_OPERATION unless the object also passes the IAclObjectSet test, which runs before it.
    /// </summary>
    public IAclOperation TargetAsAclOperation
    {
      get
      {
        return Target as IAclOperation;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Dest is derived from the object, not from this property. An object assigned here that is
    /// also an IAclObjectSet or IAclOperation is recorded under that earlier value, yet this getter
    /// still returns it.
    /// </summary>
    public IAclPermission TargetAsAclPermission
    {
      get
      {
        return Target as IAclPermission;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Example: assigning an IAclRole that matches no earlier test stores it in the base and sets
    /// Dest to ACL_ROLE. If Target instead holds an IAclPermission, reading here yields null.
    /// </summary>
    public IAclRole TargetAsAclRole
    {
      get
      {
        return Target as IAclRole;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// The assignment compiles only because IAdaptiveApplicationSwComponentType converts to
    /// IAtpBlueprintable. A matching object gets ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE, written as
    /// ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE in the DEST attribute.
    /// </summary>
    public IAdaptiveApplicationSwComponentType TargetAsAdaptiveApplicationSwComponentType
    {
      get
      {
        return Target as IAdaptiveApplicationSwComponentType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Returns Target as IAliasNameSet, or null. Assigning null here passes null to Target, which
    /// sets the base reference to null but leaves Dest unchanged.
    /// </summary>
    public IAliasNameSet TargetAsAliasNameSet
    {
      get
      {
        return Target as IAliasNameSet;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IApmcDefinitionCollection. Writing forwards to Target, where a matching
    /// object that passes no earlier test is recorded as APMC_DEFINITION_COLLECTION.
    /// </summary>
    public IApmcDefinitionCollection TargetAsApmcDefinitionCollection
    {
      get
      {
        return Target as IApmcDefinitionCollection;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// The getter returns a non-null object whenever the stored target implements
    /// IApmcFunctionalClusterDef and Dest is one of the values Target accepts, regardless of which
    /// value that is.
    /// </summary>
    public IApmcFunctionalClusterDef TargetAsApmcFunctionalClusterDef
    {
      get
      {
        return Target as IApmcFunctionalClusterDef;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records APPLICATION_ARRAY_DATA_TYPE for an IApplicationArrayDataType that passes no
    /// earlier test. The IApplicationDataType and IApplicationCompositeDataType tests come far
    /// later, so they never override it.
    /// </summary>
    public IApplicationArrayDataType TargetAsApplicationArrayDataType
    {
      get
      {
        return Target as IApplicationArrayDataType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IApplicationAssocMapDataType. A match that passes no earlier test is
    /// recorded as APPLICATION_ASSOC_MAP_DATA_TYPE, ahead of the later application data type tests.
    /// </summary>
    public IApplicationAssocMapDataType TargetAsApplicationAssocMapDataType
    {
      get
      {
        return Target as IApplicationAssocMapDataType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Returns null both when Target is empty and when it holds another kind, so a null result
    /// alone does not tell which case applies. Writing a match records
    /// APPLICATION_DEFERRED_DATA_TYPE.
    /// </summary>
    public IApplicationDeferredDataType TargetAsApplicationDeferredDataType
    {
      get
      {
        return Target as IApplicationDeferredDataType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IApplicationInterface. A matching assignment records APPLICATION_INTERFACE,
    /// which is tested well before IPortInterface, so that last interface test does not override
    /// it.
    /// </summary>
    public IApplicationInterface TargetAsApplicationInterface
    {
      get
      {
        return Target as IApplicationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IApplicationPrimitiveDataType records APPLICATION_PRIMITIVE_DATA_TYPE, written
    /// out as APPLICATION-PRIMITIVE-DATA-TYPE. Reading gives null for any stored target that does
    /// not implement the interface.
    /// </summary>
    public IApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
    {
      get
      {
        return Target as IApplicationPrimitiveDataType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IApplicationRecordDataType. Writing one records APPLICATION_RECORD_DATA_TYPE
    /// unless an earlier test, such as IApplicationArrayDataType, already matched it.
    /// </summary>
    public IApplicationRecordDataType TargetAsApplicationRecordDataType
    {
      get
      {
        return Target as IApplicationRecordDataType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records APPLICATION_SW_COMPONENT_TYPE for a match. The IAtomicSwComponentType and
    /// ISwComponentType tests come much later in the chain, so they do not change that value.
    /// </summary>
    public IApplicationSwComponentType TargetAsApplicationSwComponentType
    {
      get
      {
        return Target as IApplicationSwComponentType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Typed as the GalroDorPackage type rather than an interface. Reading casts Target to it, and
    /// writing a GalroDorPackage that passes no earlier test records AR_PACKAGE.
    /// </summary>
    public GalroDorPackage TargetAsArPackage
    {
      get
      {
        return Target as GalroDorPackage;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IBswEntryRelationshipSet. Writing one records BSW_ENTRY_RELATIONSHIP_SET,
    /// which the DEST attribute then carries as BSW-ENTRY-RELATIONSHIP-SET.
    /// </summary>
    public IBswEntryRelationshipSet TargetAsBswEntryRelationshipSet
    {
      get
      {
        return Target as IBswEntryRelationshipSet;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Returns the stored object only if it implements IBswModuleDescription. Writing one records
    /// BSW_MODULE_DESCRIPTION unless it also passes the IBswEntryRelationshipSet test, which runs
    /// just before.
    /// </summary>
    public IBswModuleDescription TargetAsBswModuleDescription
    {
      get
      {
        return Target as IBswModuleDescription;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IBswModuleEntry records BSW_MODULE_ENTRY unless it also passes one of the BSW
    /// tests before it. Reading ignores which of these values Dest holds.
    /// </summary>
    public IBswModuleEntry TargetAsBswModuleEntry
    {
      get
      {
        return Target as IBswModuleEntry;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IBuildAction. Because IBuildAction is tested before the other build-action
    /// interfaces, any object matching it is recorded as BUILD_ACTION even if it also implements
    /// one of those.
    /// </summary>
    public IBuildAction TargetAsBuildAction
    {
      get
      {
        return Target as IBuildAction;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IBuildActionEnvironment. A write records BUILD_ACTION_ENVIRONMENT only if
    /// the object passes neither the IBuildAction nor the IBuildActionEntity test, both of which
    /// run first.
    /// </summary>
    public IBuildActionEnvironment TargetAsBuildActionEnvironment
    {
      get
      {
        return Target as IBuildActionEnvironment;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IBuildActionManifest. Writing one records BUILD_ACTION_MANIFEST only when
    /// none of the three build-action tests before it match.
    /// </summary>
    public IBuildActionManifest TargetAsBuildActionManifest
    {
      get
      {
        return Target as IBuildActionManifest;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IClientServerInterface records CLIENT_SERVER_INTERFACE, which is tested well
    /// ahead of IPortInterface. Reading returns null for other stored kinds.
    /// </summary>
    public IClientServerInterface TargetAsClientServerInterface
    {
      get
      {
        return Target as IClientServerInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IClientServerInterfaceMapping. Writing one records
    /// CLIENT_SERVER_INTERFACE_MAPPING unless it also passes the IClientServerInterface test before
    /// it; IPortInterfaceMapping is tested much later.
    /// </summary>
    public IClientServerInterfaceMapping TargetAsClientServerInterfaceMapping
    {
      get
      {
        return Target as IClientServerInterfaceMapping;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing a match records COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE, written out as
    /// COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE. The later IAtomicSwComponentType and
    /// ISwComponentType tests do not override it.
    /// </summary>
    public IComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType
    {
      get
      {
        return Target as IComplexDeviceDriverSwComponentType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ICompositionSwComponentType. A matching write records
    /// COMPOSITION_SW_COMPONENT_TYPE, ahead of the ISwComponentType test near the end.
    /// </summary>
    public ICompositionSwComponentType TargetAsCompositionSwComponentType
    {
      get
      {
        return Target as ICompositionSwComponentType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ICompuMethod, or null. Writing one records COMPU_METHOD, which the XML
    /// writer emits as COMPU-METHOD.
    /// </summary>
    public ICompuMethod TargetAsCompuMethod
    {
      get
      {
        return Target as ICompuMethod;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IConsistencyNeeds records CONSISTENCY_NEEDS. Reading returns the object whatever
    /// listed value Dest holds, since the Target getter only gates on Dest.
    /// </summary>
    public IConsistencyNeeds TargetAsConsistencyNeeds
    {
      get
      {
        return Target as IConsistencyNeeds;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ICryptoCertificateInterface. A write records CRYPTO_CERTIFICATE_INTERFACE,
    /// ahead of the later ICryptoInterface test.
    /// </summary>
    public ICryptoCertificateInterface TargetAsCryptoCertificateInterface
    {
      get
      {
        return Target as ICryptoCertificateInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an ICryptoKeySlotClientInterface records CRYPTO_KEY_SLOT_CLIENT_INTERFACE. Because
    /// it is tested before ICryptoKeySlotInterface, it wins for an object implementing both.
    /// </summary>
    public ICryptoKeySlotClientInterface TargetAsCryptoKeySlotClientInterface
    {
      get
      {
        return Target as ICryptoKeySlotClientInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ICryptoKeySlotInterface. Writing one records CRYPTO_KEY_SLOT_INTERFACE
    /// unless the client-interface test before it matched; IAbstractCryptoKeySlotInterface is
    /// tested only near the end.
    /// </summary>
    public ICryptoKeySlotInterface TargetAsCryptoKeySlotInterface
    {
      get
      {
        return Target as ICryptoKeySlotInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ICryptoProviderInterface. A matching write records CRYPTO_PROVIDER_INTERFACE
    /// before the ICryptoInterface test gets a chance.
    /// </summary>
    public ICryptoProviderInterface TargetAsCryptoProviderInterface
    {
      get
      {
        return Target as ICryptoProviderInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an ICryptoTrustMasterInterface records CRYPTO_TRUST_MASTER_INTERFACE. Reading
    /// returns null when Target holds a different crypto interface.
    /// </summary>
    public ICryptoTrustMasterInterface TargetAsCryptoTrustMasterInterface
    {
      get
      {
        return Target as ICryptoTrustMasterInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ICustomCppImplementationDataType. Writing one records
    /// CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE, ahead of ICppImplementationDataType and
    /// IAbstractImplementationDataType further down the chain.
    /// </summary>
    public ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType
    {
      get
      {
        return Target as ICustomCppImplementationDataType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDataConstr. A write records DATA_CONSTR, emitted as DATA-CONSTR in the DEST
    /// attribute.
    /// </summary>
    public IDataConstr TargetAsDataConstr
    {
      get
      {
        return Target as IDataConstr;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDataTypeMappingSet records DATA_TYPE_MAPPING_SET. Reading returns null when any
    /// other kind is stored.
    /// </summary>
    public IDataTypeMappingSet TargetAsDataTypeMappingSet
    {
      get
      {
        return Target as IDataTypeMappingSet;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticAuthenticationInterface. Writing one records
    /// DIAGNOSTIC_AUTHENTICATION_INTERFACE, which is tested before IDiagnosticPortInterface near
    /// the end.
    /// </summary>
    public IDiagnosticAuthenticationInterface TargetAsDiagnosticAuthenticationInterface
    {
      get
      {
        return Target as IDiagnosticAuthenticationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDiagnosticComControlInterface records DIAGNOSTIC_COM_CONTROL_INTERFACE. Reading
    /// casts Target and returns null for other diagnostic interfaces.
    /// </summary>
    public IDiagnosticComControlInterface TargetAsDiagnosticComControlInterface
    {
      get
      {
        return Target as IDiagnosticComControlInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticConditionInterface. A write records
    /// DIAGNOSTIC_CONDITION_INTERFACE, ahead of the IDiagnosticMultipleConditionInterface test that
    /// comes later.
    /// </summary>
    public IDiagnosticConditionInterface TargetAsDiagnosticConditionInterface
    {
      get
      {
        return Target as IDiagnosticConditionInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDiagnosticDataElementInterface records DIAGNOSTIC_DATA_ELEMENT_INTERFACE, which
    /// round-trips through XML as DIAGNOSTIC-DATA-ELEMENT-INTERFACE.
    /// </summary>
    public IDiagnosticDataElementInterface TargetAsDiagnosticDataElementInterface
    {
      get
      {
        return Target as IDiagnosticDataElementInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticDataIdentifierGenericInterface. It is tested before
    /// IDiagnosticDataIdentifierInterface, so an object implementing both records
    /// DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACE.
    /// </summary>
    public IDiagnosticDataIdentifierGenericInterface TargetAsDiagnosticDataIdentifierGenericInterface
    {
      get
      {
        return Target as IDiagnosticDataIdentifierGenericInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE only if the generic data identifier
    /// test before it failed. IDiagnosticAbstractDataIdentifierInterface is tested much later.
    /// </summary>
    public IDiagnosticDataIdentifierInterface TargetAsDiagnosticDataIdentifierInterface
    {
      get
      {
        return Target as IDiagnosticDataIdentifierInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticDoIpActivationLineInterface. Writing one records
    /// DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACE, written out as
    /// DIAGNOSTIC-DO-IP-ACTIVATION-LINE-INTERFACE.
    /// </summary>
    public IDiagnosticDoIpActivationLineInterface TargetAsDiagnosticDoIpActivationLineInterface
    {
      get
      {
        return Target as IDiagnosticDoIpActivationLineInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDiagnosticDoIpEntityIdentificationInterface records
    /// DIAGNOSTIC_DO_IP_ENTITY_IDENTIFICATION_INTERFACE unless the activation-line test before it
    /// matched.
    /// </summary>
    public IDiagnosticDoIpEntityIdentificationInterface TargetAsDiagnosticDoIpEntityIdentificationInterface
    {
      get
      {
        return Target as IDiagnosticDoIpEntityIdentificationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticDoIpGroupIdentificationInterface. A write records
    /// DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACE when no earlier DoIp test matched.
    /// </summary>
    public IDiagnosticDoIpGroupIdentificationInterface TargetAsDiagnosticDoIpGroupIdentificationInterface
    {
      get
      {
        return Target as IDiagnosticDoIpGroupIdentificationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDiagnosticDoIpPowerModeInterface records DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACE.
    /// Reading returns null if another DoIp interface is stored instead.
    /// </summary>
    public IDiagnosticDoIpPowerModeInterface TargetAsDiagnosticDoIpPowerModeInterface
    {
      get
      {
        return Target as IDiagnosticDoIpPowerModeInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticDoIpTriggerVehicleAnnouncementInterface. Writing one records
    /// DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACE, which is the last of the DoIp
    /// tests.
    /// </summary>
    public IDiagnosticDoIpTriggerVehicleAnnouncementInterface TargetAsDiagnosticDoIpTriggerVehicleAnnouncementInterface
    {
      get
      {
        return Target as IDiagnosticDoIpTriggerVehicleAnnouncementInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDiagnosticDownloadInterface records DIAGNOSTIC_DOWNLOAD_INTERFACE. Reading casts
    /// Target and yields null for anything else stored.
    /// </summary>
    public IDiagnosticDownloadInterface TargetAsDiagnosticDownloadInterface
    {
      get
      {
        return Target as IDiagnosticDownloadInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticDtcInformationInterface. A write records
    /// DIAGNOSTIC_DTC_INFORMATION_INTERFACE, emitted as DIAGNOSTIC-DTC-INFORMATION-INTERFACE.
    /// </summary>
    public IDiagnosticDtcInformationInterface TargetAsDiagnosticDtcInformationInterface
    {
      get
      {
        return Target as IDiagnosticDtcInformationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDiagnosticEcuResetInterface records DIAGNOSTIC_ECU_RESET_INTERFACE, ahead of the
    /// IDiagnosticPortInterface test near the end.
    /// </summary>
    public IDiagnosticEcuResetInterface TargetAsDiagnosticEcuResetInterface
    {
      get
      {
        return Target as IDiagnosticEcuResetInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticEventInterface. It is tested before
    /// IDiagnosticMultipleEventInterface, so an object implementing both is recorded as
    /// DIAGNOSTIC_EVENT_INTERFACE.
    /// </summary>
    public IDiagnosticEventInterface TargetAsDiagnosticEventInterface
    {
      get
      {
        return Target as IDiagnosticEventInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records DIAGNOSTIC_EXTERNAL_AUTHENTICATION_INTERFACE only when the earlier
    /// IDiagnosticAuthenticationInterface test did not match the same object.
    /// </summary>
    public IDiagnosticExternalAuthenticationInterface TargetAsDiagnosticExternalAuthenticationInterface
    {
      get
      {
        return Target as IDiagnosticExternalAuthenticationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticGenericUdsInterface. A write records
    /// DIAGNOSTIC_GENERIC_UDS_INTERFACE, written as DIAGNOSTIC-GENERIC-UDS-INTERFACE.
    /// </summary>
    public IDiagnosticGenericUdsInterface TargetAsDiagnosticGenericUdsInterface
    {
      get
      {
        return Target as IDiagnosticGenericUdsInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDiagnosticIndicatorInterface records DIAGNOSTIC_INDICATOR_INTERFACE. Reading
    /// returns null when a different interface kind is stored.
    /// </summary>
    public IDiagnosticIndicatorInterface TargetAsDiagnosticIndicatorInterface
    {
      get
      {
        return Target as IDiagnosticIndicatorInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticMonitorInterface. It is tested ahead of
    /// IDiagnosticMultipleMonitorInterface, so it wins for an object implementing both.
    /// </summary>
    public IDiagnosticMonitorInterface TargetAsDiagnosticMonitorInterface
    {
      get
      {
        return Target as IDiagnosticMonitorInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records DIAGNOSTIC_MULTIPLE_CONDITION_INTERFACE only when the earlier
    /// IDiagnosticConditionInterface test did not already match.
    /// </summary>
    public IDiagnosticMultipleConditionInterface TargetAsDiagnosticMultipleConditionInterface
    {
      get
      {
        return Target as IDiagnosticMultipleConditionInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticMultipleEventInterface. A write lands on
    /// DIAGNOSTIC_MULTIPLE_EVENT_INTERFACE unless IDiagnosticEventInterface, tested earlier,
    /// matched.
    /// </summary>
    public IDiagnosticMultipleEventInterface TargetAsDiagnosticMultipleEventInterface
    {
      get
      {
        return Target as IDiagnosticMultipleEventInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records DIAGNOSTIC_MULTIPLE_MONITOR_INTERFACE when the earlier
    /// IDiagnosticMonitorInterface test failed; the multiple-resource test follows right after.
    /// </summary>
    public IDiagnosticMultipleMonitorInterface TargetAsDiagnosticMultipleMonitorInterface
    {
      get
      {
        return Target as IDiagnosticMultipleMonitorInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticOperationCycleInterface. Writing one records
    /// DIAGNOSTIC_OPERATION_CYCLE_INTERFACE, emitted as DIAGNOSTIC-OPERATION-CYCLE-INTERFACE.
    /// </summary>
    public IDiagnosticOperationCycleInterface TargetAsDiagnosticOperationCycleInterface
    {
      get
      {
        return Target as IDiagnosticOperationCycleInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDiagnosticRequestFileTransferInterface records
    /// DIAGNOSTIC_REQUEST_FILE_TRANSFER_INTERFACE. Reading returns null for other stored kinds.
    /// </summary>
    public IDiagnosticRequestFileTransferInterface TargetAsDiagnosticRequestFileTransferInterface
    {
      get
      {
        return Target as IDiagnosticRequestFileTransferInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticRoutineGenericInterface. It is tested before
    /// IDiagnosticRoutineInterface and long before IDiagnosticAbstractRoutineInterface, so it wins
    /// for objects implementing several of them.
    /// </summary>
    public IDiagnosticRoutineGenericInterface TargetAsDiagnosticRoutineGenericInterface
    {
      get
      {
        return Target as IDiagnosticRoutineGenericInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records DIAGNOSTIC_ROUTINE_INTERFACE only for objects that the generic routine test
    /// just before did not match.
    /// </summary>
    public IDiagnosticRoutineInterface TargetAsDiagnosticRoutineInterface
    {
      get
      {
        return Target as IDiagnosticRoutineInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticSecurityLevelInterface. A write records
    /// DIAGNOSTIC_SECURITY_LEVEL_INTERFACE, ahead of the later IDiagnosticPortInterface test.
    /// </summary>
    public IDiagnosticSecurityLevelInterface TargetAsDiagnosticSecurityLevelInterface
    {
      get
      {
        return Target as IDiagnosticSecurityLevelInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDiagnosticServiceValidationInterface records
    /// DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE. It is tested before
    /// IDiagnosticSovdServiceValidationInterface, so it wins for an object implementing both.
    /// </summary>
    public IDiagnosticServiceValidationInterface TargetAsDiagnosticServiceValidationInterface
    {
      get
      {
        return Target as IDiagnosticServiceValidationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticSovdAuthorizationInterface. A write records
    /// DIAGNOSTIC_SOVD_AUTHORIZATION_INTERFACE, ahead of the IDiagnosticSovdPortInterface test near
    /// the end.
    /// </summary>
    public IDiagnosticSovdAuthorizationInterface TargetAsDiagnosticSovdAuthorizationInterface
    {
      get
      {
        return Target as IDiagnosticSovdAuthorizationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records DIAGNOSTIC_SOVD_BULK_DATA_INTERFACE, emitted as
    /// DIAGNOSTIC-SOVD-BULK-DATA-INTERFACE. Reading yields null for other stored kinds.
    /// </summary>
    public IDiagnosticSovdBulkDataInterface TargetAsDiagnosticSovdBulkDataInterface
    {
      get
      {
        return Target as IDiagnosticSovdBulkDataInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticSovdConfigurationInterface. Writing one records
    /// DIAGNOSTIC_SOVD_CONFIGURATION_INTERFACE when no earlier test matched.
    /// </summary>
    public IDiagnosticSovdConfigurationInterface TargetAsDiagnosticSovdConfigurationInterface
    {
      get
      {
        return Target as IDiagnosticSovdConfigurationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDiagnosticSovdProximityChallengeInterface records
    /// DIAGNOSTIC_SOVD_PROXIMITY_CHALLENGE_INTERFACE. Reading casts Target to that interface.
    /// </summary>
    public IDiagnosticSovdProximityChallengeInterface TargetAsDiagnosticSovdProximityChallengeInterface
    {
      get
      {
        return Target as IDiagnosticSovdProximityChallengeInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticSovdServiceValidationInterface. A write records
    /// DIAGNOSTIC_SOVD_SERVICE_VALIDATION_INTERFACE only if the earlier
    /// IDiagnosticServiceValidationInterface test failed.
    /// </summary>
    public IDiagnosticSovdServiceValidationInterface TargetAsDiagnosticSovdServiceValidationInterface
    {
      get
      {
        return Target as IDiagnosticSovdServiceValidationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDiagnosticSovdUpdateInterface records DIAGNOSTIC_SOVD_UPDATE_INTERFACE. Reading
    /// returns null when a different kind is stored.
    /// </summary>
    public IDiagnosticSovdUpdateInterface TargetAsDiagnosticSovdUpdateInterface
    {
      get
      {
        return Target as IDiagnosticSovdUpdateInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IDiagnosticTransmitCertificateInterface. Writing one records
    /// DIAGNOSTIC_TRANSMIT_CERTIFICATE_INTERFACE, written as
    /// DIAGNOSTIC-TRANSMIT-CERTIFICATE-INTERFACE.
    /// </summary>
    public IDiagnosticTransmitCertificateInterface TargetAsDiagnosticTransmitCertificateInterface
    {
      get
      {
        return Target as IDiagnosticTransmitCertificateInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IDiagnosticUploadInterface records DIAGNOSTIC_UPLOAD_INTERFACE, a value the
    /// Target getter's gate accepts, so the object can be read back through this property.
    /// </summary>
    public IDiagnosticUploadInterface TargetAsDiagnosticUploadInterface
    {
      get
      {
        return Target as IDiagnosticUploadInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IEcuAbstractionSwComponentType. A write records
    /// ECU_ABSTRACTION_SW_COMPONENT_TYPE, ahead of the later IAtomicSwComponentType and
    /// ISwComponentType tests.
    /// </summary>
    public IEcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType
    {
      get
      {
        return Target as IEcuAbstractionSwComponentType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IEcucDefinitionCollection records ECUC_DEFINITION_COLLECTION, emitted as
    /// ECUC-DEFINITION-COLLECTION.
    /// </summary>
    public IEcucDefinitionCollection TargetAsEcucDefinitionCollection
    {
      get
      {
        return Target as IEcucDefinitionCollection;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IEcucDestinationUriDefSet. Writing one records ECUC_DESTINATION_URI_DEF_SET
    /// when no earlier test matched.
    /// </summary>
    public IEcucDestinationUriDefSet TargetAsEcucDestinationUriDefSet
    {
      get
      {
        return Target as IEcucDestinationUriDefSet;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IEcucModuleDef records ECUC_MODULE_DEF. Reading returns null when the stored
    /// object is another ECUC kind.
    /// </summary>
    public IEcucModuleDef TargetAsEcucModuleDef
    {
      get
      {
        return Target as IEcucModuleDef;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IFirewallStateSwitchInterface. A write records
    /// FIREWALL_STATE_SWITCH_INTERFACE, ahead of the final IPortInterface test.
    /// </summary>
    public IFirewallStateSwitchInterface TargetAsFirewallStateSwitchInterface
    {
      get
      {
        return Target as IFirewallStateSwitchInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IFlatMap records FLAT_MAP, emitted as FLAT-MAP. Reading casts Target and returns
    /// null otherwise.
    /// </summary>
    public IFlatMap TargetAsFlatMap
    {
      get
      {
        return Target as IFlatMap;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IIdsmContextProviderInterface. A write records
    /// IDSM_CONTEXT_PROVIDER_INTERFACE, ahead of the IIdsmAbstractPortInterface test near the end.
    /// </summary>
    public IIdsmContextProviderInterface TargetAsIdsmContextProviderInterface
    {
      get
      {
        return Target as IIdsmContextProviderInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records IDSM_QUALIFIED_EVENT_RECEIVER_INTERFACE for a match that passes no earlier
    /// IDSM test.
    /// </summary>
    public IIdsmQualifiedEventReceiverInterface TargetAsIdsmQualifiedEventReceiverInterface
    {
      get
      {
        return Target as IIdsmQualifiedEventReceiverInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IIdsmReportingModeProviderInterface. Writing one records
    /// IDSM_REPORTING_MODE_PROVIDER_INTERFACE, written as IDSM-REPORTING-MODE-PROVIDER-INTERFACE.
    /// </summary>
    public IIdsmReportingModeProviderInterface TargetAsIdsmReportingModeProviderInterface
    {
      get
      {
        return Target as IIdsmReportingModeProviderInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IIdsmTimestampProviderInterface records IDSM_TIMESTAMP_PROVIDER_INTERFACE, the
    /// last of the specific IDSM tests.
    /// </summary>
    public IIdsmTimestampProviderInterface TargetAsIdsmTimestampProviderInterface
    {
      get
      {
        return Target as IIdsmTimestampProviderInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IIeee1722RawDataStreamConsumerInterface. A write records
    /// IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE, ahead of IAbstractRawDataStreamInterface
    /// further down.
    /// </summary>
    public IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface
    {
      get
      {
        return Target as IIeee1722RawDataStreamConsumerInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records IEEE_1722_RAW_DATA_STREAM_PRODUCER_INTERFACE unless the consumer test just
    /// before matched the same object.
    /// </summary>
    public IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface
    {
      get
      {
        return Target as IIeee1722RawDataStreamProducerInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IImplementationDataType. A write records IMPLEMENTATION_DATA_TYPE, ahead of
    /// the IAbstractImplementationDataType test near the end.
    /// </summary>
    public IImplementationDataType TargetAsImplementationDataType
    {
      get
      {
        return Target as IImplementationDataType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IImpositionTime records IMPOSITION_TIME. It is tested before
    /// IImpositionTimeDefinitionGroup, so it wins for an object implementing both.
    /// </summary>
    public IImpositionTime TargetAsImpositionTime
    {
      get
      {
        return Target as IImpositionTime;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IImpositionTimeDefinitionGroup. A write records
    /// IMPOSITION_TIME_DEFINITION_GROUP only if the IImpositionTime test failed.
    /// </summary>
    public IImpositionTimeDefinitionGroup TargetAsImpositionTimeDefinitionGroup
    {
      get
      {
        return Target as IImpositionTimeDefinitionGroup;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IKeywordSet records KEYWORD_SET, emitted as KEYWORD-SET. Reading returns null
    /// otherwise.
    /// </summary>
    public IKeywordSet TargetAsKeywordSet
    {
      get
      {
        return Target as IKeywordSet;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ILifeCycleState. It is tested before ILifeCycleStateDefinitionGroup, so an
    /// object implementing both records LIFE_CYCLE_STATE.
    /// </summary>
    public ILifeCycleState TargetAsLifeCycleState
    {
      get
      {
        return Target as ILifeCycleState;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records LIFE_CYCLE_STATE_DEFINITION_GROUP only when the ILifeCycleState test just
    /// before did not match.
    /// </summary>
    public ILifeCycleStateDefinitionGroup TargetAsLifeCycleStateDefinitionGroup
    {
      get
      {
        return Target as ILifeCycleStateDefinitionGroup;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ILogAndTraceInterface. A write records LOG_AND_TRACE_INTERFACE, ahead of the
    /// final IPortInterface test.
    /// </summary>
    public ILogAndTraceInterface TargetAsLogAndTraceInterface
    {
      get
      {
        return Target as ILogAndTraceInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IModeDeclarationGroup records MODE_DECLARATION_GROUP. Reading casts Target and
    /// returns null for other kinds.
    /// </summary>
    public IModeDeclarationGroup TargetAsModeDeclarationGroup
    {
      get
      {
        return Target as IModeDeclarationGroup;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IModeInterfaceMapping. A write records MODE_INTERFACE_MAPPING, ahead of the
    /// IPortInterfaceMapping test near the end.
    /// </summary>
    public IModeInterfaceMapping TargetAsModeInterfaceMapping
    {
      get
      {
        return Target as IModeInterfaceMapping;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IModeSwitchInterface records MODE_SWITCH_INTERFACE, written as
    /// MODE-SWITCH-INTERFACE in the DEST attribute.
    /// </summary>
    public IModeSwitchInterface TargetAsModeSwitchInterface
    {
      get
      {
        return Target as IModeSwitchInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as INetworkManagementPortInterface. A write records
    /// NETWORK_MANAGEMENT_PORT_INTERFACE before IPortInterface is ever tested.
    /// </summary>
    public INetworkManagementPortInterface TargetAsNetworkManagementPortInterface
    {
      get
      {
        return Target as INetworkManagementPortInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an INvBlockSwComponentType records NV_BLOCK_SW_COMPONENT_TYPE, ahead of the
    /// IAtomicSwComponentType and ISwComponentType tests.
    /// </summary>
    public INvBlockSwComponentType TargetAsNvBlockSwComponentType
    {
      get
      {
        return Target as INvBlockSwComponentType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as INvDataInterface. A write records NV_DATA_INTERFACE, ahead of the later
    /// IDataInterface test.
    /// </summary>
    public INvDataInterface TargetAsNvDataInterface
    {
      get
      {
        return Target as INvDataInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IPPortPrototype records P_PORT_PROTOTYPE, emitted as P-PORT-PROTOTYPE.
    /// IAbstractProvidedPortPrototype and IPortPrototype are tested only near the end.
    /// </summary>
    public IPPortPrototype TargetAsPPortPrototype
    {
      get
      {
        return Target as IPPortPrototype;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IParameterInterface. A write records PARAMETER_INTERFACE, ahead of
    /// IDataInterface and IPortInterface further down.
    /// </summary>
    public IParameterInterface TargetAsParameterInterface
    {
      get
      {
        return Target as IParameterInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records PARAMETER_SW_COMPONENT_TYPE for a match. The ISwComponentType test near the
    /// end does not override it.
    /// </summary>
    public IParameterSwComponentType TargetAsParameterSwComponentType
    {
      get
      {
        return Target as IParameterSwComponentType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IPersistencyFileStorageInterface. A write records
    /// PERSISTENCY_FILE_STORAGE_INTERFACE, ahead of the later IPersistencyInterface test.
    /// </summary>
    public IPersistencyFileStorageInterface TargetAsPersistencyFileStorageInterface
    {
      get
      {
        return Target as IPersistencyFileStorageInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE unless the file-storage test just
    /// before matched the same object.
    /// </summary>
    public IPersistencyKeyValueStorageInterface TargetAsPersistencyKeyValueStorageInterface
    {
      get
      {
        return Target as IPersistencyKeyValueStorageInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IPhmHealthChannelInterface. It is tested before
    /// IPhmHealthChannelRecoveryNotificationInterface, so it wins for an object implementing both.
    /// </summary>
    public IPhmHealthChannelInterface TargetAsPhmHealthChannelInterface
    {
      get
      {
        return Target as IPhmHealthChannelInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACE, ahead of
    /// IPhmAbstractRecoveryNotificationInterface, which is tested near the end.
    /// </summary>
    public IPhmHealthChannelRecoveryNotificationInterface TargetAsPhmHealthChannelRecoveryNotificationInterface
    {
      get
      {
        return Target as IPhmHealthChannelRecoveryNotificationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IPhmRecoveryActionInterface. A write records PHM_RECOVERY_ACTION_INTERFACE,
    /// emitted as PHM-RECOVERY-ACTION-INTERFACE.
    /// </summary>
    public IPhmRecoveryActionInterface TargetAsPhmRecoveryActionInterface
    {
      get
      {
        return Target as IPhmRecoveryActionInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IPhmSupervisedEntityInterface records PHM_SUPERVISED_ENTITY_INTERFACE, ahead of
    /// the later IPlatformHealthManagementInterface test.
    /// </summary>
    public IPhmSupervisedEntityInterface TargetAsPhmSupervisedEntityInterface
    {
      get
      {
        return Target as IPhmSupervisedEntityInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IPhmSupervisionRecoveryNotificationInterface. A write records
    /// PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACE when no earlier PHM test matched.
    /// </summary>
    public IPhmSupervisionRecoveryNotificationInterface TargetAsPhmSupervisionRecoveryNotificationInterface
    {
      get
      {
        return Target as IPhmSupervisionRecoveryNotificationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IPortInterfaceMappingSet records PORT_INTERFACE_MAPPING_SET.
    /// IPortInterfaceMapping is a separate test much later in the chain.
    /// </summary>
    public IPortInterfaceMappingSet TargetAsPortInterfaceMappingSet
    {
      get
      {
        return Target as IPortInterfaceMappingSet;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IPrPortPrototype. A write records PR_PORT_PROTOTYPE unless the
    /// IPPortPrototype test before it matched the same object.
    /// </summary>
    public IPrPortPrototype TargetAsPrPortPrototype
    {
      get
      {
        return Target as IPrPortPrototype;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records R_PORT_PROTOTYPE only if the IPPortPrototype and IPrPortPrototype tests
    /// before it both failed.
    /// </summary>
    public IRPortPrototype TargetAsRPortPrototype
    {
      get
      {
        return Target as IRPortPrototype;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IRawDataStreamClientInterface. A write records
    /// RAW_DATA_STREAM_CLIENT_INTERFACE, ahead of IAbstractRawDataStreamInterface further down.
    /// </summary>
    public IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface
    {
      get
      {
        return Target as IRawDataStreamClientInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IRawDataStreamServerInterface records RAW_DATA_STREAM_SERVER_INTERFACE unless the
    /// client test just before matched.
    /// </summary>
    public IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface
    {
      get
      {
        return Target as IRawDataStreamServerInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ISecurityEventReportInterface. A write records
    /// SECURITY_EVENT_REPORT_INTERFACE, emitted as SECURITY-EVENT-REPORT-INTERFACE.
    /// </summary>
    public ISecurityEventReportInterface TargetAsSecurityEventReportInterface
    {
      get
      {
        return Target as ISecurityEventReportInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an ISenderReceiverInterface records SENDER_RECEIVER_INTERFACE, ahead of the
    /// IDataInterface and IPortInterface tests near the end.
    /// </summary>
    public ISenderReceiverInterface TargetAsSenderReceiverInterface
    {
      get
      {
        return Target as ISenderReceiverInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ISensorActuatorSwComponentType. A write records
    /// SENSOR_ACTUATOR_SW_COMPONENT_TYPE, ahead of IAtomicSwComponentType.
    /// </summary>
    public ISensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType
    {
      get
      {
        return Target as ISensorActuatorSwComponentType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IServiceInterface records SERVICE_INTERFACE. It is tested before
    /// IServiceInterfaceMapping, so it wins for an object implementing both.
    /// </summary>
    public IServiceInterface TargetAsServiceInterface
    {
      get
      {
        return Target as IServiceInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IServiceInterfaceMapping. A write records SERVICE_INTERFACE_MAPPING only
    /// when the IServiceInterface test failed.
    /// </summary>
    public IServiceInterfaceMapping TargetAsServiceInterfaceMapping
    {
      get
      {
        return Target as IServiceInterfaceMapping;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records SERVICE_PROXY_SW_COMPONENT_TYPE for a match, before IServiceSwComponentType
    /// is tested.
    /// </summary>
    public IServiceProxySwComponentType TargetAsServiceProxySwComponentType
    {
      get
      {
        return Target as IServiceProxySwComponentType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IServiceSwComponentType. A write records SERVICE_SW_COMPONENT_TYPE unless
    /// the service proxy test just before matched.
    /// </summary>
    public IServiceSwComponentType TargetAsServiceSwComponentType
    {
      get
      {
        return Target as IServiceSwComponentType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an IStateClientInterface records STATE_CLIENT_INTERFACE. Reading returns null when
    /// Target holds one of the state management interfaces tested after it.
    /// </summary>
    public IStateClientInterface TargetAsStateClientInterface
    {
      get
      {
        return Target as IStateClientInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IStateManagementDiagTriggerInterface. A write records
    /// STATE_MANAGEMENT_DIAG_TRIGGER_INTERFACE, ahead of IStateManagementPortInterface near the
    /// end.
    /// </summary>
    public IStateManagementDiagTriggerInterface TargetAsStateManagementDiagTriggerInterface
    {
      get
      {
        return Target as IStateManagementDiagTriggerInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records STATE_MANAGEMENT_EM_ERROR_INTERFACE, ahead of the later
    /// IStateManagementErrorInterface test.
    /// </summary>
    public IStateManagementEmErrorInterface TargetAsStateManagementEmErrorInterface
    {
      get
      {
        return Target as IStateManagementEmErrorInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IStateManagementFunctionGroupSwitchNotificationInterface. A write records
    /// STATE_MANAGEMENT_FUNCTION_GROUP_SWITCH_NOTIFICATION_INTERFACE, which is tested before
    /// IStateManagementNotificationInterface.
    /// </summary>
    public IStateManagementFunctionGroupSwitchNotificationInterface TargetAsStateManagementFunctionGroupSwitchNotificationInterface
    {
      get
      {
        return Target as IStateManagementFunctionGroupSwitchNotificationInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records STATE_MANAGEMENT_PHM_ERROR_INTERFACE unless an earlier state management test
    /// matched; IStateManagementErrorInterface comes later.
    /// </summary>
    public IStateManagementPhmErrorInterface TargetAsStateManagementPhmErrorInterface
    {
      get
      {
        return Target as IStateManagementPhmErrorInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IStdCppImplementationDataType. A write records
    /// STD_CPP_IMPLEMENTATION_DATA_TYPE, ahead of ICppImplementationDataType.
    /// </summary>
    public IStdCppImplementationDataType TargetAsStdCppImplementationDataType
    {
      get
      {
        return Target as IStdCppImplementationDataType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an ISwAddrMethod records SW_ADDR_METHOD, emitted as SW-ADDR-METHOD in the DEST
    /// attribute.
    /// </summary>
    public ISwAddrMethod TargetAsSwAddrMethod
    {
      get
      {
        return Target as ISwAddrMethod;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ISwBaseType. A write records SW_BASE_TYPE, and reading returns null when
    /// Target holds another kind.
    /// </summary>
    public ISwBaseType TargetAsSwBaseType
    {
      get
      {
        return Target as ISwBaseType;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACE, ahead of
    /// IAbstractSynchronizedTimeBaseInterface near the end.
    /// </summary>
    public ISynchronizedTimeBaseConsumerInterface TargetAsSynchronizedTimeBaseConsumerInterface
    {
      get
      {
        return Target as ISynchronizedTimeBaseConsumerInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ISynchronizedTimeBaseProviderInterface. A write records
    /// SYNCHRONIZED_TIME_BASE_PROVIDER_INTERFACE unless the consumer test just before matched.
    /// </summary>
    public ISynchronizedTimeBaseProviderInterface TargetAsSynchronizedTimeBaseProviderInterface
    {
      get
      {
        return Target as ISynchronizedTimeBaseProviderInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing an ITriggerInterface records TRIGGER_INTERFACE. It is tested before
    /// ITriggerInterfaceMapping, so it wins for an object implementing both.
    /// </summary>
    public ITriggerInterface TargetAsTriggerInterface
    {
      get
      {
        return Target as ITriggerInterface;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as ITriggerInterfaceMapping. A write records TRIGGER_INTERFACE_MAPPING, ahead
    /// of the later IPortInterfaceMapping test.
    /// </summary>
    public ITriggerInterfaceMapping TargetAsTriggerInterfaceMapping
    {
      get
      {
        return Target as ITriggerInterfaceMapping;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Writing records VARIABLE_AND_PARAMETER_INTERFACE_MAPPING, emitted as
    /// VARIABLE-AND-PARAMETER-INTERFACE-MAPPING, ahead of IPortInterfaceMapping.
    /// </summary>
    public IVariableAndParameterInterfaceMapping TargetAsVariableAndParameterInterfaceMapping
    {
      get
      {
        return Target as IVariableAndParameterInterfaceMapping;
      }
      set
      {
        Target = value;
      }
    }

    /// <summary>
    /// Reads Target as IVfbTiming. A write records VFB_TIMING, the last test before the group that
    /// starts with IAbstractCryptoKeySlotInterface.
    /// </summary>
    public IVfbTiming TargetAsVfbTiming
    {
      get
      {
        return Target as IVfbTiming;
      }
      set
      {
        Target = value;
      }
    }

    #endregion

    /// <summary>
    /// Hands this reference to the visitor together with the caller's role, unless the reference
    /// has been marked deleted.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted references are skipped without a call, so a visitor walking the model never sees
      // them.
      if (this.IsDeleted) return;
      visitor.Visit(this, role);
    }

    #region class metadata

    /// <summary>
    /// The type descriptor for this type.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The type descriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // Builds the descriptor on first access and caches it in the static field, so later calls
      // return the same instance.
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(AtpBlueprintableObjectRef));
          _typeDescriptor.XsdName = "AtpBlueprintableObjectRef";
          _typeDescriptor.QualifiedName = "AtpBlueprintableObjectRef";
          // Descriptive text only. The Target setter does its own type tests and does not read
          // this list.
          _typeDescriptor.Description = "Object reference class. Valid target types are:     AclObjectSet     AclOperation     AclPermission     AclRole     AdaptiveApplicationSwComponentType     AliasNameSet     ApmcDefinitionCollection     ApmcFunctionalClusterDef     ApplicationArrayDataType     ApplicationAssocMapDataType     ApplicationDeferredDataType     ApplicationInterface     ApplicationPrimitiveDataType     ApplicationRecordDataType     ApplicationSwComponentType     ArPackage     BswEntryRelationshipSet     BswModuleDescription     BswModuleEntry     BuildAction     BuildActionEnvironment     BuildActionManifest     ClientServerInterface     ClientServerInterfaceMapping     ComplexDeviceDriverSwComponentType     CompositionSwComponentType     CompuMethod     ConsistencyNeeds     CryptoCertificateInterface     CryptoKeySlotClientInterface     CryptoKeySlotInterface     CryptoProviderInterface     CryptoTrustMasterInterface     CustomCppImplementationDataType     DataConstr     DataTypeMappingSet     DiagnosticAuthenticationInterface     DiagnosticComControlInterface     DiagnosticConditionInterface     DiagnosticDataElementInterface     DiagnosticDataIdentifierGenericInterface     DiagnosticDataIdentifierInterface     DiagnosticDoIpActivationLineInterface     DiagnosticDoIpEntityIdentificationInterface     DiagnosticDoIpGroupIdentificationInterface     DiagnosticDoIpPowerModeInterface     DiagnosticDoIpTriggerVehicleAnnouncementInterface     DiagnosticDownloadInterface     DiagnosticDtcInformationInterface     DiagnosticEcuResetInterface     DiagnosticEventInterface     DiagnosticExternalAuthenticationInterface     DiagnosticGenericUdsInterface     DiagnosticIndicatorInterface     DiagnosticMonitorInterface     DiagnosticMultipleConditionInterface     DiagnosticMultipleEventInterface     DiagnosticMultipleMonitorInterface     DiagnosticOperationCycleInterface     DiagnosticRequestFileTransferInterface     DiagnosticRoutineGenericInterface     DiagnosticRoutineInterface     DiagnosticSecurityLevelInterface     DiagnosticServiceValidationInterface     DiagnosticSovdAuthorizationInterface     DiagnosticSovdBulkDataInterface     DiagnosticSovdConfigurationInterface     DiagnosticSovdProximityChallengeInterface     DiagnosticSovdServiceValidationInterface     DiagnosticSovdUpdateInterface     DiagnosticTransmitCertificateInterface     DiagnosticUploadInterface     EcuAbstractionSwComponentType     EcucDefinitionCollection     EcucDestinationUriDefSet     EcucModuleDef     FirewallStateSwitchInterface     FlatMap     IdsmContextProviderInterface     IdsmQualifiedEventReceiverInterface     IdsmReportingModeProviderInterface     IdsmTimestampProviderInterface     Ieee1722RawDataStreamConsumerInterface     Ieee1722RawDataStreamProducerInterface     ImplementationDataType     ImpositionTime     ImpositionTimeDefinitionGroup     KeywordSet     LifeCycleState     LifeCycleStateDefinitionGroup     LogAndTraceInterface     ModeDeclarationGroup     ModeInterfaceMapping     ModeSwitchInterface     NetworkManagementPortInterface     NvBlockSwComponentType     NvDataInterface     PPortPrototype     ParameterInterface     ParameterSwComponentType     PersistencyFileStorageInterface     PersistencyKeyValueStorageInterface     PhmHealthChannelInterface     PhmHealthChannelRecoveryNotificationInterface     PhmRecoveryActionInterface     PhmSupervisedEntityInterface     PhmSupervisionRecoveryNotificationInterface     PortInterfaceMappingSet     PrPortPrototype     RPortPrototype     RawDataStreamClientInterface     RawDataStreamServerInterface     SecurityEventReportInterface     SenderReceiverInterface     SensorActuatorSwComponentType     ServiceInterface     ServiceInterfaceMapping     ServiceProxySwComponentType     ServiceSwComponentType     StateClientInterface     StateManagementDiagTriggerInterface     StateManagementEmErrorInterface     StateManagementFunctionGroupSwitchNotificationInterface     StateManagementPhmErrorInterface     StdCppImplementationDataType     SwAddrMethod     SwBaseType     SynchronizedTimeBaseConsumerInterface     SynchronizedTimeBaseProviderInterface     TriggerInterface     TriggerInterfaceMapping     VariableAndParameterInterfaceMapping     VfbTiming";
          // Chains this descriptor to AutosarObjectRef's descriptor, matching the class's base
          // type.
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Registers the four interface descriptors this type realizes, starting with the one for
          // IAtpBlueprintableObjectRef.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Only Dest and BlueprintValue are added as properties here. Dest's descriptor comes
          // from IAtpBlueprintableObjectRefHelper and BlueprintValue's from IRefHelper.
          _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintableObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Implements the <see cref="IAutosarObjectBase"/> interface. Returns the
    /// type descriptor that describes this type.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, which is built on the first call.
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the property with the given name. This methods has the
    /// same semantics as other <code>Get...PropertyValue</code> methods.
    /// </summary>
    /// <remarks>
    /// Important: The property name is case-sensitive.
    /// </remarks>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Asks the base first, so a name the base knows is answered there and never reaches the
      // switch below.
      object _result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return _result;
      }

      // Matching is case-sensitive: 'Dest' matches, while 'dest' or 'DEST' does not and falls
      // through to found = false.
      switch(propertyName)
      {
        // Dest comes back boxed as the enum value. BlueprintValue may be null, with found still
        // set to true.
        case "Dest": found = true; return this.Dest;
        case "BlueprintValue": found = true; return this.BlueprintValue;
      }
      // Unknown names leave found false and return null, so callers must check found to tell a
      // missing property from a null value.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a property with the given name. The method has the
    /// same semantics as other <code>Set...PropertyValue</code> methods.
    /// </summary>
    /// <remarks>
    /// Important: The property name is case-sensitive.
    /// </remarks>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties take precedence; a name is matched here only when the base reports false.
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        return true;
      }
      switch(propertyName)
      {
        // The cast is an unboxing conversion, so value must be a boxed
        // AtpBlueprintableSubtypesEnum or the cast throws. Setting Dest this way does not change
        // the stored target. BlueprintValue uses 'as', so a non-string value stores null instead
        // of throwing.
        case "Dest": Dest = (AtpBlueprintableSubtypesEnum)value; return true;
        case "BlueprintValue": BlueprintValue = value as string; return true;
      }
      // Returning false tells the caller the name is known neither here nor in the base.
      return false;
    }

    /// <summary>
    /// Writes the base attributes first, then always writes DEST, and writes BLUEPRINT-VALUE only
    /// when it is set.
    /// </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores while the XML uses hyphens, so APPLICATION_SW_COMPONENT_TYPE
      // becomes APPLICATION-SW-COMPONENT-TYPE. ToString of a value that is not a named member
      // yields its number, which is written unchanged.
      xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
      xmlWriter.WriteEndAttribute();
      // Null skips the attribute entirely, while an empty string still writes an empty
      // BLUEPRINT-VALUE attribute.
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Reads the attribute the reader is positioned on. The base gets the first look, and this
    /// switch then picks up DEST and BLUEPRINT-VALUE by local name, ignoring any other name.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      switch (xmlReader.LocalName)
      {
        case "DEST":
        {
          AtpBlueprintableSubtypesEnum dest;
          // Reverses the writer's mapping, so the text
          // IEEE-1722-RAW-DATA-STREAM-CONSUMER-INTERFACE becomes
          // IEEE_1722_RAW_DATA_STREAM_CONSUMER_INTERFACE before parsing. The parse also receives
          // this object and the property name. Dest is replaced only on success, so unparseable
          // text leaves the previous value.
          if (XmlFormatUtilities.TryParseEnum<AtpBlueprintableSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out dest, this, "Dest"))
          {
            Dest = dest;
          }
        }
        break;
        // Stored verbatim with no trimming. Reading either attribute does not resolve or change
        // the target.
        case "BLUEPRINT-VALUE": this.BlueprintValue = xmlReader.ReadContentAsString(); break;
      }
    }
    #endregion
  }
}
