using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>
  /// A collection of elements of type Code.
  /// </summary>
	public partial class CodeCollection : AutosarObjectCollection<ICode>, ICodeCollection {
    #region Public Constructors

    public CodeCollection() : base() {}

    public CodeCollection(IAutosarObjectBase parent) : base(parent) { }
    #endregion
    #region Public Properties
    
    /// <summary>
    /// This indexer allows it to access an element by its ShortName.
    /// </summary>
    /// <value>The corresponding element, or null, if not found.</value>
    public new ICode this[string shortName] {
      get {
        // Linear search by exact, case-sensitive ShortName; the first match is returned when names
        // repeat.
        IEnumerator<ICode> e = this.GetEnumerator();
        while (e.MoveNext()) {
          ICode item = e.Current;
          if ((item.ShortName == shortName)) {
            
            return item;
          }
        }
		return null;
      }
      set {
        // Setting replaces the first element with that short name, a null value removes it, and an
        // unmatched non-null value is appended.
        for (int i = 0; (i < this.Count); i = (i + 1)) {
          if ((this[i].ShortName == shortName)) {
            if ((value != null)) {
              this[i] = value;
              // The replacing element is reparented to this collection, so it does not keep its
              // old parent.
              value.ParentElement = this;
              }
            else {
              this.RemoveAt(i);
            }
            return ;
          }
        }
        if ((value != null)) {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }
    #endregion
    #region System.Collections.Generic.IList<ICode> implementation
    
    /// <summary>
    /// Adds a new element.
    /// </summary>
    /// <param name="item">The element to be added.</param>
    public new void Add(ICode item) {
      base.Add(item);
      // The parent is set after the base add, so every element reached through this collection
      // reports the collection as its parent.
      item.ParentElement = this;
    }
    
    /// <summary>
    /// Creates a new element and adds it into the collection.
    /// </summary>
    /// <param name="shortName">Provide a shortName to set the ShortName. </param>
    /// <returns>The new element.</returns>
    public new ICode AddNew(string shortName = null) {
      // The element is added before its short name is set, so it is already parented when the name
      // is assigned.
      ICode newElement = V4xxMain.Factory.CreateCode(null);
      this.Add(newElement);
      if ((shortName != null)) {
        newElement.ShortName = shortName;
      }
      return newElement;
    }
    
    /// <summary>
    /// Inserts an element into the collection.
    /// </summary>
    /// <param name="item">The element to be added.</param>
    public new void Insert(int index, ICode item) {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
    #region ISortableCollection implementation
    
    /// <summary>
    /// Sorts the collectoin by shortnames.
    /// </summary>
    void ISortableCollection.Sort() {
      // The explicit interface method forwards to the collection's own Sort, which orders by short
      // name.
      this.Sort();
    }
    #endregion
	}
}
