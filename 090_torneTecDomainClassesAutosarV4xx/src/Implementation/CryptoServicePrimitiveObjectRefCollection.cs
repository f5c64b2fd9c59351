using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The generated implementation class for all CryptoServicePrimitiveObjectRef objects.
	/// </summary>
	public class CryptoServicePrimitiveObjectRefCollection : AutosarObjectCollection<ICryptoServicePrimitiveObjectRef>, ICryptoServicePrimitiveObjectRefCollection
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CryptoServicePrimitiveObjectRefCollection"/> class.
		/// </summary>
		public CryptoServicePrimitiveObjectRefCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CryptoServicePrimitiveObjectRefCollection"/> class.
		/// </summary>
		/// <param name="parent">The parent object of this instance.</param>
		public CryptoServicePrimitiveObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Adds an object to the collection and sets properly the <c>ParentElement</c> property.
		/// </summary>
		/// <param name="item">The object to be added.</param>
		public void Add(ICryptoServicePrimitiveObjectRef item)
		{
			// The parent is set only after base.Add returns, so if base.Add throws, the item's
			// ParentElement is not changed.
			base.Add(item);
			// The item's parent becomes the collection itself rather than the object that owns the
			// collection. A null item fails here.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new CryptoServicePrimitiveObjectRef object, adds it to this collection and returns it.
		/// </summary>
		/// <returns>CryptoServicePrimitiveObjectRef object</returns>
		public ICryptoServicePrimitiveObjectRef AddNew()
		{
			// A new reference starts with Dest at the enum's default value and no target set.
			ICryptoServicePrimitiveObjectRef item = new CryptoServicePrimitiveObjectRef();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an object to the collection and sets properly the <c>ParentElement</c> property.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		public void Insert(int index, ICryptoServicePrimitiveObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#region ISortableCollection Members

		void ISortableCollection.Sort()
		{
			base.Sort();
		}

		#endregion

	}
}
