namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using global::torneTec.DomainClasses.Autosar.Foundation;
	using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public partial class EthernetPhysicalChannelObjectRefCollection
		: AutosarObjectCollection<IEthernetPhysicalChannelObjectRef>, IEthernetPhysicalChannelObjectRefCollection
	{
		#region Constructors
    
		/// <summary>
		/// Empty constructor.
		/// </summary>
		public EthernetPhysicalChannelObjectRefCollection()
			: base()
		{
		}
    
		/// <summary>
		/// Constructor with parent element and given member settings.
		/// </summary>
		/// <param name="parent">The parent element of the object (if any).</param>
		public EthernetPhysicalChannelObjectRefCollection(IAutosarObjectBase parent) 
			: base(parent)
		{
		}

		#endregion

		#region Operational methods

		/// <summary>
		/// Adds a new element to the end of the collection.
		/// </summary>
		/// <param name="item">The element to be added.</param>
		public void Add(IEthernetPhysicalChannelObjectRef item)
		{
			base.Add(item);
			// The parent is set after the item is in the list, so the item's parent always points
			// at the list that holds it.
			item.ParentElement = this;			
		}
		
		
		/// <summary>
		/// Adds a new instance of type EthernetPhysicalChannelObjectRef to the collection.
		/// </summary>
		/// <returns>A new element of the collection..</returns>
		public IEthernetPhysicalChannelObjectRef AddNew()
		{
			// Created without a parent and with the default Dest, then given this collection as
			// parent by Add.
			IEthernetPhysicalChannelObjectRef item = new EthernetPhysicalChannelObjectRef( );
			Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an element into the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The element to be inserted.</param>
		public void Insert(int index, IEthernetPhysicalChannelObjectRef item)
		{
			// The index follows the usual list rules, so an index below zero or above Count throws
			// before the parent is changed.
			base.Insert(index, item);
			item.ParentElement = this;			
		}

		/// <summary>
		/// Sorts the list.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// The explicit interface member hands off to the list's own Sort, so the order follows
			// whatever comparison the element type provides.
			this.Sort();
		}

		#endregion
    } // EthernetPhysicalChannelObjectRefCollection
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
