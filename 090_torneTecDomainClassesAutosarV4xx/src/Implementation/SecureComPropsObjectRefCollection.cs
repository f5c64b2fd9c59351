/*
 * Keeps an ordered list of secure-communication property references and makes this collection the
 * parent of each one added through Add, AddNew or Insert. AddNew builds an empty
 * SecureComPropsObjectRef, adds it, and returns it for the caller to fill in. The explicit
 * ISortableCollection.Sort forwards to the collection's own Sort.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class SecureComPropsObjectRefCollection : AutosarObjectCollection<ISecureComPropsObjectRef>, ISecureComPropsObjectRefCollection
  {
    #region Collection Members
    public void Add(ISecureComPropsObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public ISecureComPropsObjectRef AddNew()
    {
      ISecureComPropsObjectRef item = new SecureComPropsObjectRef();
      Add(item);
      return item;
    }
    public new void Insert(int index, ISecureComPropsObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion

    #region Constructors

    public SecureComPropsObjectRefCollection()
    {
    }

    public SecureComPropsObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region ISortableCollection
    void ISortableCollection.Sort()
    {
      Sort();
    }
    #endregion
  }
}
