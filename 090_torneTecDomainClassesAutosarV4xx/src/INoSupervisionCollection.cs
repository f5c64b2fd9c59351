using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection with element type INoSupervision.
    /// </summary>
    public interface INoSupervisionCollection : IAutosarObjectCollection<INoSupervision>
    {
        #region this[]
        /// <summary>
        /// Indexer access via shortName (if exists).
        /// </summary>
        /// <param name="shortName">shortName of an existing element in this collection.</param>
        /// <returns>The found element if any, otherwise null.</returns>
        INoSupervision this[string shortName] { get; set; }
        #endregion

        #region AddNew
        /// <summary>
        /// Adds a new element of type INoSupervision to the collection.
        /// </summary>
        /// <param name="shortName">shortName of the new element (optional).</param>
        /// <returns>The new element.</returns>
        INoSupervision AddNew(string shortName = null);
        #endregion
    }
}
