namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// BusMirrorCanIdRangeMappings Interface
    /// </summary>
    public partial interface IBusMirrorCanIdRangeMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Gets or sets the DestinationBaseId String value
        /// </summary>
        string DestinationBaseId
        {
            // The base id is kept as text, so its number format is not fixed by the type.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SourceCanIdCode String value
        /// </summary>
        string SourceCanIdCode
        {
            // SourceCanIdCode and SourceCanIdMask are both strings. The type does not check that
            // either one is valid as a number.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SourceCanIdMask String value
        /// </summary>
        string SourceCanIdMask
        {
            get;
            set;
        }
    }
}
