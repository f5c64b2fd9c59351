/*
 * A typed list of references to constant-specification mapping sets. Each item added or inserted
 * through these methods gets the collection itself as its ParentElement, not the object that owns
 * the collection. AddNew creates an empty reference, adds it, and returns it so that the caller
 * can fill it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ConstantSpecificationMappingSetObjectRefCollection : AutosarObjectCollection<IConstantSpecificationMappingSetObjectRef>, IConstantSpecificationMappingSetObjectRefCollection
  {
    public ConstantSpecificationMappingSetObjectRefCollection()
      : base()
    {
    }
    /// <summary>
    /// Constructor using a parent Autosar object.
    /// </summary>
    /// <param name="parent">Autosar object to be used as parent.</param>
    public ConstantSpecificationMappingSetObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #region IList<IConstantSpecificationMappingSetObjectRef> members

    /// <summary>
    /// Hides the base Add with new, so calls through a base-typed reference skip the reparenting
    /// below.
    /// </summary>
    public new void Add(IConstantSpecificationMappingSetObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    public IConstantSpecificationMappingSetObjectRef AddNew()
    {
      IConstantSpecificationMappingSetObjectRef item = new ConstantSpecificationMappingSetObjectRef();
      Add(item);
      return item;
    }
    public new void Insert(int index, IConstantSpecificationMappingSetObjectRef item)
    {
      // Same as Add: the item is placed first and then reparented to this collection.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion
    #region ISortableCollection members

    void ISortableCollection.Sort()
    {
      // Sorting is only reachable through the ISortableCollection interface and is left entirely
      // to the base collection.
      base.Sort();
    }

    #endregion
  }
}
