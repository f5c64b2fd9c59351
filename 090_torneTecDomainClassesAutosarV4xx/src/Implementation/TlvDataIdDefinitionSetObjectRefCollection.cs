/*
 * Keeps an ordered collection of TLV data id definition set references and sets the ParentElement
 * of each item it adds or inserts to the collection itself. AddNew creates an empty reference and
 * passes it through the same Add path.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TlvDataIdDefinitionSetObjectRefCollection : AutosarObjectCollection<ITlvDataIdDefinitionSetObjectRef>, ITlvDataIdDefinitionSetObjectRefCollection
    {
        public TlvDataIdDefinitionSetObjectRefCollection():base()
        {
        }

        /// <param name="parent">The parent.</param>
        public TlvDataIdDefinitionSetObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent):base(parent)
        {
        }

		public void Add(ITlvDataIdDefinitionSetObjectRef item)
		{
			base.Add(item);
			// Set after base.Add, so the item is already stored when it gets its owner.
			item.ParentElement = this;
		}


		/// <summary>
		/// Add and create new item of type TlvDataIdDefinitionSetObjectRef
		/// </summary>
		public ITlvDataIdDefinitionSetObjectRef AddNew()
		{
			ITlvDataIdDefinitionSetObjectRef newItem = new TlvDataIdDefinitionSetObjectRef();
			Add(newItem);
			return newItem;
		}

		public void Insert(int index, ITlvDataIdDefinitionSetObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Explicit interface member that forwards to the collection's own Sort.
		/// </summary>
		void Foundation.ISortableCollection.Sort()
		{
		  this.Sort();
		}
    }
}
