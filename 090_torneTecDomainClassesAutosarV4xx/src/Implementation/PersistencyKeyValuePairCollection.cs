using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Element stores the data and the defined datatype.
   /// </summary>
	public class PersistencyKeyValuePairCollection : AutosarObjectCollection<IPersistencyKeyValuePair>, IPersistencyKeyValuePairCollection
	{
		public PersistencyKeyValuePairCollection() : base()
		{
		}

		// constructor to call the base constructor with the parent argument
		public PersistencyKeyValuePairCollection(IAutosarObjectBase parent) : base(parent)
        {
		}

		/// <summary>
		/// Lookup by short name; the getter returns the first entry whose short name matches, or
		/// null when none does or the list is empty.
		/// </summary>
		public IPersistencyKeyValuePair this[string shortName]
		{
			get
			{
                foreach (IPersistencyKeyValuePair item in this)
				{
					if (item.ShortName == shortName)
						return item;
				}
				return null;
			}
			// Setting replaces the first entry with that short name, removes it when the value is
			// null, and appends the value when no entry matches; a null value with no match
			// changes nothing.
			set
			{
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							// The replacing entry is linked back to this list as its owner, as Add
							// does.
							value.ParentElement = this;
						}
						else
							this.RemoveAt(i);
						// Stops after the first match, so later entries with the same short name
						// stay untouched.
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

		/// <summary>
		/// standard Add method
		/// </summary>
		/// <param name="item"></param>
		public void Add(IPersistencyKeyValuePair item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds new item to this collection
		/// </summary>
		/// <param name="shortName">short name of the new object which is added to list of PersistencyKeyValuePair (optional)</param>
		/// <returns>the created object</returns>
        public IPersistencyKeyValuePair AddNew(string shortName = null)
		{
            IPersistencyKeyValuePair tmp = V4xxMain.Factory.CreatePersistencyKeyValuePair(null);
			// The entry is added before its short name is set, so it is already owned by this list
			// when the name is assigned.
			this.Add(tmp);            
			if (shortName != null)
				tmp.ShortName = shortName;
			return tmp;
		}

        /// <summary>
        /// Inserts an item into this collection at the given index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into collection.</param>
        public void Insert(int index, IPersistencyKeyValuePair item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #region ISortable
        /// <summary>
        /// Sorts the lists using it's natural order
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
        #endregion

    }

}
