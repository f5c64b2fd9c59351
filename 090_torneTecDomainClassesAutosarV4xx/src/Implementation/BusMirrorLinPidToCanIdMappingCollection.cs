using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Typed collection of remapping rules that sets each added item's parent to this collection.
	/// </summary>
	public class BusMirrorLinPidToCanIdMappingCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IBusMirrorLinPidToCanIdMapping>, IBusMirrorLinPidToCanIdMappingCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the BusMirrorLinPidToCanIdMappingCollection class.
		/// </summary>
		public BusMirrorLinPidToCanIdMappingCollection() 
		{
		}

		/// <summary>
		/// Initializes a new instance of the BusMirrorLinPidToCanIdMappingCollection class.
		/// </summary>
		public BusMirrorLinPidToCanIdMappingCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion

		/// <summary>
		/// Adds a new object to the end of the collection.
		/// </summary>
		public new void Add(IBusMirrorLinPidToCanIdMapping item)
		{
			((List<IBusMirrorLinPidToCanIdMapping>)this).Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
		/// <summary>
		/// Adds a new object to the end of the collection.
		/// </summary>
		public new IBusMirrorLinPidToCanIdMapping AddNew()
		{
			// Created through the factory without a parent; Add assigns this collection as parent.
			IBusMirrorLinPidToCanIdMapping newItem = V4xxMain.Factory.CreateBusMirrorLinPidToCanIdMapping();
			// Uses the hiding Add so the parent link is set, which the base AddNew would not reach
			// through this type.
			this.Add(newItem);
			return newItem;
		}
		/// <summary>
		/// Inserts an item to the collection at the specified index.
		/// </summary>
		public new void Insert(int index, IBusMirrorLinPidToCanIdMapping item)
		{
			((List<IBusMirrorLinPidToCanIdMapping>)this).Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
	}
}
