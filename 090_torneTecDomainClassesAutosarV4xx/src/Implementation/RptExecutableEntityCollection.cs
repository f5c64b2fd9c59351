using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>
  /// Collection to reference <see cref="IRptExecutableEntity"/>.
  /// </summary>
  public class RptExecutableEntityCollection : AutosarObjectCollection<IRptExecutableEntity>, IRptExecutableEntityCollection, ISortableCollection {
    /// <summary>
    /// Constructs a <see cref="RptExecutableEntityCollection"/> instance.
    /// </summary>
    public RptExecutableEntityCollection() { }

    /// <summary>
    /// Constructs a <see cref="RptExecutableEntityCollection"/> instance and sets its parent.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public RptExecutableEntityCollection(IAutosarObjectBase parent) : base(parent) { }

    /// <summary>
    /// Gets the item with the specified short name.
    /// </summary>
    /// <value>The item with the specified short name.</value>
    public new IRptExecutableEntity this[string shortName] {
      get {
        foreach (IRptExecutableEntity referrable in this) {
          if (referrable.ShortName == shortName) {
            return referrable;
          }
        }
        return null;
      }
      // Setting replaces the first item with this short name; setting null removes it, and an
      // unmatched name appends the value. An unmatched null does nothing.
      set {
        for (int i = 0; i < Count; i++) {
          // Only the first match is replaced or removed, and the loop returns right after because
          // RemoveAt shifts the later indices.
          if (base[i].ShortName == shortName) {
            if (value != null) {
              base[i] = value;
              value.ParentElement = this;
            } else {
              RemoveAt(i);
            }
            return;
          }
        }
        if (value != null) {
          Add(value);
          // Add already sets the parent, so this repeats it with the same value.
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds a new list element to the container.
    /// </summary>
    /// <param name="item">The added item.</param>
    public new void Add(IRptExecutableEntity item) {
      base.Add(item);
      // The parent is set after the item is stored, so a null item fails here on the dereference.
      item.ParentElement = this;
    }
    /// <summary>
    /// Adds a new item and returns it.
    /// </summary>
    /// <param name="shortName">The short name of the new item (optional).</param>
    /// <returns>A reference to the created item.</returns>
    public IRptExecutableEntity AddNew(string shortName = null) {
      // The item is created with no name and the name is set only after Add, so an item added with
      // no short name keeps whatever name the factory gave it.
      IRptExecutableEntity item = V4xxMain.Factory.CreateRptExecutableEntity(null);
      Add(item);
      if (shortName != null) {
        item.ShortName = shortName;
      }
      return item;
    }
    /// <summary>
    /// Inserts the specified referrable object at the specified index.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="item">The item to insert.</param>
    public new void Insert(int index, IRptExecutableEntity item) {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit implementation, so sorting is reachable only through ISortableCollection.
    /// </summary>
    void ISortableCollection.Sort() {
      base.Sort();
    }
  }
}
