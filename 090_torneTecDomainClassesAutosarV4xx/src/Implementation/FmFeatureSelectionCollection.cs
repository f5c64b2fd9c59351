/*
 * Keeps an ordered list of feature selections, sets each added or inserted item's ParentElement to
 * the collection, and lets callers look up, replace, remove or append entries by short name.
 */
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class FmFeatureSelectionCollection : AutosarObjectCollection<IFmFeatureSelection>, IFmFeatureSelectionCollection
    {
        #region Standard constructor

        public FmFeatureSelectionCollection()
            : base()
        {
        }

        #endregion

        #region Constructors with parent

        public FmFeatureSelectionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Get and Set methods

        /// <summary>
        /// Both accessors scan the list from the front and act only on the first item whose
        /// ShortName equals shortName.
        /// </summary>
        public IFmFeatureSelection this[string shortName]
        {
            get
            {
                foreach (IFmFeatureSelection item in (IEnumerable<IFmFeatureSelection>)this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // A match is replaced when value is non-null and removed when value is null. With no
            // match, a non-null value is appended and a null value changes nothing.
            set
            {
                for (int i = 0; i < this.Count; ++i)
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

        #endregion

        #region List methods

        public void Add(IFmFeatureSelection item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The item is created without a parent and adopted by Add, and its short name is assigned
        /// after it joins the list. When shortName is null, the item keeps whatever short name the
        /// factory gave it.
        /// </summary>
        public IFmFeatureSelection AddNew(string shortName = null)
        {
            IFmFeatureSelection item = V4xxMain.Factory.CreateFmFeatureSelection(null);
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }

        public void Insert(int index, IFmFeatureSelection item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        #region Sorting

        /// <summary>
        /// Routes the explicit ISortableCollection.Sort call to the inherited Sort method.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }

        #endregion
    }
}
