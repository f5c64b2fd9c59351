using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Represents a collection of IUcmStep.
	/// </summary>
	public class UcmStepCollection : AutosarObjectCollection<IUcmStep>, IUcmStepCollection
	{

		/// <summary>
		/// Default constructor.
		/// </summary>
		public UcmStepCollection()
		{
		}

		/// <summary>
		/// Constructor with parent.
		/// </summary>
		public UcmStepCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Gets an element from the collection with the specified short name.
		/// If no element was found then null.
		/// </summary>
		public IUcmStep this[string shortName]
		{
			get
			{
				foreach (IUcmStep obj in this)
				{
					if (obj.ShortName == shortName)
					{
						return obj;
					}
				}
				return null;
			}
			set
			{
				// Replaces the first element with a matching short name, or removes it when the
				// value is null; only one element is changed even if names repeat.
				for (int iIndex=0; iIndex<Count; iIndex++)
				{
					if (this[iIndex].ShortName == shortName)
					{
						if (value != null)
						{
							this[iIndex] = value;
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(iIndex);
						}
						return;
					}
				}
				// When no name matches, a non-null value is appended, so the setter also adds; a
				// null value with no match does nothing.
				if (value != null)
				{
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Adds the specified object to the collection.
		/// </summary>
		/// <param name="item">The object to be added to the collection.</param>
		public new void Add(IUcmStep item)
		{
			base.Add(item);
			// The parent is set after the base add, so the item is already in the collection when
			// its ParentElement changes.
			item.ParentElement = this;
		}

		
		/// <summary>
		/// Adds a new instance to the collection.
		/// </summary>
		/// <param name="shortName">The short name of the element to be added.</param>
		/// <returns>The new instance.</returns>
		public IUcmStep AddNew(string shortName = null)
		{
			// The step is created without a parent and added first; the short name is set
			// afterwards, so null leaves the factory's default name in place.
			IUcmStep result = V4xxMain.Factory.CreateUcmStep(null);
			Add(result);
			if (shortName != null)
			{
				result.ShortName = shortName;
			}
			return result;
		}

		/// <summary>
		/// Inserts an item to this collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of element after that the new item shall be inserted.</param>
		/// <param name="item">The object to insert into the collection.</param>
		public new void Insert(int index, IUcmStep item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		void ISortableCollection.Sort()
		{
			// The explicit interface member forwards to the collection's own Sort, so
			// sortable-collection callers use the same ordering.
			this.Sort();
		}
	}
}
