using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::CanTpAddress.
    [ComVisible(true), Guid("de845313-107a-5e91-86aa-4a5fd73c85bb")]
    public interface ICanTpAddress : Fo.IAutosarObject, Autosar.IIdentifiable, /* Parent Interface*/ Autosar.IHasVariationPoint
    {
        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        string TpAddress { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        string TpAddressExtensionValue { get; set; }
    }

    /// <summary>
    /// The indexer finds entries by ShortName and returns the first match, so duplicate names hide
    /// later entries.
    /// </summary>
    [ComVisible(true), Guid("2c558ef6-5ef3-5678-abb4-dfbfe86d3541")]
    public interface ICanTpAddressCollection : Fo.IAutosarObjectCollection<Autosar.ICanTpAddress>
    {
        /// <summary>
        /// Return the first object having the specified ShortName and
        /// being one of the kind or a kind derived from the specified class.
        /// </summary>
        Autosar.ICanTpAddress this[string shortName] { get; set; }

        /// <summary>
        /// shortName is optional; with null the new address has no name yet and cannot be found
        /// through the indexer until one is set.
        /// </summary>
        Autosar.ICanTpAddress AddNew(string shortName = null);
    }
}
