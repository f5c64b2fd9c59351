/*
 * Keeps an ordered list of ISomeipEventGroupObjectRef items and links each item added through Add,
 * AddNew or Insert back to the collection by setting its ParentElement. It also lets callers that
 * only hold an ISortableCollection sort the items.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class SomeipEventGroupObjectRefCollection : AutosarObjectCollection<ISomeipEventGroupObjectRef>, ISomeipEventGroupObjectRefCollection
    {
        public SomeipEventGroupObjectRefCollection()
            : base()
        {
        }

        public SomeipEventGroupObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public void Add(ISomeipEventGroupObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public ISomeipEventGroupObjectRef AddNew()
        {
            // AddNew creates the concrete reference with its parameterless constructor, so it has
            // no parent until Add links it.
            ISomeipEventGroupObjectRef obj = new SomeipEventGroupObjectRef();
            Add(obj);
            return obj;
        }

        /// <summary>
        /// The new keyword hides the base Insert, so only calls made through this type set the
        /// parent; a call through a base-typed variable skips that step.
        /// </summary>
        public new void Insert(int index, ISomeipEventGroupObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #region ISortableCollection Members

        /// <summary>
        /// Sorting goes to the collection's own Sort method.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }

        #endregion
    }
}
