using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A list of queries that is also addressable by short name.
	/// </summary>
	public class EcucQueryCollection : AutosarObjectCollection<IEcucQuery>, IEcucQueryCollection
	{

		#region Constructors

		public EcucQueryCollection() : base()
		{
		}

		public EcucQueryCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion Constructors



		#region IReferrableCollection members

		/// <summary>
		/// Gets one item of the collection specified by its short name.
		/// </summary>
		/// <value>
		/// The item having the specified short name or <c>null</c> if no such object exists in this collection.
		/// </value>
		/// <remarks>If you use this indexer to set a value with a short name that already
		/// exists in this collection that value will be overwritten.
		/// In addition, if no object with such a short name is found the value will
		/// be appended to the collection.</remarks>
		public IEcucQuery this[string shortName]
		{
			get
			{
				IEnumerator<IEcucQuery> enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					IEcucQuery current = enumerator.Current;
					// Linear scan that returns the first match, so with duplicate short names
					// later entries are unreachable through this indexer.
					if (current.ShortName == shortName)
						return current;
				}
				// not found
				return null;
			}
			set
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						// Assigning null removes the first entry with that name; assigning null to
						// a missing name does nothing.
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
				// not found: append new item to end of collection
				if (value != null)
				{
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region IEcucQueryCollection members

		public void Add(IEcucQuery item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new object to the collection.
		/// </summary>
		/// <param name="shortName">The short name to set for the new element.
		/// Specify <c>null</c> for <see cref="Constants.UnnamedShortName"/>.</param>
		/// <returns>The newly created object.</returns>
		/// <remarks>This is an alternative to using the Add method</remarks>
		public IEcucQuery AddNew(string shortName = null)
		{
			IEcucQuery newItem = V4xxMain.Factory.CreateEcucQuery();
			Add(newItem);
			// The name is set after Add, so the item is already parented when its name changes.
			if (shortName != null)
				newItem.ShortName = shortName;
			return newItem;
		}

		public void Insert(int index, IEcucQuery item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion IEcucQueryCollection members

		#region ISortableCollection members

		void ISortableCollection.Sort()
		{
			base.Sort();
		}

		#endregion

	} // class EcucQueryCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
