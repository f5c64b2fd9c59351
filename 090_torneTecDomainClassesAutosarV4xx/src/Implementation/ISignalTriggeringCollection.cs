/*
 * Keeps a parent's ISignalTriggering children in a list with lookup by short name. Every item
 * placed through Add, Insert, AddNew or the name indexer gets this collection as its
 * ParentElement.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class ISignalTriggeringCollection : AutosarObjectCollection<IISignalTriggering>, IISignalTriggeringCollection
	{
		public ISignalTriggeringCollection()
			: base()
		{
		}

		public ISignalTriggeringCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// The getter scans in order and returns the first item whose ShortName matches, or null.
		/// The setter replaces only that first match.
		/// </summary>
		public new IISignalTriggering this[string shortName]
		{
			get
			{
				var objects = this.GetEnumerator();
				while (objects.MoveNext())
				{
					var t = objects.Current;
					if (t.ShortName == shortName)
					{
						return t;
					}
				}

				return null;
			}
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
							// A null value removes the matching item; a null value with no match
							// changes nothing.
							this.RemoveAt(i);
						}

						return;
					}
				}

				// No item has this name, so a non-null value is appended at the end.
				if (value != null)
				{
					this.Add(value);
					value.ParentElement = this;
				}
			}
		}

		public new void Add(IISignalTriggering item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public IISignalTriggering AddNew(string shortName = null)
		{
			// The item is created with no parent, and Add then sets its parent to this collection.
			// The short name is assigned after the item is added.
			var t = V4xxMain.Factory.CreateISignalTriggering(null);
			this.Add(t);
			if (shortName != null)
			{
				t.ShortName = shortName;
			}

			return t;
		}

		public new void Insert(int index, IISignalTriggering item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}
