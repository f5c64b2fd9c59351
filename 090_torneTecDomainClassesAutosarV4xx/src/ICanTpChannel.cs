using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::CanTpChannel.
    [ComVisible(true), Guid("0cdeb0c9-7197-5d3e-b475-c40994984e28")]
    public interface ICanTpChannel : Fo.IAutosarObject, Autosar.IIdentifiable, /* Parent Interface*/ Autosar.IHasVariationPoint
    {
        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        string ChannelId { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.CanTpChannelModeType ChannelMode { get; set; }
        /// <summary>
        /// False means ChannelMode is absent; its enum value is then meaningless even though it
        /// always holds some member.
        /// </summary>
        bool HasChannelMode { get; set; }
    }

    /// <summary>
    /// Lookup by ShortName returns the first match, so names should be unique within a config.
    /// </summary>
    [ComVisible(true), Guid("65813aad-c84e-5cf7-9208-fd21ea469b4b")]
    public interface ICanTpChannelCollection : Fo.IAutosarObjectCollection<Autosar.ICanTpChannel>
    {
        /// <summary>
        /// Return the first object having the specified ShortName and
        /// being one of the kind or a kind derived from the specified class.
        /// </summary>
        Autosar.ICanTpChannel this[string shortName] { get; set; }

        /// <summary>
        /// With a null shortName the channel is added without a name and stays out of reach of the
        /// string indexer.
        /// </summary>
        Autosar.ICanTpChannel AddNew(string shortName = null);
    }
}
