/*
 * Keeps the ordered parts of a compare formula and sets each part's parent to this collection when
 * the part is added or inserted through this type. New parts are created by the V4xxMain factory,
 * either by generic type or through one method per kind, and are then appended. The short-name
 * indexer searches the parts in order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class StateManagementCompareFormula_PartsCollection : AutosarObjectCollection<IStateManagementCompareFormula_Part>, IStateManagementCompareFormula_PartsCollection
    {
        #region Constructors
        
        public StateManagementCompareFormula_PartsCollection() :
            base()
        {
        }
        
        public StateManagementCompareFormula_PartsCollection(IAutosarObjectBase parent) :
            base(parent)
        {
        }
        #endregion
        #region Indexers
        
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                 // Each part is asked for the name and the first non-null answer wins, so earlier
                 // parts take precedence, and null means no part matched.
                 foreach(var item in this)
                 {
                     var autosarReferrableObject = item[shortName];
                     if(autosarReferrableObject != null)
                     {
                         return autosarReferrableObject;
                     }
                 }
                 return null;
            }
        }
        #endregion
        #region Methods
        
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IStateManagementCompareFormula_Part
        {
            // Wraps this collection as a subcollection typed to TSub, which must be one of the
            // part kinds.
            return new AutosarObjectChoiceSubcollection<TSub, IStateManagementCompareFormula_Part>(this);
        }
        
        /// <summary>
        /// This Add hides the base Add rather than overriding it, so ParentElement is set only when
        /// the call is made through this type; a call through a base-class reference adds the item
        /// without setting it.
        /// </summary>
        public new void Add(IStateManagementCompareFormula_Part item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        public TT AddNew<TT>() where TT : class, IStateManagementCompareFormula_Part
        {
            // The factory creates the instance and Add attaches it, so the returned part is
            // already in the collection with its parent set; the per-kind methods below follow the
            // same two steps.
            var item = V4xxMain.Factory.CreateInstanceOf<TT>();
            Add(item);
            return item;
        }
        
        public IStateManagementCompareFormula AddNewStateManagementCompareFormula()
        {
            var item = V4xxMain.Factory.CreateStateManagementCompareFormula();
            Add(item);
            return item;
        }
        
        public IStateManagementErrorCompareRule AddNewStateManagementErrorCompareRule()
        {
            var item = V4xxMain.Factory.CreateStateManagementErrorCompareRule();
            Add(item);
            return item;
        }
        
        public IStateManagementTriggerCompareRule AddNewStateManagementTriggerCompareRule()
        {
            var item = V4xxMain.Factory.CreateStateManagementTriggerCompareRule();
            Add(item);
            return item;
        }
        
        public new void Insert(int index, IStateManagementCompareFormula_Part item)
        {
            // Follows the same rule as Add: the base Insert places the item at the index, and then
            // its parent is set to this collection.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
