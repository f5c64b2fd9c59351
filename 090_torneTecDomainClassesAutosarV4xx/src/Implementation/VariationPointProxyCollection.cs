using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implements <see cref="IVariationPointProxyCollection"/>.
  /// </summary>
  public class VariationPointProxyCollection: AutosarObjectCollection<IVariationPointProxy>, IVariationPointProxyCollection
  {
    /// <summary>
    /// Default constructor only for internal usage.
    /// </summary>
    public VariationPointProxyCollection()
       {
       }

    /// <summary>
    /// Constructor with parent setting.
    /// </summary>
    /// <param name="parent">The parent of the collection.</param>
    public VariationPointProxyCollection(IAutosarObjectBase parent): base(parent)
    {
    }

    /// <summary>
    /// Gets or sets a member of the collection by name.
    /// </summary>
    /// <param name="shortName">The name of the element.</param>
    /// <value>The element with the name passed to the getter. <b>Null</b>, if no element with this name is available.</value>
    public IVariationPointProxy this[string shortName]
    {
      get
      {
            // Linear scan by ShortName; with duplicate names the first match wins, and a null name
            // matches only elements whose ShortName is null.
            foreach (IVariationPointProxy element in ((IAutosarObjectCollection<IVariationPointProxy>)this) )
        {
          if (element.ShortName == shortName)
          {
            return element;
          }
        }
        return null;
      }

      // Setting a name replaces the first element with it, null removes it, and an unknown name
      // appends the value; the value's own ShortName is not compared or changed.
      set
      {
        // Find member by shortName ...
        for (int i = 0; i < ((IAutosarObjectCollection<IVariationPointProxy>)this).Count; i++)
        {
          // Indexes through this[int] while the loop bound uses the interface cast, so both must
          // see the same list.
          if (this[i].ShortName == shortName)
          {
            //
            // ... member does exist with this shortName!
            //
            if (value != null)
            {
              // Replace element.
              ((IAutosarObjectCollection<IVariationPointProxy>)this)[i] = value;
              // Replacing by index skips the overridden Add, so the parent link has to be set here
              // explicitly.
              value.ParentElement = this;
              return;
            }
            else
            {
              // No value to insert -> remove element.
              ((IAutosarObjectCollection<IVariationPointProxy>)this).RemoveAt(i);
              // Returns right after RemoveAt, so the shifted indexes are never used by the loop.
              return;
            }
          }
        }
                // not found with name ...
                if (value != null)
                {
                    // ... -> insert element
                    ((IAutosarObjectCollection<IVariationPointProxy>)this).Add(value);
                    // The interface Add may not reach the hiding Add below, so the parent is set
                    // again here.
                    value.ParentElement = this;
                }
      }
    }

    /// <summary>
    /// Method that is called after a member was added to the collection.
    /// </summary>
    /// <param name="item">The item added.</param>
    public new void Add(IVariationPointProxy item)
    {
      base.Add(item);

      // The parent is set after base.Add, so the item is already a member when its ParentElement
      // changes.
      item.ParentElement = this;
    }

    /// <summary>
    /// Method that is used to create a new instance of the collection's element type and add it.
    /// If the shortName parameter is set to a value other than null the element's ShortName will
    /// be set.
    /// </summary>
    /// <param name="shortName">Name for the new element.</param>
    /// <returns>The new element that has been added.</returns>
    public IVariationPointProxy AddNew(string shortName = null)
    {
      // The element is created through the factory and added before it gets a name, so it is
      // already parented when ShortName is assigned.
      IVariationPointProxy element = V4xxMain.Factory.CreateVariationPointProxy();

      // add the element to this collection - not [?ParentizeNew]:
      this.Add(element);

      // A null name leaves the factory default in place; an empty string is still assigned.
      if (shortName != null)
      {
        element.ShortName = shortName;
      }

      return element;
    }

    /// <summary>
    /// Method that is called after an item was inserted into the collection.
    /// </summary>
    /// <param name="index">The index of the inserted item.</param>
    /// <param name="item">The item inserted.</param>
    public new void Insert(int index, IVariationPointProxy item)
    {
      base.Insert(index, item);

      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts elements of the list in ascending order of ShortNames.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Explicit interface member, reachable only through ISortableCollection.
      base.Sort();
    }
  }
}
