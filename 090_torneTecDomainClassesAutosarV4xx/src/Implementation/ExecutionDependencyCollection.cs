using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element defines a ProcessState in which a dependent process needs to
    /// be before the process that aggregates the ExecutionDependency element can
    /// be started.
    /// [M2]
    /// </summary>
    public class ExecutionDependencyCollection : AutosarObjectCollection<IExecutionDependency>, IExecutionDependencyCollection
    {
        public ExecutionDependencyCollection()
            : base()
        {
        }

        public ExecutionDependencyCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public new void Add(IExecutionDependency item)
        {
            base.Add(item);
            // The parent is set after the base insert, so the item ends up parented to this
            // collection rather than to the element that owns it.
            item.ParentElement = this;
        }

        public new IExecutionDependency AddNew()
        {
            // Creates an empty element and routes it through Add so that its parent gets set.
            IExecutionDependency item = V4xxMain.Factory.CreateExecutionDependency();
            Add(item);
            return item;
        }

        public new void Insert(int index, IExecutionDependency item)
        {
            base.Insert(index, item);
            // A null item fails here only after the base insert has already run.
            item.ParentElement = this;
        }
    }
}
