using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// <see cref="IAutosarObjectCollection<IDiagnosticMasterToSlaveEventMapping>"/> implemented as a <see cref="System.Collections.Generic.List<IDiagnosticMasterToSlaveEventMapping>"/>.
  /// </summary>
  public class DiagnosticMasterToSlaveEventMappingCollection : AutosarObjectCollection<IDiagnosticMasterToSlaveEventMapping>, IDiagnosticMasterToSlaveEventMappingCollection {
    /// <summary>
    /// Constructor without a parent.
    /// </summary>
    public DiagnosticMasterToSlaveEventMappingCollection() {
    }

    /// <summary>
    /// Constructor with a parent.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public DiagnosticMasterToSlaveEventMappingCollection(IAutosarObjectBase parent): base(parent) {
    }

    /// <summary>
    /// Item indexer for item access using item names.
    /// If a caller tries to set an object with <code>value = null</code> the
    /// item is removed from the collection.
    /// </summary>
    public new IDiagnosticMasterToSlaveEventMapping this [string shortName] {
      get {
        // Retrieve item by name
        foreach(IDiagnosticMasterToSlaveEventMapping item in this) {
          // The first item with a matching short name wins, so if a name appears twice the later
          // items are unreachable by name.
          if (item.ShortName == shortName) {
            return item;
          }
        }
        return null;
      }

      set {
        // Set item using the name
        for (int i = 0; i < this.Count; ++i) {
          // Replacing an item keeps its position in the list. Only the first match is replaced or
          // removed.
          if (this[i].ShortName == shortName) {
            if (value != null) {
              this[i] = value;
              value.ParentElement = this;
            }
            else {
              // Assigning a null object to an existing item 
              // will cause the item to be removed.
              this.RemoveAt(i);
            }
            return;
          }
        }
        // Assigning null to a name that is not present does nothing.
        if (value != null) {
          // Not found: append new item:
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }


    /// <summary>
    /// Adds the specified item.
    /// </summary>
    public new void Add(IDiagnosticMasterToSlaveEventMapping item) {
      base.Add(item);
      // The parent is set after the base add, so the item is already in the list when it takes
      // this collection as its parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to the collection and returns this new object. AUTOSAR short name is optional.
    /// </summary>
    /// <param name="shortName">Optional short name of the new object. If not specified, a short name will be provided automatically.</param>
    /// <returns>The new child object.</returns>
    public IDiagnosticMasterToSlaveEventMapping AddNew(string shortName = null) {
      // The object is created without a parent and added first, so Add sets this collection as its
      // parent before the short name is applied.
      IDiagnosticMasterToSlaveEventMapping value = V4xxMain.Factory.CreateDiagnosticMasterToSlaveEventMapping(null);
      Add(value);
      // With no name given, the short name is whatever the factory and Add produced.
      if (shortName != null) {
        value.ShortName = shortName;
      }
      return value;
    }

    /// <summary>
    /// Inserts the given item at a certain index.
    /// </summary>
    public new void Insert(int index, IDiagnosticMasterToSlaveEventMapping item) {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts the collection ordered by the item short names.
    /// </summary>
    #region ISortableCollection implementation.
    void ISortableCollection.Sort() {
      // This calls the list's own Sort, which orders items using their default comparison; the
      // short name ordering stated above depends on what the items' comparison does.
      this.Sort();
    }
    #endregion

  }
}
