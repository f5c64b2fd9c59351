/*
 * Stores the provided resources under one parent and keeps each member's ParentElement pointing at
 * the collection whenever an item enters through Add, Insert, AddNew or the short-name setter.
 * Lookup by short name is a linear scan that returns the first match.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Collections.Generic;
    using System.Collections;
    
    
    public class BinaryManifestProvideResourceCollection : AutosarObjectCollection<IBinaryManifestProvideResource>, IBinaryManifestProvideResourceCollection
    {
        
        public BinaryManifestProvideResourceCollection()
        {
        }
        
        public BinaryManifestProvideResourceCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public IBinaryManifestProvideResource this[string shortName]
        {
            // Returns the first member whose ShortName equals the key, or null, so duplicate short
            // names hide all later matches.
            get
            {
                IEnumerator<IBinaryManifestProvideResource> enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IBinaryManifestProvideResource current = enumerator.Current;
                    if ((current.ShortName == shortName))
                    {
                        return current;
                    }
                }
                return null;
            }
            set
            {
                // Replaces the first member with a matching short name, or removes it if value is
                // null; when nothing matches, a non-null value is appended.
                for (int i = 0; (i < Count); i = (i + 1))
                {
                    if ((this[i].ShortName == shortName))
                    {
                        if ((value != null))
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if ((value != null))
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        
        public void Add(IBinaryManifestProvideResource item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        public IBinaryManifestProvideResource AddNew(string shortName = null)
        {
            // The factory creates the item with no parent. Add then sets ParentElement, and the
            // short name is assigned only after the item is already in the collection.
            IBinaryManifestProvideResource item = V4xxMain.Factory.CreateBinaryManifestProvideResource(null);
            Add(item);
            if ((shortName != null))
            {
                item.ShortName = shortName;
            }
            return item;
        }
        
        public void Insert(int index, IBinaryManifestProvideResource item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        void ISortableCollection.Sort()
        {
            // Lets the non-generic sortable interface reach this collection's own Sort.
            this.Sort();
        }
    }
}
