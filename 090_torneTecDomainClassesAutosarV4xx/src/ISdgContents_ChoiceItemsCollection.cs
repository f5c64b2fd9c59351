/*
 * The mixed item collection used by SdgContents. It offers typed filtering, a parameterless
 * generic AddNew, and separate AddNew methods for references, conditional references, Sd, Sdg and
 * Sdf.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgContents_ChoiceItemsCollection : IAutosarObjectCollection<ISdgContents_ChoiceItem>
    {
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISdgContents_ChoiceItem;
        TT AddNew<TT>() where TT : class, ISdgContents_ChoiceItem;
        IReferrableObjectRef AddNewReferrableObjectRef();
        IReferrableRefConditional AddNewReferrableRefConditional();
        ISd AddNewSd();
        ISdg AddNewSdg();
        ISdf AddNewSdf();
    }
}
