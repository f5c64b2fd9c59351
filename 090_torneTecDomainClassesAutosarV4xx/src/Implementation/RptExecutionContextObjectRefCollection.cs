/*
 * Holds an ordered list of RptExecutionContextObjectRef items and makes each item added or
 * inserted through it name this collection as its parent element. AddNew builds an empty
 * reference, adds it, and returns it for the caller to fill in.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class RptExecutionContextObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IRptExecutionContextObjectRef>, IRptExecutionContextObjectRefCollection
	{
		/// <summary>
		/// Class RptExecutionContextObjectRefCollection default constructor.
		/// </summary>
		public RptExecutionContextObjectRefCollection()
		{
		}
		/// <summary>
		/// Class RptExecutionContextObjectRefCollection constructor with parent.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public RptExecutionContextObjectRefCollection(IAutosarObjectBase parent) : 
			base(parent)
		{
		}
		
		/// <inheritdoc/>
		public void Add(IRptExecutionContextObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this; 
		}
		
		/// <inheritdoc/>
		public IRptExecutionContextObjectRef AddNew()
		{
			IRptExecutionContextObjectRef newObject = new RptExecutionContextObjectRef();
			// Calling this class's Add rather than base.Add is what sets the new reference's
			// parent to this collection.
			this.Add(newObject);
			return newObject;
		}
		
		/// <inheritdoc/>
		public new void Insert(int index, IRptExecutionContextObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this; 
		}
		#region ISortableCollection implementation
		
		void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
		{
			// An explicit interface member cannot be reached through this, so the call goes to the
			// inherited Sort and does not recurse.
			this.Sort();
		}
   
		#endregion

	}
}
