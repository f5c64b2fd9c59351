/*
 * Keeps DLT log channels in an AUTOSAR object collection and points each channel's parent link at
 * this collection when it goes in through Add, Insert, AddNew or the name indexer. Channels can be
 * looked up, replaced, added or removed by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DltLogChannelCollection : AutosarObjectCollection<IDltLogChannel>, IDltLogChannelCollection
    {
        public DltLogChannelCollection()
            : base()
        {
        }

        public DltLogChannelCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public IDltLogChannel this[string shortName] { 
            get {
                // Linear scan returning the first channel whose short name matches exactly, or
                // null when none does.
                foreach (IDltLogChannel item in this)
                {
                    if (((IAutosarReferrableObject)item).ShortName == shortName)
                        return item;
                }
                return null;
            }
            // On a match, a non-null value replaces that slot and is reparented, while null
            // removes it. Without a match, a non-null value is appended and null does nothing.
            set {
                for (int i = 0; i < this.Count; i++)
                {
                    if (((IAutosarReferrableObject)this[i]).ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                            this.RemoveAt(i);
                        return;
                    }
                }
                if(value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
                
        public void Add(IDltLogChannel item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IDltLogChannel AddNew(string shortName = null)
        {
            // The channel is added before its short name is set, so an unnamed channel stays in
            // the collection.
            IDltLogChannel newItem = V4xxMain.Factory.CreateDltLogChannel(null);
            Add(newItem);
            if (shortName != null) {
               newItem.ShortName = shortName;
            }
            return newItem;
        }

        public void Insert(int index, IDltLogChannel item)
        {
            base.Insert(index, item);
            item.ParentElement = this; 
        }

        /// <summary>
        /// Interface sort forwards to the collection's own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}
