/*
 * Keeps an ordered list of TLS crypto service mapping object references. Each item that is added,
 * inserted or created through AddNew gets this collection as its parent.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TlsCryptoServiceMappingObjectRefCollection : AutosarObjectCollection<ITlsCryptoServiceMappingObjectRef>, ITlsCryptoServiceMappingObjectRefCollection
 	
	{
		public TlsCryptoServiceMappingObjectRefCollection()
		{
		}

		public TlsCryptoServiceMappingObjectRefCollection(Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public void Add (ITlsCryptoServiceMappingObjectRef item)
        {
            base.Add(item);
			// The parent link is set only after the base call has stored the item, and it points
			// at the collection, not at the collection's owner.
			item.ParentElement = this;
        }

		public ITlsCryptoServiceMappingObjectRef AddNew ()
		{
            ITlsCryptoServiceMappingObjectRef item = new TlsCryptoServiceMappingObjectRef();
            // Routing through Add rather than base.Add means new items get the same parent link as
            // added ones.
            Add(item);
            return item;
		}
 
        public void Insert(int index, ITlsCryptoServiceMappingObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

		/// <summary>
		/// This is an explicit interface implementation, so Sort is reachable only through an
		/// ISortableCollection reference; it forwards to the base sort.
		/// </summary>
		void Foundation.ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}
