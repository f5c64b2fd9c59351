/*
 * An ordered list of feature restrictions that keeps each member's ParentElement pointing at the
 * collection. The string indexer, Add, AddNew and Insert all set the parent after storing an item.
 * The string indexer looks items up by short name, and its setter replaces, removes or appends
 * depending on whether a match exists and whether the value is null.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class FmFeatureRestrictionCollection : AutosarObjectCollection<IFmFeatureRestriction>, IFmFeatureRestrictionCollection
    {
        #region Constructors

        public FmFeatureRestrictionCollection()
        {
        }

        public FmFeatureRestrictionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        /// <summary>
        /// A linear scan with exact string equality; the first match wins, and null is returned
        /// when nothing matches.
        /// </summary>
        public IFmFeatureRestriction this[string shortName]
        {
            get 
            {
                for (IEnumerator<IFmFeatureRestriction> enumerator = GetEnumerator(); enumerator.MoveNext(); )
                {
                    IFmFeatureRestriction item = enumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // Replaces the first match in place, removes it when the value is null, or appends a
            // non-null value when nothing matches. Assigning null to a missing name does nothing.
            set
            {
                for (int index = 0; index < Count; ++index)
                {
                    if (this[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(index);
                        }
                        return;
                    }
                }

                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public new void Add(IFmFeatureRestriction item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IFmFeatureRestriction AddNew(string shortName = null)
        {
            // The factory creates the item without a parent, and Add then parents it here. The
            // short name is set only after adding, so a null shortName keeps whatever the factory
            // gave.
            IFmFeatureRestriction item = V4xxMain.Factory.CreateFmFeatureRestriction(null);
            Add(item);

            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

        public new void Insert(int index, IFmFeatureRestriction item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The explicit interface member forwards to the inherited Sort, which defines the order.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
