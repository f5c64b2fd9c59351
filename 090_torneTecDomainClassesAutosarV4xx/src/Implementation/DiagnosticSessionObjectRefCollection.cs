/*
 * Holds an ordered list of diagnostic session references and makes each added or inserted item
 * point back to this collection as its parent element. AddNew creates an empty reference and
 * routes it through Add, so it gets the same parent link.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  ///Implementation of collection class DiagnosticSessionObjectRefCollection
  ///</summary>
  public class DiagnosticSessionObjectRefCollection : AutosarObjectCollection<IDiagnosticSessionObjectRef>, IDiagnosticSessionObjectRefCollection
  {
    #region Constructor
    
    public DiagnosticSessionObjectRefCollection () : base ()
    {
    }

    public DiagnosticSessionObjectRefCollection(IAutosarObjectBase parent) :  base (parent)
    {
    }

    #endregion Constructors

    #region Methods implementing interface members
    public void Add (IDiagnosticSessionObjectRef item)
    {
      base.Add (item);
      // The parent is assigned after the base insertion.
      item.ParentElement = this;
    }

    public IDiagnosticSessionObjectRef AddNew ()
    {
      // Created without a parent; Add then sets the collection as its parent.
      IDiagnosticSessionObjectRef item = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticSessionObjectRef ();
      Add (item);
      return item;
    }

    public void Insert (int index, IDiagnosticSessionObjectRef item)
    {
      base.Insert (index, item);
      item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
      // The explicit interface member forwards to the collection's own Sort method.
      this.Sort ();
    }

    #endregion Methods implementing interface members
  }
}
