/*
 * Holds the timing-description elements of a timing extension in an ordered list, and sets each
 * element's ParentElement to the collection whenever it enters through Add, Insert, the name
 * indexer or one of the AddNew helpers. Lookup, replacement and removal by name all go through the
 * string indexer, which scans the list in order and acts on the first element whose ShortName
 * equals the key. The AddNew helpers get a new element from V4xxMain.Factory, append it through
 * this class's Add, and only then apply the requested short name. Sorting is reached through
 * ISortableCollection, and typed views come from a wrapper built over this list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Every element accepted here implements ITimingExtension_TimingDescription; the class adds
    /// name-based access and parent tracking to the generic AutosarObjectCollection list.
    /// </summary>
    public class TimingExtension_TimingDescriptionsCollection : AutosarObjectCollection<ITimingExtension_TimingDescription>, ITimingExtension_TimingDescriptionsCollection, IAutosarObjectCollection<ITimingExtension_TimingDescription>, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
    {
        public TimingExtension_TimingDescriptionsCollection()
        {
        }
            /// <summary>
            /// Hands the owning element to the base collection; the elements themselves still get
            /// this collection, not that owner, as their ParentElement.
            /// </summary>
            public TimingExtension_TimingDescriptionsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
            }
            /// <summary>
            /// The key is compared with string ==, which is ordinal and case-sensitive, so a null
            /// key matches elements whose ShortName is null. Duplicate names are allowed, but only
            /// the first match is ever reached.
            /// </summary>
            public ITimingExtension_TimingDescription this[string shortName]
        {
            get
            {
                // Linear scan in list order; returns null rather than throwing when nothing
                // matches, including on an empty collection.
                foreach(ITimingExtension_TimingDescription item in this)
                {
                    if (item.ShortName == shortName)
                        return item;
                }
                return null;
            }
            set
            {
                // Worked example, starting from [A, B] each time: this["B"] = null leaves [A];
                // this["A"] = X gives [X, B]; this["C"] = Y gives [A, B, Y]. The key is never
                // written into value, so Y is found again by "C" only if its own ShortName is "C".
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // Replacement reuses the matched slot, so list order is unchanged, and
                            // the parent is set after the store.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null deletes only the first match; later elements with the
                            // same name stay.
                            this.RemoveAt(i);
                        }
                        // Stops after the first match, so the append below runs only when no
                        // element had the name.
                        return;
                    }
                }
                // A null value with no match leaves the collection unchanged.
                if (value != null)
                {
                    // Calls base.Add directly and sets the parent itself, the same two steps this
                    // class's Add performs.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }
            /// <summary>
            /// Each call builds a new wrapper typed to TSub and hands it this instance rather than
            /// a copy of its items.
            /// </summary>
            public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() 
            where TSub : class, ITimingExtension_TimingDescription
        {
            return new AutosarObjectChoiceSubcollection<TSub, ITimingExtension_TimingDescription>(this);
        }
            /// <summary>
            /// Hides the base Add with new so that additions made through this type also set
            /// ParentElement; a call through a reference typed as the base class binds to base.Add
            /// and skips that step. The item is dereferenced after base.Add, so it must not be
            /// null.
            /// </summary>
            public new void Add(ITimingExtension_TimingDescription item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
            /// <summary>
            /// The factory receives the short name, the new element is added so it gets this
            /// collection as parent, and the name is then set again only when one was given. With
            /// shortName null, the element keeps whatever name the factory produced.
            /// </summary>
            public TT AddNew<TT>(string shortName = null)
            where TT : class, ITimingExtension_TimingDescription
        {
            TT result = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            /// <summary>
            /// Each typed helper below follows one pattern: the factory is called with null, the
            /// element is added through Add so its parent is this collection, and the short name is
            /// assigned afterwards only when it is not null. The new element is returned so callers
            /// can fill in its remaining properties.
            /// </summary>
            public ITdEventBswInternalBehavior AddNewTdEventBswInternalBehavior(string shortName = null)
        {
            ITdEventBswInternalBehavior result = V4xxMain.Factory.CreateTdEventBswInternalBehavior(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventBswModeDeclaration AddNewTdEventBswModeDeclaration(string shortName = null)
        {
            ITdEventBswModeDeclaration result = V4xxMain.Factory.CreateTdEventBswModeDeclaration(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventBswModule AddNewTdEventBswModule(string shortName = null)
        {
            ITdEventBswModule result = V4xxMain.Factory.CreateTdEventBswModule(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventComplex AddNewTdEventComplex(string shortName = null)
        {
            ITdEventComplex result = V4xxMain.Factory.CreateTdEventComplex(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventFrClusterCycleStart AddNewTdEventFrClusterCycleStart(string shortName = null)
        {
            ITdEventFrClusterCycleStart result = V4xxMain.Factory.CreateTdEventFrClusterCycleStart(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventFrame AddNewTdEventFrame(string shortName = null)
        {
            ITdEventFrame result = V4xxMain.Factory.CreateTdEventFrame(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventFrameEthernet AddNewTdEventFrameEthernet(string shortName = null)
        {
            ITdEventFrameEthernet result = V4xxMain.Factory.CreateTdEventFrameEthernet(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventIPdu AddNewTdEventIPdu(string shortName = null)
        {
            ITdEventIPdu result = V4xxMain.Factory.CreateTdEventIPdu(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventISignal AddNewTdEventISignal(string shortName = null)
        {
            ITdEventISignal result = V4xxMain.Factory.CreateTdEventISignal(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventModeDeclaration AddNewTdEventModeDeclaration(string shortName = null)
        {
            ITdEventModeDeclaration result = V4xxMain.Factory.CreateTdEventModeDeclaration(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventOperation AddNewTdEventOperation(string shortName = null)
        {
            ITdEventOperation result = V4xxMain.Factory.CreateTdEventOperation(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventServiceInstanceDiscovery AddNewTdEventServiceInstanceDiscovery(string shortName = null)
        {
            ITdEventServiceInstanceDiscovery result = V4xxMain.Factory.CreateTdEventServiceInstanceDiscovery(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventServiceInstanceEvent AddNewTdEventServiceInstanceEvent(string shortName = null)
        {
            ITdEventServiceInstanceEvent result = V4xxMain.Factory.CreateTdEventServiceInstanceEvent(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventServiceInstanceField AddNewTdEventServiceInstanceField(string shortName = null)
        {
            ITdEventServiceInstanceField result = V4xxMain.Factory.CreateTdEventServiceInstanceField(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventServiceInstanceMethod AddNewTdEventServiceInstanceMethod(string shortName = null)
        {
            ITdEventServiceInstanceMethod result = V4xxMain.Factory.CreateTdEventServiceInstanceMethod(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventSwcInternalBehavior AddNewTdEventSwcInternalBehavior(string shortName = null)
        {
            ITdEventSwcInternalBehavior result = V4xxMain.Factory.CreateTdEventSwcInternalBehavior(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventSwcInternalBehaviorReference AddNewTdEventSwcInternalBehaviorReference(string shortName = null)
        {
            ITdEventSwcInternalBehaviorReference result = V4xxMain.Factory.CreateTdEventSwcInternalBehaviorReference(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventTrigger AddNewTdEventTrigger(string shortName = null)
        {
            ITdEventTrigger result = V4xxMain.Factory.CreateTdEventTrigger(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventTtCanCycleStart AddNewTdEventTtCanCycleStart(string shortName = null)
        {
            ITdEventTtCanCycleStart result = V4xxMain.Factory.CreateTdEventTtCanCycleStart(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventVariableDataPrototype AddNewTdEventVariableDataPrototype(string shortName = null)
        {
            ITdEventVariableDataPrototype result = V4xxMain.Factory.CreateTdEventVariableDataPrototype(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventVfbPortGroup AddNewTdEventVfbPortGroup(string shortName = null)
        {
            ITdEventVfbPortGroup result = V4xxMain.Factory.CreateTdEventVfbPortGroup(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            public ITdEventVfbReference AddNewTdEventVfbReference(string shortName = null)
        {
            ITdEventVfbReference result = V4xxMain.Factory.CreateTdEventVfbReference(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
        
            /// <summary>
            /// An event chain is handled the same way; because it also implements
            /// ITimingExtension_TimingDescription, it shares this list with the event elements.
            /// </summary>
            public ITimingDescriptionEventChain AddNewTimingDescriptionEventChain(string shortName = null)
        {
            ITimingDescriptionEventChain result = V4xxMain.Factory.CreateTimingDescriptionEventChain(null);
            this.Add(result);
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }
            /// <summary>
            /// Inserts at index and then sets the parent, as Add does; checking the index bounds is
            /// left to the base Insert.
            /// </summary>
            public new void Insert(int index, ITimingExtension_TimingDescription item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
            /// <summary>
            /// Explicit interface implementation: inside it, this.Sort() cannot bind to this
            /// explicit member, so it calls the class's own accessible Sort instead of recursing.
            /// </summary>
            void ISortableCollection.Sort()
        {
            this.Sort();
        }
        }
}
