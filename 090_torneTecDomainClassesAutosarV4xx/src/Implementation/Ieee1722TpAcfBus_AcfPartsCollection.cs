/*
 * Holds the CAN and LIN parts of a bus, can be looked up by short name, and makes itself the
 * ParentElement of every part stored through its members. Parts are created through the V4xxMain
 * factory, added, and then given a short name if one was passed.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class Ieee1722TpAcfBus_AcfPartsCollection : AutosarObjectCollection<IIeee1722TpAcfBus_AcfPart>, IIeee1722TpAcfBus_AcfPartsCollection
    {
        public Ieee1722TpAcfBus_AcfPartsCollection() {}

        public Ieee1722TpAcfBus_AcfPartsCollection(IAutosarObjectBase parent) : base(parent) {}

        public IIeee1722TpAcfBus_AcfPart this[string shortName]
        {
            get
            {
                // Linear search that returns the first part with a matching short name, or null
                // when there is none.
                foreach (IIeee1722TpAcfBus_AcfPart item in this)
                {
                    if (item.ShortName == shortName)
                        return item;
                }
                
                return null;
            }
            set
            {
                // Replaces the first part with a matching short name, or removes it when value is
                // null. With no match, a non-null value is appended and a null value does nothing.
                for (int index = 0; index < Count; index++)
                {
                    if (this[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(index);
                        }
                        
                        return;
                    }
                }

                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IIeee1722TpAcfBus_AcfPart
        {
            // A new subcollection over this collection is created on every call.
            return new AutosarObjectChoiceSubcollection<TSub, IIeee1722TpAcfBus_AcfPart>(this);
        }

        public void Add(IIeee1722TpAcfBus_AcfPart item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public TT AddNew<TT>(string shortName = null) where TT : class, IIeee1722TpAcfBus_AcfPart
        {
            // The short name goes to the factory and is also set again after the part is added.
            var newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            
            Add(newItem);

            if (shortName != null)
                newItem.ShortName = shortName;

            return newItem;
        }

        public IIeee1722TpAcfCanPart AddNewIeee1722TpAcfCanPart(string shortName = null)
        {
            // The factory gets null here; the short name, if any, is assigned only after the part
            // has been added.
            var newItem = V4xxMain.Factory.CreateIeee1722TpAcfCanPart(null);
            
            Add(newItem);

            if (shortName != null)
                newItem.ShortName = shortName;

            return newItem;
        }

        public IIeee1722TpAcfLinPart AddNewIeee1722TpAcfLinPart(string shortName = null)
        {
            var newItem = V4xxMain.Factory.CreateIeee1722TpAcfLinPart(null);
            
            Add(newItem);

            if (shortName != null)
                newItem.ShortName = shortName;

            return newItem;
        }

        public void Insert(int index, IIeee1722TpAcfBus_AcfPart item)
        {
            base.Insert(index, item);
            // Set after the insert so the part's ParentElement points at this collection.
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
