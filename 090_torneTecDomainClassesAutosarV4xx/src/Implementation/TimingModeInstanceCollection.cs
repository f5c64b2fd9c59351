using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Keeps every added or inserted element's ParentElement pointing at this collection.
	/// </summary>
	public class TimingModeInstanceCollection : AutosarObjectCollection<ITimingModeInstance>, ITimingModeInstanceCollection
	{
		public TimingModeInstanceCollection()
		{
		}

        public TimingModeInstanceCollection(IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// Lookup returns the first element with a matching short name, or null; the setter
		/// replaces the first match, removes it when given null, and appends when nothing matches.
		/// </summary>
		public ITimingModeInstance this[string shortName]
		{
			get
			{
				IEnumerator<ITimingModeInstance> enumerator = this.GetEnumerator();
				while (enumerator.MoveNext()) {
					ITimingModeInstance element = enumerator.Current;
					if (element.ShortName == shortName) {
						return element;
					}
				}
				return null;
			}
			set
			{
				for (int i = 0; i < Count; i++) {
					if (this[i].ShortName == shortName) {
						if (value != null) {
							this[i] = value;
							value.ParentElement = this;
						} else {
							RemoveAt(i);
						}
						return;
					}
				}
				if (value != null) {
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Adds an element to this collection.
		/// </summary>
		public new void Add(ITimingModeInstance item)
		{
            ((List<ITimingModeInstance>)this).Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new object to the collection.
		/// </summary>
		/// <param name="shortName">The short name for the new object. If this parameter is missing the short name will not be initialized.</param>
		/// <returns>The new object that has been created.</returns>
		public ITimingModeInstance AddNew(string shortName = null)
		{
			// The short name is set after Add, so the item already has its parent when the name is
			// assigned.
			ITimingModeInstance newItem = V4xxMain.Factory.CreateTimingModeInstance(null);
			Add(newItem);
			if (shortName != null) {
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		/// <summary>
		/// Inserts an element into this collection at a specific position.
		/// </summary>
		public new void Insert(int index, ITimingModeInstance item)
		{
            ((List<ITimingModeInstance>)this).Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Sort the elements of the collection by their short name.
		/// </summary>
		void ISortableCollection.Sort()
		{
            ((List<ITimingModeInstance>)this).Sort();
		}
	}
}
