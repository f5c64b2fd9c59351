/*
 * SOME/IP deployment settings for one service event. They cover string-typed burst size, event ID
 * and maximum segment length, double timing values for segment reception timeout and separation
 * time, enum serializer and transport protocol, and a default value for event reception. The
 * default is typed by a wrapper interface. Twelve properties appear alongside it, one per value
 * specification kind, together with twelve Create methods that return an object of each of those
 * kinds, so callers can read, assign or build values as a concrete kind.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipEventDeployment : IServiceEventDeployment, IServiceInterfaceDeployment_EventDeployment
    {
        #region Properties

        /// <summary>
        /// Burst size, event ID and segment length are strings, so this interface checks no integer
        /// range on them.
        /// </summary>
        string BurstSize
        {
            get;
            set;
        }

        string EventId
        {
            get;
            set;
        }

        /// <summary>
        /// Typed by the wrapper interface, while the Create methods below return specific concrete
        /// kinds instead.
        /// </summary>
        ISomeipEventDeployment_EventReceptionDefaultValue EventReceptionDefaultValue
        {
            get;
            set;
        }

        string MaximumSegmentLength
        {
            get;
            set;
        }

        /// <summary>
        /// Both timing values are doubles, and each is followed by its own Has flag, which callers
        /// can check separately from the number itself.
        /// </summary>
        double SegmentReceptionTimeoutTime
        {
            get;
            set;
        }

        bool HasSegmentReceptionTimeoutTime
        {
            get;
            set;
        }

        double SeparationTime
        {
            get;
            set;
        }

        bool HasSeparationTime
        {
            get;
            set;
        }

        /// <summary>
        /// Serializer and TransportProtocol are enums and also carry Has flags, in the same way as
        /// the timing values.
        /// </summary>
        SerializationTechnologyEnum Serializer
        {
            get;
            set;
        }

        bool HasSerializer
        {
            get;
            set;
        }

        TransportLayerProtocolEnum TransportProtocol
        {
            get;
            set;
        }

        bool HasTransportProtocol
        {
            get;
            set;
        }

        /// <summary>
        /// There is one property per value specification kind, and the twelve names match the
        /// suffixes of the twelve Create methods below.
        /// </summary>
        IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
        {
            get;
            set;
        }

        IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
        {
            get;
            set;
        }

        IApplicationValueSpecification ApplicationValueSpecification
        {
            get;
            set;
        }

        IArrayValueSpecification ArrayValueSpecification
        {
            get;
            set;
        }

        ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
        {
            get;
            set;
        }

        /// <summary>
        /// ConstantReference is the one kind in this group whose name does not end in
        /// ValueSpecification.
        /// </summary>
        IConstantReference ConstantReference
        {
            get;
            set;
        }

        INotAvailableValueSpecification NotAvailableValueSpecification
        {
            get;
            set;
        }

        INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
        {
            get;
            set;
        }

        INumericalValueSpecification NumericalValueSpecification
        {
            get;
            set;
        }

        IRecordValueSpecification RecordValueSpecification
        {
            get;
            set;
        }

        IReferenceValueSpecification ReferenceValueSpecification
        {
            get;
            set;
        }

        ITextValueSpecification TextValueSpecification
        {
            get;
            set;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Each Create method is named for the event reception default value and returns an object
        /// of the kind named in its suffix.
        /// </summary>
        IApplicationAssocMapValueSpecification CreateEventReceptionDefaultValueAsApplicationAssocMapValueSpecification();

        IApplicationRuleBasedValueSpecification CreateEventReceptionDefaultValueAsApplicationRuleBasedValueSpecification();

        IApplicationValueSpecification CreateEventReceptionDefaultValueAsApplicationValueSpecification();

        IArrayValueSpecification CreateEventReceptionDefaultValueAsArrayValueSpecification();

        ICompositeRuleBasedValueSpecification CreateEventReceptionDefaultValueAsCompositeRuleBasedValueSpecification();

        /// <summary>
        /// Returns an IConstantReference rather than a value specification type.
        /// </summary>
        IConstantReference CreateEventReceptionDefaultValueAsConstantReference();

        INotAvailableValueSpecification CreateEventReceptionDefaultValueAsNotAvailableValueSpecification();

        INumericalRuleBasedValueSpecification CreateEventReceptionDefaultValueAsNumericalRuleBasedValueSpecification();

        INumericalValueSpecification CreateEventReceptionDefaultValueAsNumericalValueSpecification();

        IRecordValueSpecification CreateEventReceptionDefaultValueAsRecordValueSpecification();

        IReferenceValueSpecification CreateEventReceptionDefaultValueAsReferenceValueSpecification();

        /// <summary>
        /// Text is the last of the twelve kinds, matching the last typed property above.
        /// </summary>
        ITextValueSpecification CreateEventReceptionDefaultValueAsTextValueSpecification();
        #endregion
    }
}
