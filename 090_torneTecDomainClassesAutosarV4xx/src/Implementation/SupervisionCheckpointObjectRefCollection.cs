/*
 * Ordered collection of supervision checkpoint references that sets the ParentElement of each
 * added or inserted reference to the collection. AddNew builds a bare reference with the
 * parameterless constructor and lets Add attach it. Sort through ISortableCollection forwards to
 * the collection's own Sort.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using Int = System.Int32;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region SupervisionCheckpointObjectRefCollection
	/// <summary>
	/// Explicit collection class containing ISupervisionCheckpointObjectRef.
	/// </summary>
	public  class SupervisionCheckpointObjectRefCollection : AutosarObjectCollection<ISupervisionCheckpointObjectRef>, ISupervisionCheckpointObjectRefCollection
	{
        

        
        public SupervisionCheckpointObjectRefCollection() : base() {}

        public SupervisionCheckpointObjectRefCollection(IAutosarObjectBase parent) : base(parent) {}

		
		public new void Add(ISupervisionCheckpointObjectRef item)
		{
            base.Add(item);
            item.ParentElement = this;
		}
		
		/// <summary>
		/// The new reference has no target or blueprint value until the caller sets them.
		/// </summary>
		public ISupervisionCheckpointObjectRef AddNew()
		{
            ISupervisionCheckpointObjectRef item = new SupervisionCheckpointObjectRef();
			Add(item);
			return item;
		}
		
		public new void Insert(int index, ISupervisionCheckpointObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

        void ISortableCollection.Sort()
        {
            Sort();
        }		
	} // SupervisionCheckpointObjectRefCollection
	#endregion

} // namespace
