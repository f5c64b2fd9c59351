using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// ARSort_EndToEndTransformationISignalPropsConditional (class inherits from List&lt;IEndToEndTransformationISignalPropsConditional&gt;)
  /// ARSort_EndToEndTransformationISignalPropsConditionalValue
  /// </summary>
  public class EndToEndTransformationISignalPropsConditionalCollection : AutosarObjectCollection<IEndToEndTransformationISignalPropsConditional>, IEndToEndTransformationISignalPropsConditionalCollection
  {
    #region Constructors

    /// <summary>
    /// Creates a new EndToEndTransformationISignalPropsConditionalCollection.
    /// </summary>
    public EndToEndTransformationISignalPropsConditionalCollection() : base()
    {
    }

    /// <summary>
    /// Creates a new EndToEndTransformationISignalPropsConditionalCollection.
    /// </summary>
    /// <param name="parent">The parent for this collection.</param>
    public EndToEndTransformationISignalPropsConditionalCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion
    #region IEndToEndTransformationISignalPropsConditionalCollection

    /// <summary>Returns the object with given name from the collection or null if not found.</summary>
    public IAutosarReferrableObject this[string shortName]
    {
      // Reads only; the search walks the collection in index order.
      get
      {
        // Holds each element's lookup result so it can be checked before returning.
        IAutosarReferrableObject result;
        // Only each element's own indexer is asked; the elements themselves are not compared by
        // short name here.
        foreach (var element in this)
        {
          // The first element whose own lookup returns non-null wins, so with duplicate short
          // names the earliest element in list order is returned; an empty collection returns
          // null.
          result = element[shortName];
          if (result != null)
          {
            return result;
          }
        }

        // Not found, return null:
        return null;
      }
    }

    #endregion
    #region IAutosarObjectCollection<T>
    
    /// <summary>Adds the specified item to the end of the collection.</summary>
    /// <param name="item">The item to be added.</param>
    public void Add(IEndToEndTransformationISignalPropsConditional item)
    {
      // Add item to the collection:
      base.Add(item);

      // Set parent for item:
      item.ParentElement = this;
    }

    /// <summary>Creates a new object, adds it to the end of the collection, and returns it.</summary>
    public IEndToEndTransformationISignalPropsConditional AddNew()
    {
      // Create new item:
      IEndToEndTransformationISignalPropsConditional item = V4xxMain.Factory.CreateEndToEndTransformationISignalPropsConditional();

      // Add item to the collection:
      Add(item);

      // Return result:
      return item;
    }

    #endregion
    #region IList<IEndToEndTransformationISignalPropsConditional>

    /// <summary>Inserts an item to the collection at the specified index.</summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The item to be inserted.</param>
    public void Insert(int index, IEndToEndTransformationISignalPropsConditional item)
    {
      // Insert item into the collection:
      base.Insert(index, item);

      // Set parent for item:
      item.ParentElement = this;
    }

    #endregion        
  }
}
