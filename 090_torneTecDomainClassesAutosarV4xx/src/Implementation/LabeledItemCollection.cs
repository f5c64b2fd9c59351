using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <p>
	/// This is the item class of the <see cref="LabeledItemCollection"/> collection.
	/// </p>
	/// <p>
	/// Meta-Class: <i>LabeledItem</i> <br/>
	/// Namespace: <i>AUTOSAR.V4xx.Documentation.ProtocolConstructs</i>
	/// </p>
	/// <p>
	/// Technical Note: <i>see <see cref="ILabeledItem"/></i>
	/// </p>
	/// </summary>
	[Serializable]
	public class LabeledItemCollection : AutosarObjectCollection<ILabeledItem>, ILabeledItemCollection
	{
		/// <summary>
		/// Initializes a new <see cref="LabeledItemCollection"/> instance.
		/// </summary>
		public LabeledItemCollection() 
		{
		}

		/// <summary>
		/// Initializes a new <see cref="LabeledItemCollection"/> instance.
		/// </summary>
		/// <param name="parent">The parent object of the collection.</param>
		public LabeledItemCollection(IAutosarObjectBase parent): base(parent) 
		{
		}

		/// <summary>
		/// Gets an item with a specified <see cref="IAutosarReferrableObject.ShortName"/>.
		/// </summary>
		/// <param name="shortName">The <see cref="IAutosarReferrableObject.ShortName"/> of the requested item.</param>
		/// <returns>The item with the specified <see cref="IAutosarReferrableObject.ShortName"/> or <c>null</c> if no such item exists.</returns>
		public new IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The search is depth-first through each item's own indexer, and the first
				// non-null result is returned.
				foreach (IAutosarObject item in this)
				{
					IAutosarReferrableObject res = item[shortName];
					if (res != null)
						return res;
				}

				return null;
			}
		}

		#region Operations

		/// <summary>
		/// Overloaded method. Add a <see cref="ILabeledItem"/> to this collection and sets the parent object to this collection's parent object.
		/// </summary>
		/// <param name="item">The item to be added to the collection.</param>
		public new void Add(ILabeledItem item) 
		{
			// The base call runs before the parent is set, so a rejected item keeps its old
			// parent. This method hides the base Add, so calls made through the base type skip the
			// parent assignment.
			base.Add(item); 
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new object of type <see cref="ILabeledItem"/> instance and adds it to this collection.
		/// </summary>
		/// <returns>A new created <see cref="ILabeledItem"/> instance.</returns>
		public ILabeledItem AddNew() 
		{
			// ReadElementsFromXml uses this method for every LABELED-ITEM element it meets, so
			// each item read from XML is parented here.
			ILabeledItem item = V4xxMain.Factory.CreateLabeledItem();
			Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an item to the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		public new void Insert(int index, ILabeledItem item) 
		{
			// The parent is assigned only after the base insert succeeds.
			base.Insert(index, item); 
			item.ParentElement = this;
		}

		#endregion
	}
}
