using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection with element type INmEcu.
    /// </summary>
    public interface INmEcuCollection : IAutosarObjectCollection<INmEcu>
    {
        #region this[]
        /// <summary>
        /// Indexer access via shortName (if exists).
        /// </summary>
        /// <param name="shortName">shortName of an existing element in this collection.</param>
        /// <returns>The found element if any, otherwise null.</returns>
        INmEcu this[string shortName] { get; set; }
        #endregion

        #region AddNew
        /// <summary>
        /// Adds a new element of type INmEcu to the collection.
        /// </summary>
        /// <param name="shortName">shortName of the new element (optional).</param>
        /// <returns>The new element.</returns>
        INmEcu AddNew(string shortName = null);
        #endregion
    }
}
