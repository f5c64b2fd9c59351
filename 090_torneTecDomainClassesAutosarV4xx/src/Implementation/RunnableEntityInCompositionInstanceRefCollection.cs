using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Collection of composition instance references. Every added or inserted item is given this
  /// collection as its parent.
  /// </summary>
  public class RunnableEntityInCompositionInstanceRefCollection : AutosarObjectCollection<IRunnableEntityInCompositionInstanceRef>, IRunnableEntityInCompositionInstanceRefCollection
  {
    /// <summary>
    /// Constructs an instance of the <see cref="RunnableEntityInCompositionInstanceRefCollection"/> class.
    /// </summary>
    public RunnableEntityInCompositionInstanceRefCollection()
    {
    }

    /// <summary>
    /// Constructs an instance of the <see cref="RunnableEntityInCompositionInstanceRefCollection"/> class.
    /// </summary>
    /// <param name="parent">Parent element of this object.</param>
    public RunnableEntityInCompositionInstanceRefCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    #region Overrides of AutosarObject

    /// <summary>
    /// Gets the <see cref="IAutosarReferrableObject"/> with the specified short name.
    /// </summary>
    /// <remarks>
    /// The autosar object must be referrable and the containment of the childs of <see cref="IAutosarObject"/> must be implemented. 
    /// </remarks>
    /// <value>The <see cref="IAutosarReferrableObject"/> with the specified short name or <c>null</c> if not found.</value>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;
        // Items are searched in list order and the first non-null match is returned. Null is
        // returned when nothing matches, including when the collection is empty.
        foreach (IRunnableEntityInCompositionInstanceRef item in this)
        {
          obj = item[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        return null;
      }
    }

    #endregion Overrides of AutosarObject

    #region IList Members

    /// <summary>
    /// Adds the specified element to the collection.
    /// </summary>
    /// <param name="item">Object to be added.</param>
    public void Add(IRunnableEntityInCompositionInstanceRef item)
    {
      base.Add(item);
      // The parent is set after the base Add, so a null item reaches the base call before this
      // line dereferences it.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to the collection.
    /// </summary>
    /// <returns>The new object.</returns>
    public IRunnableEntityInCompositionInstanceRef AddNew()
    {
      // The new item is created through the factory and added by way of Add, so it receives its
      // parent in the same way as any other item.
      IRunnableEntityInCompositionInstanceRef item = V4xxMain.Factory.CreateRunnableEntityInCompositionInstanceRef();
      Add(item);
      return item;
    }

    /// <summary>
    /// Inserts a item into the collection at the specified index.
    /// </summary>
    /// <param name="index">Zero-based index.</param>
    /// <param name="item">Object to be insert.</param>
    public void Insert(int index, IRunnableEntityInCompositionInstanceRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion IList Members
  }
}
