using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a collection class that allows to manage a collection of SubElementMapping_FirstElement
    /// instances with fast access by the ShortName.
    /// </summary>
    public partial interface ISubElementMapping_FirstElementsCollection : IAutosarObjectCollection<ISubElementMapping_FirstElement>
    {
        /// <summary>
        /// Accessing items by the ShortName in the current collection. Items and keys in the list
        /// are kept in sync.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Generic methods for accessing subcollections. Useful for polymorphic concrete subclasses.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, ISubElementMapping_FirstElement;

        /// <summary>
        /// Convenience method for adding new items to the current collection of type ISubElementMapping_FirstElement.
        /// </summary>
        TT AddNew<TT>() where TT : class, ISubElementMapping_FirstElement;

        /// <summary>
        /// Convenience method for adding new items to the current collection of type ISubElementMapping_FirstElement.
        /// </summary>
        IApplicationCompositeDataTypeSubElementRef AddNewApplicationCompositeDataTypeSubElementRef();

        /// <summary>
        /// Convenience method for adding new items to the current collection of type ISubElementMapping_FirstElement.
        /// </summary>
        IImplementationDataTypeSubElementRef AddNewImplementationDataTypeSubElementRef();
    }
}
