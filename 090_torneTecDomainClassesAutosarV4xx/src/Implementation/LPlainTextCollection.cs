namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using global::torneTec.DomainClasses.Autosar.Foundation;
	using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using System.Collections.Generic;
	public class LPlainTextCollection : AutosarObjectCollection<ILPlainText>, 
		ILPlainTextCollection
	{
		public LPlainTextCollection()
		{
		}

		public LPlainTextCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>Adds the specified item to the collection.</summary>
		/// <param name="item">The item to add to the collection.</param>
		public void Add(ILPlainText item)
		{
			((List<ILPlainText>)this).Add(item);
			// Every insertion path sets ParentElement to this collection, so ownership follows
			// membership. A null item throws here after it has already been added to the list.
			item.ParentElement = this;
		}

		/// <summary>Adds a new item to the collection.</summary>
		/// <returns>A reference to the new item that was added to the collection.</returns>
		public ILPlainText AddNew()
		{
			ILPlainText result = V4xxMain.Factory.CreateLPlainText();
			// Going through Add ensures the factory-made item gets its parent set like any other
			// item.
			Add(result);
			return result;
		}

		/// <summary>Inserts an item to the collection at the specified index.</summary>
		/// <param name="index">Index of the item.</param>
		/// <param name="item">The item to insert into the collection.</param>
		public void Insert(int index, ILPlainText item)
		{
			((List<ILPlainText>)this).Insert(index, item);
			// The parent is set only after the insert succeeds, so an index out of range throws
			// before the item is claimed.
			item.ParentElement = this;
		}
	}
}
