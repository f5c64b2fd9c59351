/*
 * Declares the collection contract for choice items, with one typed factory per concrete item kind
 * and a generic AddNew limited to classes implementing the item interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for collections that contain <see cref="ISdg_ChoiceItem"/> objects.</summary>
    public partial interface ISdg_ChoiceItemsCollection : IAutosarObjectCollection<ISdg_ChoiceItem>
    {
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISdg_ChoiceItem;
        TT AddNew<TT>() where TT : class, ISdg_ChoiceItem;
        IReferrableObjectRef AddNewReferrableObjectRef();
        IReferrableRefConditional AddNewReferrableRefConditional();
        ISd AddNewSd();
        ISdg AddNewSdg();
        ISdf AddNewSdf();

        /// <summary>
        /// Hides the base indexer: a short-name lookup is read-only and returns the general
        /// referrable type.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }
    }
}
