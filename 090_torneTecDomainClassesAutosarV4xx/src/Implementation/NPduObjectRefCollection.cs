/*
 * Holds a typed list of N-PDU references and makes the collection itself the ParentElement of
 * every item passed through Add, AddNew or Insert.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class NPduObjectRefCollection : AutosarObjectCollection<INPduObjectRef>, INPduObjectRefCollection
    {
        public NPduObjectRefCollection()
            : base()
        {
        }
        public NPduObjectRefCollection( IAutosarObjectBase parent )
            : base( parent )
        {
        }


        public void Add( INPduObjectRef item )
        {
            // The parent link is set only after the base collection has accepted the item.
            base.Add( item );
            item.ParentElement = this;
        }

        public INPduObjectRef AddNew()
        {
            // AddNew builds an NPduObjectRef with its parameterless constructor and then goes
            // through Add, so the parent is set the same way.
            INPduObjectRef newItem = new NPduObjectRef();
            Add(newItem);
            return newItem;
        }

        public void Insert( Int32 index, INPduObjectRef item )
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #region ISortableCollection

        /// <summary>
        /// The explicit interface member forwards to the base Sort, so sorting is reachable through
        /// ISortableCollection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion
    }
}
