using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a collection of J1939TpNodes.
    /// </summary>
    public class J1939TpNodeCollection : AutosarObjectCollection<IJ1939TpNode>, IJ1939TpNodeCollection
	{
		#region Constructor Logic

		/// <summary>
		/// Constructs and initializes an instance.
		/// </summary>
		public J1939TpNodeCollection()
		{
		}

		/// <summary>
		/// Constructs and initializes an instance using the specified parent.
		/// </summary>
		/// <param name="parent">
		/// The parent of the collection, i. e. the AUTOSAR object this collection belongs to.
		/// </param>
		public J1939TpNodeCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region IReferrableCollection Members

		/// <summary>
		/// Indexer based on <see cref="IAutosarReferrableObject.ShortName"/> of
		/// <see cref="IAutosarReferrableObject"/> objects in the collection.
		/// </summary>
		/// <remarks>
		/// The indexer works properly only if the objects contained in the collection are
		/// of type <see cref="IAutosarReferrableObject"/> or a subtype of it.
		/// Only the immediate children of this collection are retrieved by the indexer,
		/// deeper hierarchies are not searched.
		/// </remarks>
		/// <param name="shortName">
		/// The <see cref="IAutosarReferrableObject.ShortName"/> of the object to be accessed.
		/// </param>
		/// <returns>
		/// The child object from type <see cref="IAutosarReferrableObject"/> found in the collection
		/// with the specified <see cref="IAutosarReferrableObject.ShortName"/> or <b>null</b>,
		/// if no matching object was found in the collection.
		/// </returns>
		public IJ1939TpNode this[string shortName]
		{
			get
			{
				foreach (IJ1939TpNode obj in (System.Collections.Generic.List<IJ1939TpNode>)this)
				{
					// Matches only direct children by exact, case-sensitive short name; the first
					// match wins.
					if (obj.ShortName == shortName)
					{
						return obj;
					}
				}
				return null;
			}
			set
			{
				// Setting a value replaces the first item with that short name, or removes it when
				// the value is null.
				for (int index = 0; index < Count; index++)
				{
					if (this[index].ShortName == shortName)
					{
						// The replacement keeps the item's index; the replacement's own short name
						// is not checked against the key.
						if (value != null)
						{
							// Replace the item in the Collection
							this[index] = value;

							// The following method call is necessary to support UpdateReferences method.
							value.ParentElement = this;
						}
						else
						{
							// Remove the item from the Collection
							this.RemoveAt(index);
						}

						// return to stop search
						return;
					}
				}
				// No match and a non-null value appends it; no match and null does nothing.
				if (value != null)
				{
					base.Add(value);

					// The following method call is necessary to support UpdateReferences method.
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region IList Members

		/// <summary>
		/// Adds an <see cref="IJ1939TpNode"/> to the <see cref="J1939TpNodeCollection"/>.
		/// </summary>
		/// <param name="item">
		/// The <see cref="IJ1939TpNode"/> to be added to the <see cref="J1939TpNodeCollection"/> as item.
		/// </param>
		public void Add(IJ1939TpNode item)
		{
			base.Add(item);

		// The following method call is necessary to support UpdateReferences method.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new instance of type <see cref="IJ1939TpNode" />. You can create the object with a short name.
		/// This method also adds it to the <see cref="J1939TpNodeCollection"/>.
		/// </summary>
		/// <param name = "shortName">
		/// The ShortName which should be assigned to the new object.
		/// </param>
		/// <returns>
		/// The new <see cref="IJ1939TpNode"/> added to the <see cref="J1939TpNodeCollection"/> as item.
		/// </returns>
		public IJ1939TpNode AddNew(string shortName = null)
		{
			// The short name is assigned after adding, so the item already has this collection as
			// parent when the name is set.
			IJ1939TpNode item = V4xxMain.Factory.CreateJ1939TpNode(null);
			this.Add(item);
			if (shortName != null)
			{
				// assign the short name, if the AddNew method is called with this parameter.
				item.ShortName = shortName;
			}
			return item;
		}

		/// <summary>
		/// Inserts an <see cref="IJ1939TpNode"/> into the <see cref="J1939TpNodeCollection"/>
		/// at the specified index.
		/// </summary>
		/// <param name="index">
		/// The index where the <see cref="IJ1939TpNode"/> should be inserted.
		/// </param>
		/// <param name="item">
		/// The <see cref="IJ1939TpNode"/> to be inserted into the <see cref="J1939TpNodeCollection"/> as item.
		/// </param>
		public void Insert(int index, IJ1939TpNode item)
		{
			base.Insert(index, item);

		// The following method call is necessary to support UpdateReferences method.
			item.ParentElement = this;
		}

		#endregion

		#region ISortableCollection Members

		/// <summary>
		/// All objects are sorted according to their ShortName.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Sorts by short name as described by the interface member.
			base.Sort();
		}
		#endregion
	}
}
