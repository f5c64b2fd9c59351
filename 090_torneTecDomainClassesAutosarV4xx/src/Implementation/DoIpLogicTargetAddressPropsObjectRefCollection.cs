/*
 * A typed list of DoIp logic target address props references. Add and Insert set each item's
 * parent to the list itself. AddNew creates an empty reference, adds it through the same Add, and
 * returns it so the caller can fill it.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DoIpLogicTargetAddressPropsObjectRefCollection : AutosarObjectCollection<IDoIpLogicTargetAddressPropsObjectRef>, IDoIpLogicTargetAddressPropsObjectRefCollection
    {
        #region Constructors

        public DoIpLogicTargetAddressPropsObjectRefCollection() : base()
        {
        }

        public DoIpLogicTargetAddressPropsObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion  // Constructors

        #region Methods

        /// <summary>
        /// "new" hides the base Add, so a call made through a base-typed reference skips the parent
        /// assignment.
        /// </summary>
        public new void Add(IDoIpLogicTargetAddressPropsObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IDoIpLogicTargetAddressPropsObjectRef AddNew()
        {
            IDoIpLogicTargetAddressPropsObjectRef element = new DoIpLogicTargetAddressPropsObjectRef();
            Add(element);
            return element;
        }

        public new void Insert(int index, IDoIpLogicTargetAddressPropsObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// An explicit interface member, reachable only through an ISortableCollection reference.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion // Methods
    }
}
