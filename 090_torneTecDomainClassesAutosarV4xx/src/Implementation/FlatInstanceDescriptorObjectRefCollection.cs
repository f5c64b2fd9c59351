/*
 * A typed collection of flat instance descriptor references. Adding or inserting an item also
 * makes this collection the item's parent element, and AddNew appends a freshly constructed
 * reference. Sort is exposed only through ISortableCollection and delegates to the base sort.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using IAutosarObjectBase = torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase;
  using ISortableCollection = torneTec.DomainClasses.Autosar.Foundation.ISortableCollection;

  public class FlatInstanceDescriptorObjectRefCollection : AutosarObjectCollection<IFlatInstanceDescriptorObjectRef>, IFlatInstanceDescriptorObjectRefCollection
  {
    #region | Construction |

    public FlatInstanceDescriptorObjectRefCollection()
    { }

    public FlatInstanceDescriptorObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    { }

    #endregion

    #region | AutosarObjectCollection<IFlatInstanceDescriptorObjectRef> Member |

    /// <summary>
    /// This method hides the base Add rather than overriding it. So the parent is set only when the
    /// call goes through this type; a call through a base-class reference skips it.
    /// </summary>
    public new void Add(IFlatInstanceDescriptorObjectRef item)
    {
      base.Add(item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }

    public IFlatInstanceDescriptorObjectRef AddNew()
    {
      // The new reference uses the parameterless constructor. Its parent is then assigned by the
      // Add call below.
      IFlatInstanceDescriptorObjectRef newItem = new FlatInstanceDescriptorObjectRef();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Like Add, this sets the parent only when it is called through this type.
    /// </summary>
    public new void Insert(int index, IFlatInstanceDescriptorObjectRef item)
    {
      base.Insert(index, item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }

    #endregion

    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  } // of class FlatInstanceDescriptorObjectRefCollection
} // of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
