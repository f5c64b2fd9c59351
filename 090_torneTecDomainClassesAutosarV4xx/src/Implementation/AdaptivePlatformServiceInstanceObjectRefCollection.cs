namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// For usage of generic collections we need a class which solves the generic parameter, since we want use this types as
	/// defined property types. The resulting collection type is <see cref="AdaptivePlatformServiceInstanceObjectRefCollection"/>.
	/// </summary>
	[Serializable]
	public class AdaptivePlatformServiceInstanceObjectRefCollection : AutosarObjectCollection<IAdaptivePlatformServiceInstanceObjectRef>, IAdaptivePlatformServiceInstanceObjectRefCollection
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AdaptivePlatformServiceInstanceObjectRefCollection"/> class.
		/// </summary>
		public AdaptivePlatformServiceInstanceObjectRefCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AdaptivePlatformServiceInstanceObjectRefCollection"/> class.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public AdaptivePlatformServiceInstanceObjectRefCollection(IAutosarObjectBase parent)
 : base (parent)
		{
		}

		/// <summary>
		/// Adds an object to the collection.
		/// </summary>
		/// <param name="item">The object to be added.</param>
		public void Add(IAdaptivePlatformServiceInstanceObjectRef item)
		{
			// The item is added before its parent is set. The parent is this collection, not the
			// object that owns the collection.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates an object of the specified class and adds it to the collection.
		/// </summary>
		/// <returns>The new object.</returns>
		public IAdaptivePlatformServiceInstanceObjectRef AddNew()
		{
            // AddNew always creates the concrete reference type declared in this file.
            IAdaptivePlatformServiceInstanceObjectRef result = new AdaptivePlatformServiceInstanceObjectRef();
			// Goes through Add so the new item gets its parent set, just like items that are added
			// directly.
			this.Add(result);
			return result;
		}

		/// <summary>
		/// Inserts an object to the collection at the specified index.
		/// </summary>
		/// <param name="index">Indicates the position of where the item is to be added.</param>
		/// <param name="item">The object to be added.</param>
		public void Insert(int index, IAdaptivePlatformServiceInstanceObjectRef item)
		{
			base.Insert(index, item);
			// Same parent assignment as Add. The index is passed to the base class unchecked.
			item.ParentElement = this;
		}

		/// <summary>
		/// Sorts the collection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Explicit interface implementation, so sorting is reachable only through
			// ISortableCollection.
			base.Sort();
		}
	}
}
