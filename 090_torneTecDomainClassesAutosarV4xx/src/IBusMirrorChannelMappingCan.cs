namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// BusMirrorChannelMappingCans Interface
    /// </summary>
    public partial interface IBusMirrorChannelMappingCan : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IBusMirrorChannelMapping, IFibexElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the CanIdRangeMappings collection object which is associated
        /// </summary>
        IBusMirrorCanIdRangeMappingCollection CanIdRangeMappings
        {
            // All three mapping collections are get-only. Mappings are added with each
            // collection's AddNew method.
            get;
        }

        /// <summary>
        /// Gets the CanIdToCanIdMappings collection object which is associated
        /// </summary>
        IBusMirrorCanIdToCanIdMappingCollection CanIdToCanIdMappings
        {
            get;
        }

        /// <summary>
        /// Gets the LinPidToCanIdMappings collection object which is associated
        /// </summary>
        IBusMirrorLinPidToCanIdMappingCollection LinPidToCanIdMappings
        {
            get;
        }

        /// <summary>
        /// Gets or sets the MirrorSourceLinToCanRangeBaseId String value
        /// </summary>
        string MirrorSourceLinToCanRangeBaseId
        {
            // This base id is kept as a string, so the type does not enforce its numeric form.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MirrorStatusCanId String value
        /// </summary>
        string MirrorStatusCanId
        {
            // The status id is text, and nothing in the type keeps it apart from the remapped ids.
            get;
            set;
        }
    }
}
