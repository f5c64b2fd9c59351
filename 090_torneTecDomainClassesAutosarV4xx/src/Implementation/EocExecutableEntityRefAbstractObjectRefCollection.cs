/*
 * Typed list of these references. Each item placed into it through Add, AddNew or Insert is first
 * stored by the base collection and then has this collection set as its parent element.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection class for EocExecutableEntityRefAbstractObjectRef objects.
    /// </summary>
    public class EocExecutableEntityRefAbstractObjectRefCollection : AutosarObjectCollection<IEocExecutableEntityRefAbstractObjectRef>, IEocExecutableEntityRefAbstractObjectRefCollection
    {
        #region Ctor
        public EocExecutableEntityRefAbstractObjectRefCollection()
        {
        }
        public EocExecutableEntityRefAbstractObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region AddAndInsert

        public void Add(IEocExecutableEntityRefAbstractObjectRef item)
        {
            base.Add(item);
            // The parent is assigned only after the base collection has stored the item, and
            // reading ParentElement requires the item to be non-null.
            item.ParentElement = this;
        }

        public IEocExecutableEntityRefAbstractObjectRef AddNew()
        {
            // Created without a parent; the call to Add below supplies one.
            IEocExecutableEntityRefAbstractObjectRef newObject = new EocExecutableEntityRefAbstractObjectRef();
            this.Add(newObject);
            return newObject;
        }


        public void Insert(int index, IEocExecutableEntityRefAbstractObjectRef item)
        {
            // Does the same as Add, but places the item at the given position.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
