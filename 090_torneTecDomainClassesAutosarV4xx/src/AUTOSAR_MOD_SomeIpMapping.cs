using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the object of class 'IDdsServiceInstanceProps'.
    /// </summary>
    /// <remarks>
    /// This represents the Instance description for DDS Service Instances, this adds DDS specific Qos values that are needed.
    /// </remarks>
    public interface IDdsServiceInstanceProps : IAdaptivePlatformServiceInstance, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, IDdsQosProps
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'DomainId'.
        /// </summary>
        /// <value>
        /// Describes the customer domain to use when deploying this service instance.DomainId is used by DDS to isolate communication between intended partners.
        /// </value>
        string DomainId { get; set; }
    }

    /// <summary>
    /// Defines the object of class 'IDdsServiceInstanceToMachineMapping'.
    /// </summary>
    /// <remarks>
    /// Instance specific service interface mapping for DDS (in place of the SOMEIP Service Protocol).
    /// </remarks>
    public interface IDdsServiceInstanceToMachineMapping : IServiceInstanceToMachineMapping, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the object 'SecureComPropsForDdsRef' of type 'DdsSecureComProps'.
        /// </summary>
        /// <value>
        /// Reference to a DdsSecureComPropsInstance, which contains the secure communication properties specific to DDS. If the service interface is deployed to DDS, this is a DDS specific security element which overrides the more generic security element used for all protocols.
        /// </value>
        IDdsSecureComPropsObjectRef SecureComPropsForDdsRef { get; }
    }

    /// <summary>
    /// Defines the object of class 'IDdsServiceInterfaceDeployment'.
    /// </summary>
    /// <remarks>
    /// This defines a common service interface mapping that is valid for all instances of the service.
    /// </remarks>
    public interface IDdsServiceInterfaceDeployment : IServiceInterfaceDeployment, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'FieldReplyTopicName'.
        /// </summary>
        /// <value>
        /// Topic that receives signaling traffic for field replies. If this is not provided, it defaults to "&lt;FieldTopicName&gt;_Rep". In the case of fields, if the server is the one that creates the DataReader for FieldRequestTopicName, this is the DataReader honored by FindService.
        /// </value>
        string FieldReplyTopicName { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'FieldRequestTopicName'.
        /// </summary>
        /// <value>
        /// Topic that receives signaling traffic for field requests. If this is not provided, it defaults to "&lt;FieldTopicName&gt;_Req". In the case of fields, if the server is the one that creates the DataReader for FieldRequestTopicName, this is the DataReader honored by FindService.
        /// </value>
        string FieldRequestTopicName { get; set; }

        /// <summary>
        /// Gets the object 'FieldTopicsAccessRuleRef' of type 'DdsTopicAccessRule'.
        /// </summary>
        /// <value>
        /// Reference to the topic access rules that applied to this field, the rules describe the security settings for traffic on the data channel, as well as the signaling channels.
        /// </value>
        IDdsTopicAccessRuleObjectRef FieldTopicsAccessRuleRef { get;  }

        /// <summary>
        /// Gets or sets the value of the attribute 'MethodReplyTopicName'.
        /// </summary>
        /// <value>
        /// Topic that receives signaling traffic for method replies. If this is not provided, it defaults to "&lt;MethodTopicName&gt;_Rep". In the case of fields, if the server is the one that creates the DataReader for MethodRequestTopicName, this is the DataReader honored by FindService.
        /// </value>
        string MethodReplyTopicName { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'MethodRequestTopicName'.
        /// </summary>
        /// <value>
        /// Topic that receives signaling traffic for method requests. If this is not provided, it defaults to "&lt;MethodTopicName&gt;_Req". In the case of fields, if the server is the one that creates the DataReader for MethodRequestTopicName, this is the DataReader honored by FindService.
        /// </value>
        string MethodRequestTopicName { get; set; }

        /// <summary>
        /// Gets the object 'MethodTopicsAccessRuleRef' of type 'DdsTopicAccessRule'.
        /// </summary>
        /// <value>
        /// Reference to the topic access rules that applied to this method, the rules describe the security settings for traffic on the data channel, as well as the signaling channels.
        /// </value>
        IDdsTopicAccessRuleObjectRef MethodTopicsAccessRuleRef { get;  }

        /// <summary>
        /// Gets or sets the value of the attribute 'ServiceInterfaceId'.
        /// </summary>
        /// <value>
        /// Identifer that allows this service interface to uniquely identified within a domain.
        /// </value>
        string ServiceInterfaceId { get; set; }

        /// <summary>
        /// Gets the collection of attributes 'TransportProtocols'.
        /// </summary>
        /// <value>
        /// Represents physical transports that are available for this service, this also provides an ordered listing representing which underlying transports should be preferred in cases where no explicit policy is specified at a per-service level. - T : TCP - U : UDP - S : UDP Multicast - M : Shared Memory
        /// </value>
        System.Collections.Generic.IList<string> TransportProtocols { get; }
    }

    /// <summary>
    /// Defines the object of class 'IDdsServiceVersion'.
    /// </summary>
    public interface IDdsServiceVersion : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'MajorVersion'.
        /// </summary>
        /// <value>
        /// Indicates the version of service that supports the non-compatible changes.
        /// </value>
        string MajorVersion { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'MinorVersion'.
        /// </summary>
        /// <value>
        /// Indicates the version of service that supports the compatible changes.
        /// </value>
        string MinorVersion { get; set; }
    }

    /// <summary>
    /// Represents a collection that holds 'IDdsServiceVersion' objects.
    /// </summary>
    public interface IDdsServiceVersionCollection : IAutosarObjectCollection<IDdsServiceVersion>
    {
        /// <summary>
        /// Creates a new object of type 'IDdsServiceVersion'
        /// </summary>
        /// <returns>A new object of type 'IDdsServiceVersion'.</returns>
        new IDdsServiceVersion AddNew();
    }

    /// <summary>
    /// Defines the object of class 'IDdsTopicAccessRule'.
    /// </summary>
    /// <remarks>
    /// This defines a common access rule set that can be applied to any type of service (field, method, or event).
    /// </remarks>
    public interface IDdsTopicAccessRule : GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'DataProtectionKind'.
        /// </summary>
        /// <value>
        /// Level of RTPS message protection. If this attribute is not defined, it means None. Valid values are: NONE - no protection. SIGN - the Gmac signature is present. ENCRYPT - no signature.
        /// </value>
        DdsProtectionKindEnum DataProtectionKind { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'DataProtectionKind' is set (or not).
        /// </summary>
        bool HasDataProtectionKind { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'EnableDiscoveryProtection'.
        /// </summary>
        /// <value>
        /// true : Discovery message protection is enabled.
        /// </value>
        string EnableDiscoveryProtection { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'EnableLivelinessProtection'.
        /// </summary>
        /// <value>
        /// true : Liveliness message protection is enabled.
        /// </value>
        string EnableLivelinessProtection { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'EnableReadAccessControl'.
        /// </summary>
        /// <value>
        /// true : If present, RTPS Reader with matching topic attribute must match with partition and Common Name attributes with the Permissions document rules for Subscribe.  The default value is false.
        /// </value>
        string EnableReadAccessControl { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'EnableWriteAccessControl'.
        /// </summary>
        /// <value>
        /// true : If present, RTPS Writer with matching topic attribute must match with partition and Common Name attributes with the Permissions document rules for Publish.  The default value is false.
        /// </value>
        string EnableWriteAccessControl { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'MetadataProtectionKind'.
        /// </summary>
        /// <value>
        /// Level of RTPS message protection. If this attribute is not defined, it means None. Valid values are: NONE - no protection. SIGN - the Gmac signature is present. ENCRYPT - no signature.
        /// </value>
        DdsProtectionKindEnum MetadataProtectionKind { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'MetadataProtectionKind' is set (or not).
        /// </summary>
        bool HasMetadataProtectionKind { get; set; }
    }

    /// <summary>
    /// Defines the object 'IDdsTopicAccessRuleObjectRef'.
    /// Refers to any type of a specific class defined in subclasses.
    /// </summary>
    public interface IDdsTopicAccessRuleObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the object referred to by IDdsTopicAccessRuleObjectRef.
        /// </summary>
        DdsTopicAccessRuleSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the object referred to by IDdsTopicAccessRuleObjectRef.
        /// </summary>
        IDdsTopicAccessRule Target { get; set; }
    }

    /// <summary>
    /// Defines the object of class 'IDdsTopicData'.
    /// </summary>
    /// <remarks>
    /// The topic data that is being exchanged.
    /// </remarks>
    public interface IDdsTopicData : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'TopicData'.
        /// </summary>
        string TopicData { get; set; }
    }

    /// <summary>
    /// Defines the object of class 'IDdsTransportPriority'.
    /// </summary>
    /// <remarks>
    /// Indicates the priority for delegating the event's data. This concept is used to prioritize the event data delivery in case it is necessary.
    /// </remarks>
    public interface IDdsTransportPriority : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'TransportPriority'.
        /// </summary>
        string TransportPriority { get; set; }
    }
}
