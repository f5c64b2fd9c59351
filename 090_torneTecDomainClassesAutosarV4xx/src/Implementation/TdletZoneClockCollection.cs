using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A collection of IAutosarObject objects.
	/// </summary>
	public class TdletZoneClockCollection : AutosarObjectCollection<ITdletZoneClock>, ITdletZoneClockCollection
	{
		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public TdletZoneClockCollection() 
			: base ()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public TdletZoneClockCollection(IAutosarObjectBase parent)
			: base (parent)
		{
		}

		#endregion

		#region Indexer by ShortName

        /// <summary>
        /// Indexes the objects by short name.
        /// </summary>
        /// <param name="shortName">Short name of _the object.</param>
        /// <returns>The object with the given short name, if found; null, otherwise.</returns>
        public ITdletZoneClock this[string shortName]
        {
            get
            {
                // Linear search that returns the first element whose ShortName matches. A null
                // shortName matches elements with no short name.
                foreach (ITdletZoneClock element in this)
                {
                    if (element.ShortName == shortName)
                    {
                        return element;
                    }
                }
                return null;
            }
            // Setting replaces the first match, null removes it, and a name with no match appends
            // the value.
            set
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // Only the first matching element is replaced; later duplicates of the
                            // same name stay in place.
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
                    // Appending does not check that the value's ShortName equals the key given.
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

		#endregion

		#region Method Add

		/// <summary>
		/// Adds a new item to the collection.
		/// </summary>
		/// <param name="item">The object to be added.</param>
		public void Add(ITdletZoneClock item)
		{
			base.Add(item);
			// The parent is the collection itself, not the clock or other element that owns the
			// collection.
			item.ParentElement = this;
        }

		#endregion

		#region Method AddNew

		/// <summary>
		/// Creates a new element and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The short name; optional parameter.</param>
		/// <returns>The new element.</returns>
		public ITdletZoneClock AddNew(string shortName = null)
		{
			// The element is added and parented before its short name is set, so the parent is
			// already known when the name changes.
			ITdletZoneClock tdletClock = V4xxMain.Factory.CreateTdletZoneClock();
			this.Add(tdletClock);
			if (shortName != null)
			{
				tdletClock.ShortName = shortName;
			}
			return tdletClock;
		}

		#endregion

		#region Method Insert

		/// <summary>
		/// Inserts an item to the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert into the collection.</param>
		public void Insert(int index, ITdletZoneClock item)
		{
			base.Insert(index, item);
			// As in Add, the inserted item's parent becomes this collection.
			item.ParentElement = this;
		}

		#endregion

        #region Method ISortableCollection.Sort

        /// <summary>
        /// Sorts the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // The explicit interface member forwards to the inherited Sort so ISortableCollection
            // callers get the same ordering.
            Sort();
        }

        #endregion
	}
}
