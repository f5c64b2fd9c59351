/*
 * Ordered list of runnable-entity arguments that sets each added or inserted item's ParentElement
 * to the collection itself, not to the collection's owner. AddNew obtains a new argument from the
 * factory and appends it through Add, so it is parented the same way.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class RunnableEntityArgumentCollection : AutosarObjectCollection<IRunnableEntityArgument>, IRunnableEntityArgumentCollection
  {
    // constructors
    //
    public RunnableEntityArgumentCollection()
    { }

    public RunnableEntityArgumentCollection(IAutosarObjectBase parent)
      : base(parent)
    { }
    //
    //  IRunnableEntityArgumentCollection implementation
    //
    public void Add(IRunnableEntityArgument item)
    {
      base.Add(item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }

    public IRunnableEntityArgument AddNew()
    {
      IRunnableEntityArgument newObject = V4xxMain.Factory.CreateRunnableEntityArgument();
      Add(newObject);
      return newObject;
    }

    public void Insert(int index, IRunnableEntityArgument item)
    {
      base.Insert(index, item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }
  }
}
