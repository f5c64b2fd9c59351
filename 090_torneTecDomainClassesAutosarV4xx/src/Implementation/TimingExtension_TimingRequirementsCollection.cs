/*
 * Holds the ordered list of timing requirements of a timing extension. Whenever an element is
 * added, inserted or set by short name, its ParentElement is pointed at this collection. The base
 * collection is used as a List of the element interface, and the casts below rely on that.
 * Elements are created either through a generic factory method or through one typed helper per
 * requirement kind. All of these add the new object before they apply the short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class TimingExtension_TimingRequirementsCollection : AutosarObjectCollection<ITimingExtension_TimingRequirement>, ITimingExtension_TimingRequirementsCollection
    {
        public TimingExtension_TimingRequirementsCollection()
        {
        }

        public TimingExtension_TimingRequirementsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Linear search that returns the first element whose ShortName equals the key, or null. A
        /// null key matches an element that has no short name.
        /// </summary>
        public ITimingExtension_TimingRequirement this[string shortName]
        {
            get
            {
                foreach (ITimingExtension_TimingRequirement current in (List<ITimingExtension_TimingRequirement>)this)
                {
                    if (current.ShortName == shortName)
                    {
                        return current;
                    }
                }
                return null;
            }

            // A match is replaced in place and the new value is reparented, or the match is
            // removed when value is null. With no match, a non-null value is appended and null
            // changes nothing. The new value's own ShortName is not compared with the key.
            // Example: on [A, B], setting key A to X gives [X, B]; setting it to null gives [B].
            set
            {
                for (int i = 0; i < ((List<ITimingExtension_TimingRequirement>)this).Count; i++)
                {
                    if (base[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            ((List<ITimingExtension_TimingRequirement>)this).RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    ((List<ITimingExtension_TimingRequirement>)this).Add(value);
                    value.ParentElement = this;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns a new wrapper over this collection on every call, typed to TSub.
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITimingExtension_TimingRequirement
        {
            return new AutosarObjectChoiceSubcollection<TSub, ITimingExtension_TimingRequirement>(this);
        }

        /// <summary>
        /// Appends the item at the end and sets its ParentElement to this collection.
        /// </summary>
        public void Add(ITimingExtension_TimingRequirement item)
        {
            ((List<ITimingExtension_TimingRequirement>)this).Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The factory receives the short name. A non-null name is assigned again once the object
        /// is in the collection, while a null name keeps whatever the factory produced.
        /// </summary>
        public TT AddNew<TT>(string shortName = null) where TT : class, ITimingExtension_TimingRequirement
        {
            TT val = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            Add((ITimingExtension_TimingRequirement)(object)val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        /// <summary>
        /// Each typed helper follows the same steps: create with no name, add, then set ShortName
        /// only when one is given.
        /// </summary>
        public IAgeConstraint AddNewAgeConstraint(string shortName = null)
        {
            IAgeConstraint val = V4xxMain.Factory.CreateAgeConstraint(null);
            Add(val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        public IArbitraryEventTriggering AddNewArbitraryEventTriggering(string shortName = null)
        {
            IArbitraryEventTriggering val = V4xxMain.Factory.CreateArbitraryEventTriggering(null);
            Add(val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        public IBurstPatternEventTriggering AddNewBurstPatternEventTriggering(string shortName = null)
        {
            IBurstPatternEventTriggering val = V4xxMain.Factory.CreateBurstPatternEventTriggering(null);
            Add(val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        public IConcretePatternEventTriggering AddNewConcretePatternEventTriggering(string shortName = null)
        {
            IConcretePatternEventTriggering val = V4xxMain.Factory.CreateConcretePatternEventTriggering(null);
            Add(val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        public IExecutionOrderConstraint AddNewExecutionOrderConstraint(string shortName = null)
        {
            IExecutionOrderConstraint val = V4xxMain.Factory.CreateExecutionOrderConstraint(null);
            Add(val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        public IExecutionTimeConstraint AddNewExecutionTimeConstraint(string shortName = null)
        {
            IExecutionTimeConstraint val = V4xxMain.Factory.CreateExecutionTimeConstraint(null);
            Add(val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        public ILatencyTimingConstraint AddNewLatencyTimingConstraint(string shortName = null)
        {
            ILatencyTimingConstraint val = V4xxMain.Factory.CreateLatencyTimingConstraint(null);
            Add(val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        public IOffsetTimingConstraint AddNewOffsetTimingConstraint(string shortName = null)
        {
            IOffsetTimingConstraint val = V4xxMain.Factory.CreateOffsetTimingConstraint(null);
            Add(val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        public IPeriodicEventTriggering AddNewPeriodicEventTriggering(string shortName = null)
        {
            IPeriodicEventTriggering val = V4xxMain.Factory.CreatePeriodicEventTriggering(null);
            Add(val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        public ISporadicEventTriggering AddNewSporadicEventTriggering(string shortName = null)
        {
            ISporadicEventTriggering val = V4xxMain.Factory.CreateSporadicEventTriggering(null);
            Add(val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        public ISynchronizationPointConstraint AddNewSynchronizationPointConstraint(string shortName = null)
        {
            ISynchronizationPointConstraint val = V4xxMain.Factory.CreateSynchronizationPointConstraint(null);
            Add(val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        public ISynchronizationTimingConstraint AddNewSynchronizationTimingConstraint(string shortName = null)
        {
            ISynchronizationTimingConstraint val = V4xxMain.Factory.CreateSynchronizationTimingConstraint(null);
            Add(val);
            if (shortName != null)
            {
                val.ShortName = shortName;
            }
            return val;
        }

        /// <summary>
        /// List rules apply: the index must be between 0 and Count, otherwise
        /// ArgumentOutOfRangeException is thrown before any reparenting happens.
        /// </summary>
        public void Insert(int index, ITimingExtension_TimingRequirement item)
        {
            ((List<ITimingExtension_TimingRequirement>)this).Insert(index, item);
            item.ParentElement = this;
        }

        #region ISortableCollection Members

        /// <summary>
        /// Uses List.Sort with the default comparer, so the elements must be comparable or the sort
        /// throws InvalidOperationException. It can be called only through the ISortableCollection
        /// interface.
        /// </summary>
        void ISortableCollection.Sort()
        {
            ((List<ITimingExtension_TimingRequirement>)this).Sort();
        }

        #endregion
    }
}
