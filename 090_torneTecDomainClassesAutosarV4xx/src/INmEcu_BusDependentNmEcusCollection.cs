using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection with element type INmEcu_BusDependentNmEcu.
    /// </summary>
    public interface INmEcu_BusDependentNmEcusCollection : IAutosarObjectCollection<INmEcu_BusDependentNmEcu>
    {
        #region GetSubcollection<>()
        /// <summary>
        /// Retrieves the subcollection of all items of the desired type TSub.
        /// </summary>
        /// <typeparam name="TSub">Type of desired subcollection items.</typeparam>
        /// <returns>The subcollection of all items of type TSub.</returns>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, INmEcu_BusDependentNmEcu;
        #endregion

        #region AddNew
        /// <summary>
        /// Adds a new element of type TT to the collection.
        /// </summary>
        /// <typeparam name="TT">Desired type of the new element.</typeparam>
        /// <returns>The new element.</returns>
        TT AddNew<TT>() where TT : class, INmEcu_BusDependentNmEcu;

        /// <summary>
        /// Typed shortcuts for AddNew with a fixed concrete bus ECU type. They take no shortName,
        /// and this collection offers no shortName indexer, so the returned instance is the
        /// caller's handle to the new entry. Enumeration or GetSubcollection is the only other way
        /// back to it.
        /// </summary>
        ICanNmEcu AddNewCanNmEcu();
        IFlexrayNmEcu AddNewFlexrayNmEcu();
        IJ1939NmEcu AddNewJ1939NmEcu();
        IUdpNmEcu AddNewUdpNmEcu();
        #endregion
    }
}
