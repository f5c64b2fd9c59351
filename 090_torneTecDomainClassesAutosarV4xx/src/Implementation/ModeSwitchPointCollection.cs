using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection for the objects of type ModeSwitchPoint.
	/// </summary>
	public class ModeSwitchPointCollection : AutosarObjectCollection<IModeSwitchPoint>
		, IModeSwitchPointCollection
	{


		//======================


		/// <summary>
		/// Constructor.
		/// </summary>
		public ModeSwitchPointCollection()
		{

		}
		/// <summary>
		/// Overloaded constructor, for setting ParentElement.
		/// </summary>
		public ModeSwitchPointCollection(IAutosarObjectBase parent)
			: base(parent)
		{

		}


		//======================


		/// <summary>
		/// Gets/sets element with shortName.
		/// </summary>
		public IModeSwitchPoint this[string shortName]
		{
			// Linear scan that returns the first item whose ShortName equals the key. Null is
			// returned when nothing matches.
			get
			{
				IEnumerator<IModeSwitchPoint> enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					IModeSwitchPoint current = enumerator.Current;
					if (current.ShortName == shortName) return current;
				}
				return null;
			}
			set
			{
				// Only the first match is replaced or removed. A null value removes it, and a
				// non-null value with no match is appended.
				for (int i = 0; i < Count; i++)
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


		//======================


		/// <summary>
		/// Adds item to collection.
		/// </summary>
		public new void Add(IModeSwitchPoint item)
		{
			// The new Add hides the base method, so calls made through a base-typed reference do
			// not set ParentElement.
			base.Add(item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Creates a new element in parent/child relationship and optionally sets its ShortName.
		/// </summary>
		public IModeSwitchPoint AddNew(string shortName = null)
		{
			IModeSwitchPoint item = V4xxMain.Factory.CreateModeSwitchPoint();
			Add(item);
			// The ShortName is set after Add, so the item already has its parent when the name is
			// assigned.
			if (shortName != null) item.ShortName = shortName;
			return (IModeSwitchPoint)item;
		}


		/// <summary>
		/// Inserts item at position index.
		/// </summary>
		public new void Insert(int index, IModeSwitchPoint item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}


		void ISortableCollection.Sort()
		{
			Sort();
		}


		//======================


	}
}
