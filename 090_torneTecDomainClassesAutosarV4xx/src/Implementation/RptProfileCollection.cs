/*
 * An ordered list of RptProfile items that takes ownership of them: Add, Insert and the short-name
 * indexer setter make the collection each item's ParentElement. The short-name indexer reads the
 * first item whose ShortName matches, or null. Setting it replaces that first match, removes it
 * when given null, or appends the value when nothing matches. AddNew creates a profile through the
 * factory, adds it, then names it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    using torneTec.DomainClasses.Autosar.V4xx;

    #endregion // Using Directives
    
    public partial class RptProfileCollection : AutosarObjectCollection<IRptProfile>, IRptProfileCollection
    {
        #region Constructors

        public RptProfileCollection()
        {
        }

        public RptProfileCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion // Constructors

        #region IList<IRptProfile> Members

        /// <summary>
        /// Returns a reference to the stored item with the passed 'shortName' value.
        /// </summary>
        public IRptProfile this[string shortName]
        {
            // Linear scan in list order using string equality, which is ordinal and
            // case-sensitive; the first match wins, and null comes back when none matches.
            get
            {
                System.Collections.Generic.IEnumerator<IRptProfile> iter = this.GetEnumerator();
                while (iter.MoveNext())
                {
                    IRptProfile currentItem = iter.Current;
                    if (currentItem.ShortName == shortName)
                    {
                        return currentItem;
                    }
                }
                return null;
            }

            // Only the first match is affected: with items named A, B, B, setting ["B"] = p
            // replaces index 1; setting ["B"] = null removes index 1, leaving A, B; setting ["C"]
            // = p appends; and setting ["C"] = null changes nothing.
            set
            {
                for (int i=0; i<this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion // IList

        #region ICollection<IRptProfile> Members

        /// <summary>
        /// Add a 'item' of type 'IRptProfile' to a collection.
        /// </summary>
        public new void Add(IRptProfile item)
        {
            // The item is stored by the base list first and only then re-parented to this
            // collection.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new item of type 'IRptProfile', adds it to the collection and returns it.
        /// </summary>
        public IRptProfile AddNew(string shortName = null)
        {
            // The profile is added, and so re-parented, before its short name is assigned; without
            // a name argument it keeps whatever name the factory gave it.
            IRptProfile item = V4xxMain.Factory.CreateRptProfile();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }

        #endregion // ICollection

        #region IList Members

        /// <summary>
        /// Inserts the given 'item' at the given 'index'.
        /// </summary>
        public new void Insert(int index, IRptProfile item)
        {
            // Inserts at the given position like the base list, then claims ownership in the same
            // way Add does.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion // IList

        #region ISortableCollection Members

        /// <summary>
        /// Sorts the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Explicit interface member: a call made through ISortableCollection is forwarded to
            // the Sort method this class exposes.
            this.Sort();
        }

        #endregion // ISortableCollection
    }
}
