namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// All SOMEIP specific properies that will define a SOMEIP tranformer.
    /// </summary>
    public partial interface ISomeipTransformationISignalPropsContent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, ITransformationISignalPropsContent
    {

        /// <summary>
        /// UseCase for legacy services and applications which uses this string serialization
        /// but can not be changed. They will use this to implement SOME/IP TT compliant strings.
        /// No further usage has to be done and no default or normal SOME/IP representation will
        /// be done anymore, but just this legacy serialization of strings.
        /// </summary>
        string ImplementsLegacyStringSerialization
        {
            // When this is set, the legacy string serialization replaces standard SOME/IP string
            // handling entirely.
            get;
            set;
        }

        /// <summary>
        /// Default behavior of transformer: no special implementation of strings will be done
        /// and a standard SOME/IP String handling is implemented.
        /// If set to true, this custom string implementation will replace the default serialization.
        /// </summary>
        string ImplementsSomeipStringHandling
        {
            // This flag is kept as text rather than bool. When it is true, the custom handling
            // replaces the default serialization.
            get;
            set;
        }

        /// <summary>
        /// Stored as text, like the other version fields.
        /// </summary>
        string InterfaceVersion
        {
            get;
            set;
        }

        /// <summary>
        /// some/ip tranformer property variant form flag to switch higher priority then any
        /// extra variant type(Literal on CDD).
        /// Range: 0-1, Default value: 0
        /// </summary>
        string IsDynamicLengthFieldSize
        {
            // This flag is text with a range of 0 to 1, and the default is 0.
            get;
            set;
        }

        /// <summary>
        /// the SOMEIP meessage type property (like defined in SOMEIP spec)
        /// </summary>
        SomeipMessageTypeEnum MessageType
        {
            // This value counts only when HasMessageType is true.
            get;
            set;
        }

        /// <summary>
        /// Determines whether optional references are assigned to the object.
        /// </summary>
        bool HasMessageType
        {
            // Set this to true for MessageType to apply.
            get;
            set;
        }

        /// <summary>
        /// some/ip tranformer session handling property - referes to the internal session
        /// handling of the serialized message to redundancy or multiple clients.
        /// range: 0-1
        /// </summary>
        SomeipTransformerSessionHandlingEnum SessionHandlingSr
        {
            // This value counts only when HasSessionHandlingSr is true.
            get;
            set;
        }

        /// <summary>
        /// Determines whether optional references are assigned to the object.
        /// </summary>
        bool HasSessionHandlingSr
        {
            // Set this to true for SessionHandlingSr to apply.
            get;
            set;
        }

        /// <summary>
        /// the ArrayLengthField size (for dynamic length arrays)
        /// </summary>
        string SizeOfArrayLengthFields
        {
            // This is the size of the length field placed before dynamic-length arrays. It is
            // stored as text.
            get;
            set;
        }

        /// <summary>
        /// the StringLengthField size (for dynamic length strings and dynamic length
        /// raw-data)
        /// </summary>
        string SizeOfStringLengthFields
        {
            // This length field covers both strings and dynamic-length raw data.
            get;
            set;
        }

        /// <summary>
        /// the StructLengthField size (for dynamic length structs)
        /// </summary>
        string SizeOfStructLengthFields
        {
            get;
            set;
        }

        /// <summary>
        /// the UnionLengthField size (for dynamic length unions)
        /// </summary>
        string SizeOfUnionLengthFields
        {
            get;
            set;
        }

        /// <summary>
        /// The TLV data ids defined in this processing property set.
        /// </summary>
        ITlvDataIdDefinitionCollection TlvDataIds
        {
            get;
        }

        /// <summary>
        /// Mandatory reference to an optional TLV data id, which is separated by a magic
        /// pattern "0x00" zero byte (aka. scepterate) in the serialized message format while
        /// all other TLV data ids are in-lined [not separated by a magic pattern]. E.g.
        /// untyped data container to a struct of itself. 
        /// </summary>
        ITlvDataIdDefinitionSetObjectRefCollection TlvDataId0Refs
        {
            // These are kept separate from TlvDataIdDefinitionRefs, because the referenced ID is
            // separated by a zero byte while the others are in-lined.
            get;
        }

        /// <summary>
        /// something SOMEIP specific on transformation, TLV data-id
        /// </summary>
        ITlvDataIdDefinitionSetObjectRefCollection TlvDataIdDefinitionRefs
        {
            get;
        }
    }
}
