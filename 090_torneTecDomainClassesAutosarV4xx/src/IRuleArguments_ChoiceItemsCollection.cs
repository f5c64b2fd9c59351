/*
 * Declares a collection of mixed rule-argument choice items. On top of the base collection it adds
 * typed subcollection filtering and one creation method for each item kind.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRuleArguments_ChoiceItemsCollection : IAutosarObjectCollection<IRuleArguments_ChoiceItem>
    {
        /// <summary>
        /// Hides the base indexer with a read-only lookup by short name. The lookup is typed only
        /// as a referrable object.
        /// </summary>
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IRuleArguments_ChoiceItem;
        TT AddNew<TT>() where TT : class, IRuleArguments_ChoiceItem;
        INumericalValueObject AddNewNumericalValueObject();
        INumericalValueVariationPoint AddNewNumericalValueVariationPoint();
        IVerbatimString AddNewVerbatimString();
        INumericalOrText AddNewNumericalOrText();
        IVariationPoint AddNewVariationPoint();
    }
}
