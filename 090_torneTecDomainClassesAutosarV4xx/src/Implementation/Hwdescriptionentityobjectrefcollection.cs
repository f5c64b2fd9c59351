namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using torneTec.DomainClasses.Autosar;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Holds references to hardware description entities and makes itself the parent of every
	/// element added or inserted.
	/// </summary>
	public class HwDescriptionEntityObjectRefCollection : AutosarObjectCollection<IHwDescriptionEntityObjectRef>, IHwDescriptionEntityObjectRefCollection, ISortableCollection
	{
#region Constructors
		// <summary> Constructor
		public HwDescriptionEntityObjectRefCollection()
		{
		}
		public HwDescriptionEntityObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
#endregion

		///<summary>
		///Adds the specified item to the collection.
		///</summary>
		///<param name="item">The object to be added.</param>
		public void Add(IHwDescriptionEntityObjectRef item)
		{
		    // The parent is set only after the base add succeeds, so an item rejected by the base
		    // keeps its old parent.
		    base.Add(item);
		    // Item must not be null; a null item fails here on the ParentElement assignment.
		    item.ParentElement = this;
		}

        /// <summary>
        /// Creates a new empty instance of the applicable child type, adds it to the 
        /// collection and returns it.
        /// </summary>
        /// <returns>The newly created instance.</returns>
		public IHwDescriptionEntityObjectRef AddNew()
		{
            // Always creates the concrete HwDescriptionEntityObjectRef with an unset target and
            // default Dest.
            IHwDescriptionEntityObjectRef newElem = new HwDescriptionEntityObjectRef();
		    Add(newElem);
            return newElem;
		}

        /// <summary>
        /// Inserts the element at the given index and sets this collection as its parent.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The element.</param>
        public void Insert(int index, IHwDescriptionEntityObjectRef item)
        {
            base.Insert(index, item);
            // As with Add, the parent is assigned after insertion, so an invalid index throws
            // before the item is reparented.
            item.ParentElement = this;
        }
        #region extensions for self description and serialization control
        /// <summary>
        /// Sorts all elements using IComparable.CompareTo.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Uses the elements' IComparable implementation; elements that cannot be compared make
            // the sort throw.
            this.Sort(); // List<T>.Sort()
        }
		#endregion extensions for self description and serialization control

	} // class HwDescriptionEntityObjectRefCollection
} // namespace
