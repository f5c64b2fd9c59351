using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of the CommunicationConnector object reference collection.
	/// </summary>
	public class CommunicationConnectorObjectRefCollection : AutosarObjectCollection<ICommunicationConnectorObjectRef>, ICommunicationConnectorObjectRefCollection
	{
		#region Constructors
		/// <summary>
		/// Creates an empty collection.
		/// </summary>
		public CommunicationConnectorObjectRefCollection()
		{
		}

		/// <summary>
		/// Instantiates a collection with its parent.
		/// </summary>
		/// <param name="parent">Points to the collections parent object.</param>
		public CommunicationConnectorObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Add, Insert
		/// <summary>
		/// Append an item to the collection.
		/// </summary>
		/// <param name="item">Item to be appended.</param>
		public void Add(ICommunicationConnectorObjectRef item)
		{
			base.Add(item);
			// The item must not be null; its parent becomes this collection.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new instance of type ICommunicationConnectorObjectRef and adds it to the collection.
		/// </summary>
		/// <returns>The new instance as type ICommunicationConnectorObjectRef.</returns>
		public ICommunicationConnectorObjectRef AddNew()
		{
			// Created without a parent argument; Add sets the parent afterwards.
			ICommunicationConnectorObjectRef newItem = new CommunicationConnectorObjectRef();
			this.Add(newItem);
			return newItem;
		}

		/// <summary>
		/// Insert an item at a given position.
		/// </summary>
		/// <param name="index">Index of insert position.</param>
		/// <param name="item">The object to be inserted.</param>
		public void Insert(int index, ICommunicationConnectorObjectRef item)
		{
			base.Insert(index, item);
			// Parent set after insertion, as in Add.
			item.ParentElement = this;
		}
		#endregion

		#region ISortableCollection Members

		void ISortableCollection.Sort()
		{
			// Explicit interface implementation that forwards to the collection's own sort.
			this.Sort();
		}
		#endregion
	}
}
