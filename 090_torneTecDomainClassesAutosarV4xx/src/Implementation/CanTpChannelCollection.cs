/*
 * Holds CanTp channels in order and points each channel added through it at the collection as its
 * ParentElement. The string indexer finds, replaces or removes channels by short name, and AddNew
 * creates a channel through the factory and adds it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class CanTpChannelCollection : AutosarObjectCollection<ICanTpChannel>, ICanTpChannelCollection
    {
        public CanTpChannelCollection()
        {
        }

        public CanTpChannelCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ICanTpChannel this[string shortName]
        {
            // Returns the first channel whose short name equals the argument, or null; later
            // channels with the same name are never returned.
            get
            {
                var enumerator1 = this.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    ICanTpChannel item = enumerator1.Current;

                    if (((IAutosarReferrableObject)item).ShortName == shortName)
                        return item;
                }
                return null;
            }
            // Replaces the first channel with that short name, or removes it when value is null;
            // with no match, a non-null value is appended, so assigning null for an unknown name
            // does nothing. The stored channel keeps its own short name, which may differ from the
            // key used.
            set
            {
                for (int i = 0; i < Count; ++i)
                {
                    if (((IAutosarReferrableObject)this[i]).ShortName == shortName)
                    {
                        if (value == null)
                        {
                            this.RemoveAt(i);
                        }
                        else
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public void Add(ICanTpChannel item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public ICanTpChannel AddNew(string shortName = null)
        {
            ICanTpChannel item = V4xxMain.Factory.CreateCanTpChannel(null);
            this.Add(item);
            // A null shortName leaves the new channel's name as the factory created it.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)item).ShortName = shortName;
            }
            return item;
        }

        public void Insert(int index, ICanTpChannel item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
