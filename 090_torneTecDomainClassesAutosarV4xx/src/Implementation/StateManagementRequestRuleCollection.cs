using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Rule list of a request error. Add and Insert give every item this collection as its parent.
    /// </summary>
    public class StateManagementRequestRuleCollection : AutosarObjectCollection<IStateManagementRequestRule>, IStateManagementRequestRuleCollection
    {
        public StateManagementRequestRuleCollection()
        {
        }

        public StateManagementRequestRuleCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #region Public Property Accessor

        /// <summary>
        /// Returns the first nested element for which the short name matches the requested one.
        /// </summary>
        /// <param name="shortName">The requested short name.</param>
        public IAutosarReferrableObject this[string shortName]
        {
            // A linear scan in list order; the first rule whose formula matches the name wins.
            // Returns null for an empty list or no match.
            get
            {
                IAutosarReferrableObject foundObj;
                IEnumerator<IStateManagementRequestRule> enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    foundObj = enumerator.Current[shortName];
                    if (foundObj != null)
                    {
                        return (foundObj);
                    }
                }
                return null;
            }
        }
        #endregion Properties
        #region Public Methods

        /// <summary>
        /// Appends the specified item.
        /// </summary>
        /// <param name="item">The item to add.</param>
        new public void Add(IStateManagementRequestRule item)
        {
            // The parent is set after insertion, so a null item would throw here only after the
            // base collection had already accepted it.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element of type StateManagementRequestRule.
        /// </summary>
        /// <returns>The newly created element.</returns>
        public IStateManagementRequestRule AddNew()
        {
            // The factory supplies the concrete rule type, which the XML writer's cast depends on.
            IStateManagementRequestRule item = V4xxMain.Factory.CreateStateManagementRequestRule();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts the specified item at a the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        new public void Insert(int index, IStateManagementRequestRule item)
        {
            // The index follows the base collection's Insert rules; the item is re-parented only
            // after the insertion succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion Methods
    }
}
