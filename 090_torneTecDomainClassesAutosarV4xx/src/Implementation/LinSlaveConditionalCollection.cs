using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// This is a generated file/class

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class provides an collection of LinSlaveConditional objects.
  /// </summary>
  public class LinSlaveConditionalCollection : AutosarObjectCollection<ILinSlaveConditional>, ILinSlaveConditionalCollection
  {
    /// <summary>
    /// Returns an element by its shortName.
    /// </summary>
    /// <param name="shortName"></param>
    /// <remarks>
    /// The collection does not find elements nested in deeper structures from
    /// the first level. This means the Child-Childs of the elements can not be found.
    /// This is a known restrictions until now.
    /// </remarks>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject element;
        foreach (ILinSlaveConditional item in this)
        {
          // Each item only searches its own variation point, so the first match in collection
          // order is returned; null comes back if none of them has a match or the collection is
          // empty.
          element = item[shortName];
          if (element != null) return element;
        }
        return null;
      }
    }

    #region Constructor

    /// <summary>
    /// Creates a new instance of the <b>LinSlaveConditionalCollection</b> class.
    /// </summary>
    public LinSlaveConditionalCollection() 
    {
    }

    /// <summary>
    /// Creates a new instance of the <b>LinSlaveConditionalCollection</b> class.
    /// </summary>
    /// <param name="parent">The <b>Parent</b> of the <b>AUTOSARObject</b>.</param>
    /// <remarks>
    /// A RAPID DomainObject is most often created by the factory of the
    /// RAPID DomainModel providing the parent element.
    /// </remarks>
    public LinSlaveConditionalCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Add / Insert methods

    /// <summary>
    /// Adds the specified reference to this LinSlaveConditional objects collection.
    /// </summary>
    /// <param name="item">The LinSlaveConditional reference.</param>
    public void Add( ILinSlaveConditional item )
    {
      base.Add( item );
      // The item is re-parented to this collection after it is added; a null item is handed to
      // base.Add before the dereference.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new instance of type LinSlaveConditional and adds 
    /// it to this LinSlaveConditional objects collection.
    /// </summary>
    public ILinSlaveConditional AddNew()
    {
      ILinSlaveConditional linSlaveConditional = V4xxMain.Factory.CreateLinSlaveConditional();
      // Add is used so the factory-made object gets this collection as its parent.
      Add(linSlaveConditional);
      return linSlaveConditional;
    }

    /// <summary>
    /// Inserts an element into the collection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The LinSlaveConditional reference.</param>
    public void Insert(int index, ILinSlaveConditional item )
    {
      // The index is checked by the base Insert, so an out-of-range index fails there before the
      // parent is changed.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion

  }
}
