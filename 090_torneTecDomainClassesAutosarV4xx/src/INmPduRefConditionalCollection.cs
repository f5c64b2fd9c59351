using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection with element type INmPduRefConditional.
    /// </summary>
    public interface INmPduRefConditionalCollection : IAutosarObjectCollection<INmPduRefConditional>
    {
        #region this[]
        /// <summary>
        /// Indexer access via shortName (if exists).
        /// </summary>
        /// <param name="shortName">shortName of an existing element in this collection.</param>
        /// <returns>The found element if any, otherwise null.</returns>
        IAutosarReferrableObject this[string shortName] { get; }
        #endregion

        #region AddNew
        /// <summary>
        /// Adds a new element of type INmPduRefConditional to the collection.
        /// </summary>
        /// <returns>The new element.</returns>
        INmPduRefConditional AddNew();
        #endregion
    }
}
