/*
 * Holds an ordered list of coupling port connections and makes each added or inserted item a child
 * of the collection. AddNew creates connections through the factory, and the short-name indexer
 * searches every connection in list order.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class CouplingPortConnectionCollection : AutosarObjectCollection<ICouplingPortConnection>, ICouplingPortConnectionCollection
    {
        #region Constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        public CouplingPortConnectionCollection()
            : base()
        {
        }

        /// <summary>
        /// Construct from parent.
        /// </summary>
        /// <param name="parent"></param>
        public CouplingPortConnectionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region ICouplingPortConnectionCollection Members
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Each connection resolves the name through its own indexer; the first non-null
                // result in list order wins, and null means no connection matched.
                foreach (IAutosarObject item in this as List<ICouplingPortConnection>)
                {
                    result = item[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }
        public void Add(ICouplingPortConnection item)
        {
            base.Add(item);
            // The parent link is set after the base add, so the stored item points back to this
            // collection.
            item.ParentElement = this;
        }
        /// <summary>
        /// <inheritdoc/>.
        /// </summary>
        public ICouplingPortConnection AddNew()
        {
            // Creation goes through the factory, and the new item is added and parented before it
            // is returned.
            ICouplingPortConnection newICouplingPortConnection = V4xxMain.Factory.CreateCouplingPortConnection();
            Add(newICouplingPortConnection);
            return newICouplingPortConnection;
        }
        /// <summary>
        /// Inserts the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, ICouplingPortConnection item)
        {
            base.Insert(index, item);
            // Same parenting rule as Add, at the chosen position.
            item.ParentElement = this;
        }
        #endregion // ICouplingPortConnectionCollection Members
    }
} //end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
