/*
 * Holds TcpOptionFilterList items and sets each item's ParentElement to this collection when the
 * item is added, inserted or assigned through the short-name indexer. Items can be found, replaced
 * or removed by short name, created through the V4xx factory and added in one step, or sorted
 * through the ISortableCollection interface.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class TcpOptionFilterListCollection : AutosarObjectCollection<ITcpOptionFilterList>, ITcpOptionFilterListCollection, IAutosarObjectCollection<ITcpOptionFilterList>, IList<ITcpOptionFilterList>, ICollection<ITcpOptionFilterList>, IEnumerable<ITcpOptionFilterList>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
	{
        public TcpOptionFilterListCollection() : base()
        {

        }

        public TcpOptionFilterListCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// A linear search that returns the first item whose ShortName equals the argument, or null
        /// when none does.
        /// </summary>
        public ITcpOptionFilterList this[string shortName]
        {
            get
            {
                foreach(ITcpOptionFilterList item in this)
                {
                    if(item.ShortName == shortName)
                    {
                        return item;
                    }     
                }

                return null; 
            }
            // Replaces the first item with a matching name, or removes it when value is null. When
            // no item matches, a non-null value is appended and a null value changes nothing.
            set
            {
                for (var i = 0; i < this.Count; i++)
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
                            RemoveAt(i);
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
		
		/// <summary>
		/// The cast calls the List&lt;T&gt; Add rather than this method, so there is no recursion,
		/// and the item is then linked to this collection as its parent.
		/// </summary>
		public void Add(ITcpOptionFilterList item)
		{
			((List<ITcpOptionFilterList>)this).Add(item);
			item.ParentElement=this;
		}

		/// <summary>
		/// The factory item is added, and so parented, before its name is set. A null shortName
		/// leaves the name the factory gave it.
		/// </summary>
		public ITcpOptionFilterList AddNew(string shortName = null)
		{
			var newItem = V4xxMain.Factory.CreateTcpOptionFilterList();
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}

			return newItem;
		}

        public void Insert(int index, ITcpOptionFilterList item)
		{
			((List<ITcpOptionFilterList>)this).Insert(index, item);
			item.ParentElement=this;
		}

		/// <summary>
		/// Explicit interface implementation that forwards to the collection's own Sort, so the
		/// order follows the items' comparison.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}
	}
}
