/*
 * Typed collection of function-group state references. Its Add and Insert hide the base ones and
 * also make this collection the parent of each item they add.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public partial class FunctionGroupPhmStateReferenceCollection : AutosarObjectCollection<IFunctionGroupPhmStateReference>, IFunctionGroupPhmStateReferenceCollection
    {
        public FunctionGroupPhmStateReferenceCollection() : 
                base()
        {
        }
        public FunctionGroupPhmStateReferenceCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        /// <summary>
        /// Because this hides rather than overrides, a call made through the base collection type
        /// skips the parent assignment.
        /// </summary>
        public new void Add(IFunctionGroupPhmStateReference item)
        {
            base.Add(item);
            // A null item cannot get past this line, since setting its ParentElement throws.
            item.ParentElement = this;
        }
        public IFunctionGroupPhmStateReference AddNew()
        {
            // The new item is added through this class's Add, so it gets this collection as its
            // parent.
            IFunctionGroupPhmStateReference newValue = V4xxMain.Factory.CreateFunctionGroupPhmStateReference();
            this.Add(newValue);
            return newValue;
        }
        public new void Insert(int index, IFunctionGroupPhmStateReference item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
