/*
 * Keeps an ordered list of revisions and makes each added or inserted revision point back to the
 * list as its parent. New entries come from the version factory, and short-name lookup searches
 * each revision in order.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DocRevisionCollection : AutosarObjectCollection<IDocRevision>, IDocRevisionCollection
    {
        #region constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public DocRevisionCollection()
            : base()
        {
        }
        /// <summary>
        /// Constructor that takes parentElement.
        /// </summary>
        public DocRevisionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region ICollectionImplementation Members

        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                foreach (IAutosarObject item in this)
                {
                    // Delegates to each revision's own indexer and returns the first non-null hit,
                    // so a name found in an earlier revision wins. The result is null if nothing
                    // matches or the list is empty.
                    result = item[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        #endregion

        #region IAutosarObjectCollection Members

        public new void Add(IDocRevision item)
        {
            base.Add(item);
            // The parent is set after the base add, so the item points to this collection rather
            // than to the owner of the collection.
            item.ParentElement = this;
        }

        #endregion

        #region ICollection<IDocRevision> Members

        /// <summary>
        /// Create a new IDocRevision instance.
        /// </summary>
        /// <returns></returns>      
        public new IDocRevision AddNew()
        {
            // The instance comes from the factory and is attached through Add, so it also gets
            // this collection as its parent.
            IDocRevision result = V4xxMain.Factory.CreateDocRevision();
            Add(result);
            return result;
        }

        #endregion

        #region IList<IDocRevision> Members

        /// <summary>
        /// Insert a new IDocRevision instance.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>         
        public new void Insert(int index, IDocRevision item)
        {
            base.Insert(index, item);
            // As in Add, the parent link is set after the base insert.
            item.ParentElement = this;
        }

        #endregion
    }
}
