using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///	Collection of type <see cref="IFlexrayTpConnection"/>.
  /// </summary>
  [DebuggerDisplay("Collection.Count = {Count}")]
  public class FlexrayTpConnectionCollection : AutosarObjectCollection<IFlexrayTpConnection>, IFlexrayTpConnectionCollection
  {
    #region ********** AUTOMATIC PART OF CLASS CODE ********* Do not insert user defined code in this region. **********

    #region Construction and Destruction

    /// <summary>
    ///   The default constructor.
    /// </summary>
    public FlexrayTpConnectionCollection()
    {
    }

    /// <summary>
    ///   The constructor that allows defining the parent element.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public FlexrayTpConnectionCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region IFlexrayTpConnectionCollection

    /// <summary>
    ///   An array indexer that returns the element whose short name matches the given string. When the element
    ///   does not exist, the return value for this indexer is null.
    /// </summary>
    /// <value>Returns the specified sub element in this collection.</value>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // The search is not a direct match on each child's own name: every child is asked for a
        // nested element, and the first non-null answer in list order wins, so duplicate short
        // names in different children resolve to the earliest child.
        foreach (IAutosarObject child in this)
        {
          IAutosarReferrableObject subElement = child[shortName];
          if (subElement != null)
            return subElement;
        }
        // An empty collection, or no match in any child, gives null instead of throwing.
        return null;
      }
    }

    #endregion

    #endregion ********** AUTOMATIC PART OF CLASS CODE ********* Do not insert user defined code in this region. **********

    #region User Code

    #region IList<IFlexrayTpConnection> interface implementation

    /// <summary>
    ///   Adds an element to this collection.
    /// </summary>
    /// <param name="item">Element to add.</param>
    public void Add(IFlexrayTpConnection item)
    {
      base.Add(item);
      // The parent link is set only after the base add returns, so if the base call throws, the
      // item keeps its previous parent. A null item fails here rather than in the base call.
      item.ParentElement = this;
    }

    /// <summary>
    ///   Creates and adds an element to this collection.
    /// </summary>
    /// <returns>Returns the new element.</returns>
    public IFlexrayTpConnection AddNew()
    {
      // The new element is created by the factory and then passed through Add, so it gets its
      // parent link like any other added element.
      IFlexrayTpConnection item = V4xxMain.Factory.CreateFlexrayTpConnection();
      Add(item);
      return item;
    }

    /// <summary>
    ///   Inserts an item to this collection at the specified index.
    /// </summary>
    /// <param name="index">Index at which item should be inserted.</param>
    /// <param name="item">Element to insert.</param>
    public void Insert(Int32 index, IFlexrayTpConnection item)
    {
      base.Insert(index, item);
      // As with Add, the parent is linked only after the base insert succeeds.
      item.ParentElement = this;
    }

    #endregion

    #endregion User Code
  }
}
