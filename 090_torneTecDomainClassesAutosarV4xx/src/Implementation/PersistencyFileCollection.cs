using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Collection of persistency files. Every path that inserts an item also sets its ParentElement
  /// to this collection.
  /// </summary>
  public class PersistencyFileCollection : AutosarObjectCollection<IPersistencyFile>, IPersistencyFileCollection // Realized Interface IPersistencyFileCollection and the inherited interfaces
  {
    // Constructors
    #region Constructors
    /// <summary>
    /// Creates a new instance of PersistencyFileCollection.
    /// </summary>
    public PersistencyFileCollection()
      : base()
    {
    }

    /// <summary>
    /// Creates a new instance of PersistencyFileCollection. The parent of
    /// this object is set to the given one.
    /// </summary>
    public PersistencyFileCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    // Indexers
    #region Indexers
    /// <summary>
    /// Text Indexer. See: <see cref="IReferrableCollection.this[string]"/> for a detailed description.
    /// </summary>
    /// <param name="shortName">The short name of the searched object.</param>
    /// <returns>The searched object or null if no object with the given short name exists.</returns>
    public IPersistencyFile this[string shortName]
    {
      // Linear search that returns the first match by ShortName. Duplicate short names are not
      // detected, so later entries with the same name are unreachable here.
      get
      {
        IEnumerator<IPersistencyFile> efs = this.GetEnumerator();
        while (efs.MoveNext())
        {
          IPersistencyFile foundSn = efs.Current;
          if (foundSn.ShortName == shortName)
          {
            return foundSn;
          }
        }
        return null;
      }
      // Replaces the first item with a matching name, or removes it when value is null. A non-null
      // value with no match is appended; a null value with no match does nothing. The replaced
      // item's ParentElement is not reset.
      set
      {
        for (int pos = 0; pos < this.Count; pos++)
        {
          if (this[pos].ShortName == shortName)
          {
            if (value != null)
            {
              // The positional indexer is not this class's Add, so the parent is assigned
              // explicitly afterwards.
              this[pos] = value;
              value.ParentElement = this;
            }
            else
              this.RemoveAt(pos);
            return;
          }
        }
        if (value != null)
        {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }
    #endregion

    // Methods
    #region Methods
    /// <summary>
    /// Adds an item to the collection and sets the parent.
    /// </summary>
    /// <param name="item">The item to be added to the collection.</param>
    /// <exception cref="NotSupportedException">Thrown if the collection is Read-Only.</exception>
    public new void Add(IPersistencyFile item)
    {
      // The base Add runs first, so a read-only collection throws before the parent is changed. A
      // null item throws on the next line after it has already been added.
      base.Add(item);

      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new AUTOSAR model element of interface type IPersistencyFile and adds this to the collection.
    /// </summary>
    /// <returns>The created PersistencyFile instance.</returns>
    public IPersistencyFile AddNew(string shortName = null)
    {
      // The new object is created through the factory rather than with new, so the factory decides
      // the concrete type.
      IPersistencyFile o = V4xxMain.Factory.CreatePersistencyFile();
      this.Add(o);
      if (shortName != null)
      {
        // The name is set after Add, so the item already has its parent when the name is assigned.
        // With a null name, the short name is left as the factory set it.
        o.ShortName = shortName;
      }
      return o;
    }

    /// <summary>
    /// Insert an item to the collection and sets the parent.
    /// </summary>
    /// <param name="index">The index, where the new element should be inserted.</param>
    /// <param name="item">The item to be added to the collection.</param>
    /// <exception cref="NotSupportedException">Thrown if the collection is Read-Only.</exception>
    public new void Insert(int index, IPersistencyFile item)
    {
      base.Insert(index, item);

      item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
      // Explicit implementation that routes the interface call to the base sort.
      base.Sort();
    }
    #endregion
  }
}
