/*
 * RunnableEntityGroupCollection is a list of runnable entity groups that makes the collection the
 * ParentElement of each group it receives through Add, Insert or the name indexer. The name
 * indexer reads by linear search, and writing through it replaces, removes or appends a group.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class RunnableEntityGroupCollection : AutosarObjectCollection<IRunnableEntityGroup>, IRunnableEntityGroupCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public RunnableEntityGroupCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public RunnableEntityGroupCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion
        #region IReferrableCollection<IRunnableEntityGroup> Members

        /// <summary>
        /// Returns the first group whose ShortName equals the argument, or null when none matches.
        /// </summary>
        public IRunnableEntityGroup this[string shortName]
        {
            get
            {
                foreach (IRunnableEntityGroup item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                // nothing found...
                return null;
            }
            // Writing to an existing name replaces that group, or removes it if the value is null.
            // Writing to a new name appends the value, and null is ignored. For example, setting
            // "A" to null when groups A and B exist leaves only B.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The positional indexer does not go through Add, so the parent is set
                            // here.
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }

                        return;
                    }
                }

                // nothing found...
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion
        #region IRunnableEntityGroupCollection Members

        public void Add(IRunnableEntityGroup item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IRunnableEntityGroup AddNew(string shortName = null)
        {
            // The name is assigned after the item is added to the collection.
            IRunnableEntityGroup item = V4xxMain.Factory.CreateRunnableEntityGroup(null);
            Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }

        public void Insert(int index, IRunnableEntityGroup item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
        #region ISortableCollection Members

        void ISortableCollection.Sort()
        {
            // Because the explicit implementation cannot be called through this, the call resolves
            // to the inherited Sort.
            this.Sort();
        }

        #endregion
    }
}
