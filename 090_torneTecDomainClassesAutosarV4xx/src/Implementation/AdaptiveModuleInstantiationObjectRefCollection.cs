using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTecClasses = torneTec.DomainClasses.Autosar;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Ordered collection of objects of type IAdaptiveModuleInstantiationObjectRef
  /// </summary>
  public partial class AdaptiveModuleInstantiationObjectRefCollection : AutosarObjectCollection<IAdaptiveModuleInstantiationObjectRef>, IAdaptiveModuleInstantiationObjectRefCollection
  {
		#region Constructors

    /// <summary>
    /// Constructs a default instance.
    /// </summary>
    public AdaptiveModuleInstantiationObjectRefCollection()
		{
		}

    /// <summary>
    /// Constructs an instance in the context of the supplied parent.
    /// </summary>
    public AdaptiveModuleInstantiationObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion
    /// <summary>
    /// Adds a new object to the collection. Methods, events and property change notifications are handled as necessary.
    /// </summary>
    public void Add(IAdaptiveModuleInstantiationObjectRef item)
    {
      // The item is placed in the collection before its parent is set. The collection then becomes
      // the item's ParentElement and replaces any earlier parent.
      base.Add(item);
      item.ParentElement = this; 
    }

    /// <summary>
    /// Adds a new instance of AdaptiveModuleInstantiationObjectRef to the collection. Methods, events and property change notifications are handled as necessary.
    /// </summary>
    public IAdaptiveModuleInstantiationObjectRef AddNew()
    {
      // New references start with Dest UNDEFINED and no target. They get this collection as parent
      // through Add.
      IAdaptiveModuleInstantiationObjectRef t = new AdaptiveModuleInstantiationObjectRef();
      this.Add(t);
      return t;
    }

    /// <summary>
    /// Inserts an item to the collection at the specified index. Methods, events and property change notifications are handled as necessary.
    /// </summary>
    public new void Insert(int index, IAdaptiveModuleInstantiationObjectRef item)
    {
      // Like Add, the collection becomes the parent of the inserted item. Index rules are those of
      // the base Insert.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #region ISortableCollection Members

    void ISortableCollection.Sort()
    {
      ((List<IAdaptiveModuleInstantiationObjectRef>)this).Sort();
    }

    #endregion
  }
}
