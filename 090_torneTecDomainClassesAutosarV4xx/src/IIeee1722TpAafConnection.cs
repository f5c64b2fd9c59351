/*
 * Describes an IEEE 1722 AAF connection as an extension of the IEEE 1722 connection and AV
 * connection contracts. Its three enum attributes each come with a bool Has flag, and its other
 * attributes are plain strings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This element represents IEEE 1722 for AAF specific connection (talker-listener). Multiplicity: 0..*.
    /// </summary>
    public partial interface IIeee1722TpAafConnection : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IIeee1722TpConnection, GalroDorElement, IIeee1722TpAvConnection, GalroDorPackage_Element
    {
        // Properties
        // Attributes (simple / referencing)

        Ieee1722TpAafAes3DataTypeEnum AafAes3DataType { get; set; }
        /// <summary>
        /// The enum cannot be null, so this flag is what marks AafAes3DataType as set or absent.
        /// </summary>
        bool HasAafAes3DataType { get; set; }

        Ieee1722TpAafFormatEnum AafFormat { get; set; }
        /// <summary>
        /// Marks AafFormat as set or absent.
        /// </summary>
        bool HasAafFormat { get; set; }

        Ieee1722TpAafNominalRateEnum AafNominalRate { get; set; }
        /// <summary>
        /// Marks AafNominalRate as set or absent.
        /// </summary>
        bool HasAafNominalRate { get; set; }

        string Aes3DataTypeH { get; set; }

        string Aes3DataTypeL { get; set; }

        /// <summary>
        /// Held as a string, so this interface imposes no numeric type or range here, nor on
        /// PcmBitDepth or StreamsPerFrame.
        /// </summary>
        string ChannelsPerFrame { get; set; }

        string EventDefaultValue { get; set; }

        string PcmBitDepth { get; set; }

        /// <summary>
        /// A string, not a bool, so any text can be stored.
        /// </summary>
        string SparseTimestampEnabled { get; set; }

        string StreamsPerFrame { get; set; }
    }
}
