namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// BusMirrorChannels Interface
    /// </summary>
    public partial interface IBusMirrorChannel : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Gets or sets the BusMirrorNetworkId String value
        /// </summary>
        string BusMirrorNetworkId
        {
            // The network id is kept as a string, so the type does not check its format.
            get;
            set;
        }

        /// <summary>
        /// Gets the Channels collection object which is associated
        /// </summary>
        IPhysicalChannelRefConditionalCollection Channels
        {
            // This property is get-only. Channel references are added to or removed from the
            // returned collection.
            get;
        }
    }
}
