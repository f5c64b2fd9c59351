/*
 * Keeps an ordered list of traceable object references, and each add, insert or AddNew through
 * these methods sets the item's ParentElement to this collection, so each stored reference points
 * back to its owner.
 */
using System;

using System.Collections.Generic;






using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TraceableObjectRefCollection : AutosarObjectCollection<ITraceableObjectRef>, ITraceableObjectRefCollection
	{
		#region Construction and destruction

		public TraceableObjectRefCollection()
		{
		}


		public TraceableObjectRefCollection(IAutosarObjectBase parent)
			: base( parent )
		{
		}


		#endregion


		#region IList and IAutosarObjectCollection implementation


		public void Add( ITraceableObjectRef item )
		{
			((List<ITraceableObjectRef>) this).Add( item );
			item.ParentElement = this;
		}


		public ITraceableObjectRef AddNew()
		{
			// The reference is built without a parent argument; Add then sets its ParentElement to
			// this collection.
			ITraceableObjectRef element = new TraceableObjectRef();
			Add( element );
			return( element );
		}


		public new void Insert( int index, ITraceableObjectRef item )
		{
			((List<ITraceableObjectRef>) this).Insert( index, item );
			item.ParentElement = this;
		}

		#endregion


		#region ISortableCollection implementation



		void ISortableCollection.Sort()
		{
			// Sends the interface's Sort call on to this list's own Sort.
			this.Sort();
		}

		#endregion
	}
}
