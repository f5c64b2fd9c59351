using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Represents a collection of BinaryManifestRequireResource objects.</summary>
	public class BinaryManifestRequireResourceCollection :
		AutosarObjectCollection<IBinaryManifestRequireResource>, IBinaryManifestRequireResourceCollection
	{
		#region constructor

		///<summary>Constructor needed for framework library.</summary>
		public BinaryManifestRequireResourceCollection()
			: base()
		{
		}

		///<summary>Constructor that marks the owner of the collection to establish consistency information.</summary>
		///<param name="parent">The owner of the collection.</param>
		public BinaryManifestRequireResourceCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion constructor

		/// <summary>
		/// Indexer to retrieve the desired item depending on the parameter.
		/// An item is returned when the associated AUTOSAR short name matches the input.
		/// </summary>
		/// <param name="shortName">Short name of the desired item.</param>
		/// <returns>Found item in the collection or null if there is no match.</returns>
		public new IBinaryManifestRequireResource this[string shortName]
		{
			get
			{
				foreach (IBinaryManifestRequireResource item in this)
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			// Assigning null removes the item with that short name; a non-null value replaces it,
			// or is appended when no name matches.
			set
			{
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							// Each entry's parent is the collection itself, not the element owning
							// the collection.
							value.ParentElement = this;
							return;
						}
						RemoveAt(i);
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

		/// <summary>Adds a new object the the collection.</summary>
		/// <param name="item">The new item to add.</param>
		public new void Add(IBinaryManifestRequireResource item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>Adds a new created BinaryManifestRequireResource object the the collection.</summary>
		/// <param name="shortName">Optionally the new item should get the given short name.</param>
		/// <returns>The new created object.</returns>
		public IBinaryManifestRequireResource AddNew(string shortName = null)
		{
			IBinaryManifestRequireResource o = V4xxMain.Factory.CreateBinaryManifestRequireResource();
			// Added before the short name is set, so the item already has its parent when the name
			// changes.
			Add(o);
			if (shortName != null)
			{
				o.ShortName = shortName;
			}
			return o;
		}

		/// <summary>Inserts an item at the position in the collection given with the index.</summary>
		/// <param name="index">The position where the item is to be inserted.</param>
		/// <param name="item">The new item to add.</param>
		public new void Insert(int index, IBinaryManifestRequireResource item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>Performs a sorting of the elements of the collection if the collection implements a special sorting strategy.</summary>
		void ISortableCollection.Sort()
		{
			// The explicit interface member forwards to the collection's own Sort.
			Sort();
		}
	}
}
