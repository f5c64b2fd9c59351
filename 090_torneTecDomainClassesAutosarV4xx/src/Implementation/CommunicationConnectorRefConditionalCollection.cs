using System;
using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of the CommunicationConnectorRefConditional domain object collection.
	/// </summary>
	public class CommunicationConnectorRefConditionalCollection : AutosarObjectCollection<ICommunicationConnectorRefConditional>, ICommunicationConnectorRefConditionalCollection
	{
		#region Constructors
		/// <summary>
		/// Creates an empty collection.
		/// </summary>
		public CommunicationConnectorRefConditionalCollection()
		{
		}

		/// <summary>
		/// Instantiates a collection with its parent.
		/// </summary>
		/// <param name="parent">Points to the collections parent object.</param>
		public CommunicationConnectorRefConditionalCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Indexers
		/// <summary>
		/// Gets the object of any type that has the given ShortName.
		/// </summary>
		/// <param name="shortName">ShortName of the object to return.</param>
		/// <returns>A reference to the object, or null if none was found.</returns>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject value;
				// Searches each conditional's variation point in order and returns the first hit;
				// there is no ShortName match on the conditionals themselves.
				IEnumerator<ICommunicationConnectorRefConditional> itemEnumerator = this.GetEnumerator();
				while (itemEnumerator.MoveNext())
				{
					value = itemEnumerator.Current[shortName];
					if (value != null)
					{
						return value;
					}
				}
				// Null for an empty collection or when no variation point holds the name.
				return null;
			}
		}
		#endregion

		#region Add, Insert
		/// <summary>
		/// Append an item to the collection.
		/// </summary>
		/// <param name="item">Item to be appended.</param>
		public void Add(ICommunicationConnectorRefConditional item)
		{
			base.Add(item);
			// The item must not be null; each conditional gets this collection as its parent.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new instance of type ICommunicationConnectorRefConditional and adds it to the collection.
		/// </summary>
		/// <returns>The new instance as type ICommunicationConnectorRefConditional.</returns>
		public ICommunicationConnectorRefConditional AddNew()
		{
			// Created through the factory so that the concrete type can be substituted; Add then
			// sets the parent.
			ICommunicationConnectorRefConditional newItem = V4xxMain.Factory.CreateCommunicationConnectorRefConditional();
			this.Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Insert an item at a given position.
		/// </summary>
		/// <param name="index">Index of insert position.</param>
		/// <param name="item">The object to be inserted.</param>
		public void Insert(int index, ICommunicationConnectorRefConditional item)
		{
			base.Insert(index, item);
			// Parent set after insertion, as in Add.
			item.ParentElement = this;
		}
		#endregion
	}
}
