/*
 * Keeps the timing guarantees and constraints of a timing extension in an ordered list and sets
 * each entering element's ParentElement to the collection. Elements arrive through Add, Insert,
 * the short-name indexer or the AddNew helpers. Those helpers create an element through
 * V4xxMain.Factory, add it and then name it. Name lookups scan the list and act on the first
 * element whose ShortName matches.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class TimingExtension_TimingGuaranteesCollection : AutosarObjectCollection<ITimingExtension_TimingGuarantee>, ITimingExtension_TimingGuaranteesCollection, IAutosarObjectCollection<ITimingExtension_TimingGuarantee>, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
    {
        public TimingExtension_TimingGuaranteesCollection()
        {
        }
            /// <summary>
            /// The owner goes only to the base; the entries still record this collection as their
            /// parent.
            /// </summary>
            public TimingExtension_TimingGuaranteesCollection(IAutosarObjectBase parent)
            : base(parent)
        {
            }
            /// <summary>
            /// Works like a dictionary view without uniqueness: get returns the first element whose
            /// ShortName equals the key, or null. Set replaces or removes that first match, or
            /// appends when there is none.
            /// </summary>
            public ITimingExtension_TimingGuarantee this[string shortName]
        {
            get
            {
                foreach(ITimingExtension_TimingGuarantee item in this)
                {
                    if (item.ShortName == shortName)
                        return item;
                }
                return null;
            }
            set
            {
                // Example: from [P, Q], this["Q"] = R gives [P, R] with R's parent set, while
                // this["Z"] = null finds nothing and changes nothing.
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
                    // The appended element keeps its own ShortName; the key is not copied onto it.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }
            /// <summary>
            /// Returns a fresh wrapper on each call, built over this collection and typed to TSub,
            /// for example IAgeConstraint.
            /// </summary>
            public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() 
            where TSub : class, ITimingExtension_TimingGuarantee
        {
            return new AutosarObjectChoiceSubcollection<TSub, ITimingExtension_TimingGuarantee>(this);
        }
            /// <summary>
            /// The parent is assigned only after base.Add returns, so if base.Add throws, the
            /// item's parent is left unchanged. Calls through a base-typed reference skip this
            /// method entirely.
            /// </summary>
            public new void Add(ITimingExtension_TimingGuarantee item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
            /// <summary>
            /// Here the factory gets the name directly, unlike the typed helpers below, which pass
            /// null and assign the name only after adding.
            /// </summary>
            public TT AddNew<TT>(string shortName = null)
            where TT : class, ITimingExtension_TimingGuarantee
        {
            TT result = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            /// <summary>
            /// The typed helpers from here on differ only in the factory method and the return
            /// type; a null shortName leaves the factory's default name in place.
            /// </summary>
            public IAgeConstraint AddNewAgeConstraint(string shortName = null)
        {
            IAgeConstraint result = V4xxMain.Factory.CreateAgeConstraint(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public IArbitraryEventTriggering AddNewArbitraryEventTriggering(string shortName = null)
        {
            IArbitraryEventTriggering result = V4xxMain.Factory.CreateArbitraryEventTriggering(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public IBurstPatternEventTriggering AddNewBurstPatternEventTriggering(string shortName = null)
        {
            IBurstPatternEventTriggering result = V4xxMain.Factory.CreateBurstPatternEventTriggering(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public IConcretePatternEventTriggering AddNewConcretePatternEventTriggering(string shortName = null)
        {
            IConcretePatternEventTriggering result = V4xxMain.Factory.CreateConcretePatternEventTriggering(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public IExecutionOrderConstraint AddNewExecutionOrderConstraint(string shortName = null)
        {
            IExecutionOrderConstraint result = V4xxMain.Factory.CreateExecutionOrderConstraint(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public IExecutionTimeConstraint AddNewExecutionTimeConstraint(string shortName = null)
        {
            IExecutionTimeConstraint result = V4xxMain.Factory.CreateExecutionTimeConstraint(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ILatencyTimingConstraint AddNewLatencyTimingConstraint(string shortName = null)
        {
            ILatencyTimingConstraint result = V4xxMain.Factory.CreateLatencyTimingConstraint(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public IOffsetTimingConstraint AddNewOffsetTimingConstraint(string shortName = null)
        {
            IOffsetTimingConstraint result = V4xxMain.Factory.CreateOffsetTimingConstraint(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public IPeriodicEventTriggering AddNewPeriodicEventTriggering(string shortName = null)
        {
            IPeriodicEventTriggering result = V4xxMain.Factory.CreatePeriodicEventTriggering(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ISporadicEventTriggering AddNewSporadicEventTriggering(string shortName = null)
        {
            ISporadicEventTriggering result = V4xxMain.Factory.CreateSporadicEventTriggering(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ISynchronizationPointConstraint AddNewSynchronizationPointConstraint(string shortName = null)
        {
            ISynchronizationPointConstraint result = V4xxMain.Factory.CreateSynchronizationPointConstraint(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ISynchronizationTimingConstraint AddNewSynchronizationTimingConstraint(string shortName = null)
        {
            ISynchronizationTimingConstraint result = V4xxMain.Factory.CreateSynchronizationTimingConstraint(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
            /// <summary>
            /// Index-based counterpart of Add, with the same parent assignment after the base call.
            /// </summary>
            public new void Insert(int index, ITimingExtension_TimingGuarantee item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
            /// <summary>
            /// Sorting is exposed only through ISortableCollection; the call resolves to the
            /// class's visible Sort, not to this explicit member.
            /// </summary>
            void ISortableCollection.Sort()
        {
            this.Sort();
        }
        }
}
