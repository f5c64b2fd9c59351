/*
 * Holds the mixed content of a timing condition formula: an ordered list of text pieces and typed
 * references to operation arguments, timing conditions, description events, modes and variables.
 * Add and Insert store an item and then point its ParentElement at this collection itself, not at
 * the collection's owner. Each AddNew method builds one kind of item and hands it to Add, so new
 * items get their parent set too. GetSubcollection wraps this list as a view filtered to a single
 * item type.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TimingConditionFormula_MixedContentItemsCollection
        : AutosarObjectCollection<ITimingConditionFormula_MixedContentItem>, ITimingConditionFormula_MixedContentItemsCollection
    {
        public TimingConditionFormula_MixedContentItemsCollection () : base() {}

        public TimingConditionFormula_MixedContentItemsCollection (IAutosarObjectBase parent) : base (parent) {}

        /// <summary>
        /// The view is built around this collection rather than a copy, so its contents follow
        /// later edits here.
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITimingConditionFormula_MixedContentItem
        {
            return new AutosarObjectChoiceSubcollection<TSub, ITimingConditionFormula_MixedContentItem>(this);
        }

        /// <summary>
        /// Hides rather than overrides the base Add, so a call made through an
        /// AutosarObjectCollection reference stores the item without setting its ParentElement.
        /// </summary>
        public new void Add(ITimingConditionFormula_MixedContentItem item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public TT AddNew<TT>() where TT : class, ITimingConditionFormula_MixedContentItem
        {
            // The factory gets a null parent because the Add below sets ParentElement right away.
            TT result = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            this.Add(result);
            return result;
        }

        public IAutosarOperationArgumentInstanceObjectRef AddNewAutosarOperationArgumentInstanceObjectRef()
        {
            IAutosarOperationArgumentInstanceObjectRef result = new AutosarOperationArgumentInstanceObjectRef();
            this.Add(result);
            return result;
        }
        public ITimingConditionObjectRef AddNewTimingConditionObjectRef()
        {
            ITimingConditionObjectRef result = new TimingConditionObjectRef();
            this.Add(result);
            return result;
        }
        public ITimingDescriptionEventObjectRef AddNewTimingDescriptionEventObjectRef()
        {
            ITimingDescriptionEventObjectRef result = new TimingDescriptionEventObjectRef();
            this.Add(result);
            return result;
        }
        public ITimingModeInstanceObjectRef AddNewTimingModeInstanceObjectRef()
        {
            ITimingModeInstanceObjectRef result = new TimingModeInstanceObjectRef();
            this.Add(result);
            return result;
        }
        public IAutosarVariableInstanceObjectRef AddNewAutosarVariableInstanceObjectRef()
        {
            IAutosarVariableInstanceObjectRef result = new AutosarVariableInstanceObjectRef();
            this.Add(result);
            return result;
        }
        /// <summary>
        /// Text pieces come from the shared factory, while the references above are built with
        /// their constructors.
        /// </summary>
        public IStringObject AddNewStringObject()
        {
            IStringObject result = V4xxMain.Factory.CreateStringObject();
            this.Add(result);
            return result;
        }

        /// <summary>
        /// Like Add, this hides the base member, so only calls typed as this class set the parent.
        /// </summary>
        new public void Insert(int index, ITimingConditionFormula_MixedContentItem item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
