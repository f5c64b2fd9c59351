using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using AutosarObject = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This is the collection class for the type NoSupervision.
  /// </summary>
  public class NoSupervisionCollection : AutosarObjectCollection<INoSupervision>, INoSupervisionCollection
  {

    #region Constructors

    /// <summary>
    /// Creates a new instance of the <see cref="NoSupervisionCollection"/> type.
    /// </summary>
    public NoSupervisionCollection()
    {
    }

    /// <summary>
    /// Creates a new instance of the <see cref="NoSupervisionCollection"/> type.
    /// </summary>
    /// <param name="parent">The collection's parent <see cref="IAutosarObject"/>.</param>
    public NoSupervisionCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region constraint definitions

    #endregion

    #region IndexedProperties

    /// <summary>
    /// Gets or sets the element with the given ShortName.
    /// </summary>
    public new INoSupervision this[string shortName]
    {
      get
      {
        // Linear scan by short name; the first match wins, so with duplicate names the later
        // elements stay unreachable through this indexer.
        foreach (INoSupervision element in this)
        {
          if (element.ShortName == shortName)
          {
            return element;
          }
        }
        // No match yields null rather than an exception.
        return null;
      }
      set
      {
        // Assigning replaces the first element with that short name in place, and assigning null
        // removes it; the position is kept on replace.
        for (int i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }
            return;
          }
        }
        // No element had that name, so a non-null value is appended and a null value is ignored.
        if (value != null)
        {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }

    #endregion

    #region Navigation Methods

    #region GetUpdateVariant

    #endregion

    #region Methods for the management of local collections

    #region Add

    /// <summary>
    /// Adds an object to the collection.
    /// </summary>
    /// <param name="item">The object to be added to the collection.</param>
    public new void Add(INoSupervision item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new <see cref="INoSupervision"/> and adds it to the collection.
    /// </summary>
    /// <returns>The newly created object.</returns>
    public INoSupervision AddNew(string shortName = null)
    {
      // The object is created without a parent; Add below sets the parent to this collection.
      INoSupervision result = V4xxMain.Factory.CreateNoSupervision(null);
      this.Add(result);
      // The name is set after Add, so the element already has its parent when ShortName changes.
      if (shortName != null) result.ShortName = shortName;
      return result;
    }
    #endregion

    #region Insert

    /// <summary>
    /// Inserts an object into the collection at the specified position.
    /// </summary>
    /// <param name="index">The position in the collection where the object is to be put into.</param>
    /// <param name="item">The object to be inserted into the collection.</param>
    public new void Insert(int index, INoSupervision item)
    {
      base.Insert(index, item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }


    #endregion

    #region Sort

    void ISortableCollection.Sort()
    {
      base.Sort();
    }

    #endregion

    #endregion

    #endregion

  }

} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
