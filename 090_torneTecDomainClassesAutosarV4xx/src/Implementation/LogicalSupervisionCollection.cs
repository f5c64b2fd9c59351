using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Implements the IAutosarObjectCollection for ILogicalSupervision objects.</summary>
	public class LogicalSupervisionCollection : AutosarObjectCollection <ILogicalSupervision>, ILogicalSupervisionCollection
	{
		#region Constructors
		/// <summary>Constructor.</summary>
		public LogicalSupervisionCollection() 
		{
		}
		/// <summary>Constructor.</summary>
		public LogicalSupervisionCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion

	#region IReferrableCollection members
		/// <summary>Gets a child element of type T with a given shortName.</summary>
		/// <param name="shortName">Short name of the searched child element.</param>
		/// <value>The searched child element. Or null if no element exists with the give shortName.</value>
		public ILogicalSupervision this[string shortName] 
		{
			get
			{
				// Linear scan returning the first match; with duplicate short names the later ones
				// are never returned.
				foreach (ILogicalSupervision referrableObject in this)
				{
					if (referrableObject.ShortName == shortName)
					{
						return referrableObject;
					}
				}
				return null;
			}
			set
			{
				// Replaces the first item with a matching short name in place, or removes it when
				// value is null; with no match a non-null value is appended and a null value does
				// nothing.
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							// Ownership moves to this collection; the replaced item's parent is
							// left as it was.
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
					Add((ILogicalSupervision) value);
					value.ParentElement = this;
				}
			}
		}
		/// <summary>Adds the specified item.</summary>
		/// <param name="item">Item to add.</param>
		public void Add(ILogicalSupervision item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		/// <summary>Adds a new item of type T.</summary>
		/// <returns>The new item.</returns>
		public ILogicalSupervision AddNew(string shortName = null)
		{
			ILogicalSupervision newItem = V4xxMain.Factory.CreateLogicalSupervision();
			Add(newItem);
			// The name is set after Add, so the item already has this collection as parent when
			// the name is assigned.
			if (shortName != null)
				newItem.ShortName = shortName;
			return newItem;
		}
	#endregion
	#region IOrderedCollection members
		/// <summary>Inserts the specified item.</summary>
		/// <param name="index">Index.</param>
		/// <param name="item">Item to insert.</param> 
		public void Insert(int index, ILogicalSupervision item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	#endregion
	#region ISortableCollection members
		/// <summary>Sorts the collection.</summary> 
		void ISortableCollection.Sort()
		{
			Sort();
		}
	#endregion

	}
}
