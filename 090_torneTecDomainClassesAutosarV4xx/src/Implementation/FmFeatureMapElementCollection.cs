/*
 * A list of feature-map elements that makes itself the parent of each element it receives through
 * Add, Insert, AddNew or the name setter. Elements can be fetched or replaced by short name, where
 * the first match wins, and are searched by linear scan.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class FmFeatureMapElementCollection : AutosarObjectCollection<IFmFeatureMapElement>, IFmFeatureMapElementCollection
    {
        #region Constructors

        public FmFeatureMapElementCollection()
        {

        }

        public FmFeatureMapElementCollection(IAutosarObjectBase parent): base(parent)
        {

        }
        #endregion

        #region Methods

        /// <summary>
        /// The getter returns the first element whose short name is equal to the given one, or null
        /// if none matches.
        /// </summary>
        public IFmFeatureMapElement this[string shortName]
        {
            get
            {
                foreach(IFmFeatureMapElement item in this)
                {
                    if(item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // The setter replaces the first match in place, removes it when value is null, or
            // appends value when nothing matches. A null value with no match changes nothing.
            set
            {
                for(int i = 0; i < Count; i++)
                {
                    if(this[i].ShortName == shortName)
                    {
                        if(value != null)
                        {
                            this[i] = value;
                            // The replacement is re-parented to this collection; the element it
                            // replaced is only taken out of the list.
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if(value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Every element added this way gets this collection as its parent.
        /// </summary>
        public void Add(IFmFeatureMapElement item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IFmFeatureMapElement AddNew(string shortName = null)
        {
            // The new element is created by the factory and added before its short name is set, so
            // it already has a parent when the name is assigned.
            var newItem = V4xxMain.Factory.CreateFmFeatureMapElement();
            Add(newItem);
            if(shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        public new void Insert(int index, IFmFeatureMapElement item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface implementation that simply delegates sorting to the base collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion
    }
}
