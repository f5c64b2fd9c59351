namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// BusMirrorChannelMappings Interface
    /// </summary>
    public partial interface IBusMirrorChannelMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement
    {
        /// <summary>
        /// Gets the EcuInstances collection object which is associated
        /// </summary>
        IEcuInstanceRefConditionalCollection EcuInstances
        {
            get;
        }

        /// <summary>
        /// Gets the GlobalTimeDomains collection object which is associated
        /// </summary>
        IGlobalTimeDomainRefConditionalCollection GlobalTimeDomains
        {
            get;
        }

        /// <summary>
        /// Gets or sets the MirroringProtocol Enum value
        /// </summary>
        MirroringProtocolEnum MirroringProtocol
        {
            // A value-type enum cannot show that it is missing. Read HasMirroringProtocol before
            // trusting this value.
            get;
            set;
        }

        /// <summary>
        /// Determines whether the MirroringProtocol optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a MirroringProtocol value, otherwise <c>false</c>.</value>
        bool HasMirroringProtocol
        {
            // This flag has a setter, so callers can mark the protocol as absent or present
            // independently of the value.
            get;
            set;
        }

        /// <summary>
        /// Gets the SourceChannel object which is associated
        /// </summary>
        IBusMirrorChannel SourceChannel
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the TargetChannel object which is associated
        /// </summary>
        IBusMirrorChannel TargetChannel
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the TargetPduTriggerings collection object which is associated
        /// </summary>
        IPduTriggeringRefConditionalCollection TargetPduTriggerings
        {
            get;
        }

        /// <summary>
        /// Gets or sets the TransmissionDeadline Float value
        /// </summary>
        double TransmissionDeadline
        {
            // A double cannot stand for "absent", and 0 is a valid deadline. Check
            // HasTransmissionDeadline to tell the two apart.
            get;
            set;
        }

        /// <summary>
        /// Determines whether the TransmissionDeadline optional property is available and has a value.
        /// </summary>
        /// <value><c>true</c> if this instance has a TransmissionDeadline value, otherwise <c>false</c>.</value>
        bool HasTransmissionDeadline
        {
            get;
            set;
        }

        /// <summary>
        /// This creates a new source channel object. Assigning through SourceChannel attaches an
        /// object that already exists.
        /// </summary>
        IBusMirrorChannel CreateSourceChannel();

        /// <summary>
        /// This creates a new target channel object. Assigning through TargetChannel attaches an
        /// object that already exists.
        /// </summary>
        IBusMirrorChannel CreateTargetChannel();
    }
}
