using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a collection class that allows to manage a collection of StaticSocketConnectionObjectRef
    /// instances.
    /// </summary>
    public partial interface IStaticSocketConnectionObjectRefCollection : IAutosarObjectCollection<IStaticSocketConnectionObjectRef>
    {
        /// <summary>
        /// Convenience method for adding new items to the current collection of type IStaticSocketConnectionObjectRef.
        /// </summary>
        IStaticSocketConnectionObjectRef AddNew();
    }
}
