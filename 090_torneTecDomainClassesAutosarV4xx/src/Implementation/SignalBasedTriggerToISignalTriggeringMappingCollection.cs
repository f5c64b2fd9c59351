using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of ISignalBasedTriggerToISignalTriggeringMapping objects.
    /// </summary>
    public class SignalBasedTriggerToISignalTriggeringMappingCollection
     : AutosarObjectCollection<ISignalBasedTriggerToISignalTriggeringMapping>
     , ISignalBasedTriggerToISignalTriggeringMappingCollection
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SignalBasedTriggerToISignalTriggeringMappingCollection()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent Autosar object.</param>
        public SignalBasedTriggerToISignalTriggeringMappingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the specified item for the given key.
        /// </summary>
        /// <value>The specified item for the given key.</value>
        public ISignalBasedTriggerToISignalTriggeringMapping this[string shortName]
        {
            // Linear scan that returns the first item whose short name matches, or null if there
            // is none; a null key matches items whose short name is null.
            get
            {
                List<ISignalBasedTriggerToISignalTriggeringMapping>.Enumerator enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISignalBasedTriggerToISignalTriggeringMapping mapping = enumerator.Current;
                    if (mapping.ShortName == shortName)
                    {
                        return mapping;
                    }
                }
                return null;
            }
            // Replaces the first item with a matching short name, removes it when value is null,
            // and appends when there is no match; a null value with no match does nothing.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (base[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[i] = value;
                            // The replacing item is re-parented to this collection so its paths
                            // resolve through it.
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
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

        /// <summary>
        /// Adds the AUTOSAR element to the collection.
        /// </summary>
        /// <param name="item">The AUTOSAR element to be added.</param>
        public new void Add(ISignalBasedTriggerToISignalTriggeringMapping item)
        {
            // Parent is set after insertion, and a null item fails only after base.Add has run.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new SignalBasedTriggerToISignalTriggeringMapping element.
        /// </summary>
        /// <param name="shortName">The short name to be assigned to the new object.</param>
        public ISignalBasedTriggerToISignalTriggeringMapping AddNew(string shortName = null)
        {
            // Created without a parent; Add sets the parent before the short name is assigned.
            ISignalBasedTriggerToISignalTriggeringMapping mapping = V4xxMain.Factory.CreateSignalBasedTriggerToISignalTriggeringMapping(null);
            Add(mapping);
            if (shortName != null)
            {
                mapping.ShortName = shortName;
            }
            return mapping;
        }

        /// <summary>
        /// Inserts the specified item at the specified position.
        /// </summary>
        /// <param name="index">The index at which the specified item is inserted.</param>
        /// <param name="item">The SignalBasedTriggerToISignalTriggeringMapping object to be inserted.</param>
        public new void Insert(int index, ISignalBasedTriggerToISignalTriggeringMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation that only forwards to the base sort, so the sort order comes
        /// from the base collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
