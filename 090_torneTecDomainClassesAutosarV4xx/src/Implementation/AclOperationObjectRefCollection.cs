/*
 * Holds IAclOperationObjectRef items and makes the collection the ParentElement of each item
 * placed through its own Add, Insert or AddNew.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

public class AclOperationObjectRefCollection : AutosarObjectCollection<IAclOperationObjectRef>, IAclOperationObjectRefCollection
{
    #region Constructors

    public AclOperationObjectRefCollection() : base()
    {
    }

    public AclOperationObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {

    }

    #endregion

    #region Methods
    /// <summary>
    /// Hides the base Add rather than overriding it, so calls made through a base-class reference
    /// skip the parent assignment.
    /// </summary>
    new public void Add(IAclOperationObjectRef item)
    {
        base.Add(item);
        item.ParentElement = this;
    }

    public IAclOperationObjectRef AddNew()
    {
        // Routed through Add so the new item gets its parent set.
        IAclOperationObjectRef newObj = new AclOperationObjectRef();
        Add(newObj);
        return newObj;
    }

    new public void Insert(int index, IAclOperationObjectRef item)
    {
        base.Insert(index, item);
        item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
        // Explicit interface members can't be called by simple name, so this reaches the inherited
        // Sort instead of recursing.
        Sort();
    }

    #endregion
}
