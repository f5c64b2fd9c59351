using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection with element type INmNodeObjectRef.
    /// </summary>
    public interface INmNodeObjectRefCollection : IAutosarObjectCollection<INmNodeObjectRef>
    {
        #region AddNew
        /// <summary>
        /// Adds a new element of type INmNodeObjectRef to the collection.
        /// </summary>
        /// <returns>The new element.</returns>
        INmNodeObjectRef AddNew();
        #endregion
    }
}
