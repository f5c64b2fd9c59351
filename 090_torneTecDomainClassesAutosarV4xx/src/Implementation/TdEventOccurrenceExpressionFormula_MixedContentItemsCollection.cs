/*
 * A list of mixed-content items for an event occurrence expression formula, built on
 * AutosarObjectCollection. Add and Insert store the item through the base class, then set the
 * item's ParentElement to this collection. The AddNew helpers create an item, pass it through Add
 * so its parent is set, and return it for the caller to fill in. GetSubcollection gives a view
 * restricted to one item subtype.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    public class TdEventOccurrenceExpressionFormula_MixedContentItemsCollection : AutosarObjectCollection<ITdEventOccurrenceExpressionFormula_MixedContentItem>, ITdEventOccurrenceExpressionFormula_MixedContentItemsCollection
    {

        public TdEventOccurrenceExpressionFormula_MixedContentItemsCollection()
        {
        }

        public TdEventOccurrenceExpressionFormula_MixedContentItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Hides the base method and builds a new choice subcollection over this collection on each
        /// call, so TSub selects which items the view exposes.
        /// </summary>
        public new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()

            where TSub : class, ITdEventOccurrenceExpressionFormula_MixedContentItem
        {


            return new AutosarObjectChoiceSubcollection<TSub, ITdEventOccurrenceExpressionFormula_MixedContentItem>(this);
        }

        /// <summary>
        /// Because this hides rather than overrides, calls made through a base-class reference use
        /// base.Add and leave ParentElement unset.
        /// </summary>
        public new void Add(ITdEventOccurrenceExpressionFormula_MixedContentItem item)
        {
            base.Add(item);
            // The parent is assigned only after base.Add returns, so an item the base rejects by
            // throwing keeps its old parent.
            item.ParentElement = this;
        }

        public TT AddNew<TT>() where TT : class, ITdEventOccurrenceExpressionFormula_MixedContentItem
        {
            // Creation of TT goes through the shared V4xxMain factory, not a constructor.
            TT newInst = V4xxMain.Factory.CreateInstanceOf<TT>();
            this.Add(newInst);
            return newInst;
       }



        public IAutosarOperationArgumentInstanceObjectRef AddNewAutosarOperationArgumentInstanceObjectRef()
        {
            var newInst = new AutosarOperationArgumentInstanceObjectRef();
            this.Add(newInst);
            return newInst;
        }



        public ITimingDescriptionEventObjectRef AddNewTimingDescriptionEventObjectRef()
        {
            var newInst = new TimingDescriptionEventObjectRef();
            this.Add(newInst);
            return newInst;
        }



        public ITimingModeInstanceObjectRef AddNewTimingModeInstanceObjectRef()
        {
            var newInst = new TimingModeInstanceObjectRef();
            this.Add(newInst);
            return newInst;
        }



        public IAutosarVariableInstanceObjectRef AddNewAutosarVariableInstanceObjectRef()
        {
            var newInst = new AutosarVariableInstanceObjectRef();
            this.Add(newInst);
            return newInst;
        }



        public IStringObject AddNewStringObject()
        {
            var newInst = V4xxMain.Factory.CreateStringObject();
            this.Add(newInst);
            return newInst;
        }

        /// <summary>
        /// Same order as Add: store through the base first, then set the parent.
        /// </summary>
        public new void Insert(int index, ITdEventOccurrenceExpressionFormula_MixedContentItem item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
