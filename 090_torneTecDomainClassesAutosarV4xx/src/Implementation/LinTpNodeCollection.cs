/*
 * Holds an ordered list of LIN TP nodes that can be looked up, replaced or removed by short name,
 * and it makes itself the parent of each node placed in it through its own members. New nodes come
 * from the V4xx factory, and sorting is passed to the base collection through ISortableCollection.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class LinTpNodeCollection : AutosarObjectCollection<ILinTpNode>, ILinTpNodeCollection, ISortableCollection
    {
        public LinTpNodeCollection()
        {
        }

        public LinTpNodeCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ILinTpNode this[string shortName]
        {
            get
            {
                IEnumerator<ILinTpNode> enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ILinTpNode current = enumerator.Current;
                    if (current.ShortName == shortName) { return current; }
                } // end while

                return null;
            }
            // Replaces the first node whose ShortName matches, keeping its position. A null value
            // removes that node instead. If nothing matches, a non-null value is appended and null
            // does nothing. For example, setting "A" to null on [A, B] leaves [B].
            set
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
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
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public new void Add(ILinTpNode item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The node is added before its short name is set, so it already has this collection as its
        /// parent when the name is assigned.
        /// </summary>
        public ILinTpNode AddNew(string shortName = null)
        {
            var newElement = V4xxMain.Factory.CreateLinTpNode(null);
            Add(newElement);
            if (shortName != null)
            {
                newElement.ShortName = shortName;
            }
            return newElement;
        }

        public new void Insert(int index, ILinTpNode item)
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
