/*
 * Declares a collection of PSK identity to key slot mappings keyed by short name, with a typed
 * indexer and an AddNew whose short name is optional.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// PskIdentityToKeySlotMappingCollection
    /// </summary> 
    public interface IPskIdentityToKeySlotMappingCollection : IAutosarObjectCollection<IPskIdentityToKeySlotMapping>
    {
        #region Indexers

        /// <summary>
        /// Indexer
        /// </summary>
        new IPskIdentityToKeySlotMapping this[string shortName]
        {
            // The new indexer hides the base one, so a lookup by short name returns
            // IPskIdentityToKeySlotMapping directly.
            get;
            set;
        }

        #endregion

        #region Methods

        // new !

        /// <summary>
        /// AddNew
        /// </summary> 
        IPskIdentityToKeySlotMapping AddNew(string shortName = null);

        #endregion
    }
}
