using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection with element type INmPduObjectRef.
    /// </summary>
    public interface INmPduObjectRefCollection : IAutosarObjectCollection<INmPduObjectRef>
    {
        #region AddNew
        /// <summary>
        /// Adds a new element of type INmPduObjectRef to the collection.
        /// </summary>
        /// <returns>The new element.</returns>
        INmPduObjectRef AddNew();
        #endregion
    }
}
