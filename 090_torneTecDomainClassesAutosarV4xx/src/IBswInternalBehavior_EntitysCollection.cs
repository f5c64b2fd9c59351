/*
 * Polymorphic collection of behavior entities addressed by short name. Entries are created either
 * through the generic AddNew<TT> or through one convenience method per entity kind.
 * GetSubcollection<TSub> gives a view typed to a single entity subtype.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalBehavior_EntitysCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswInternalBehavior_Entity>
    {
        
        new IBswInternalBehavior_Entity this[string shortName]
        {
            get;
            set;
        }
        /// <summary>
        /// TSub is constrained to classes implementing the entity interface, so only entity
        /// subtypes can be requested.
        /// </summary>
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IBswInternalBehavior_Entity;

        new TT AddNew<TT>(string shortName = null) where TT : class, IBswInternalBehavior_Entity;

        new IBswCalledEntity AddNewBswCalledEntity(string shortName = null);

        new IBswInterruptEntity AddNewBswInterruptEntity(string shortName = null);

        new IBswSchedulableEntity AddNewBswSchedulableEntity(string shortName = null);
    }
}
