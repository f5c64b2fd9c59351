/*
 * Holds IIncludedModeDeclarationGroupSet items, and Add, AddNew and Insert each set the item's
 * ParentElement to this collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;

  public class IncludedModeDeclarationGroupSetCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IIncludedModeDeclarationGroupSet>, IIncludedModeDeclarationGroupSetCollection
  {
    public IncludedModeDeclarationGroupSetCollection()
      : base()
    {
    }

    public IncludedModeDeclarationGroupSetCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public void Add(IIncludedModeDeclarationGroupSet item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public IIncludedModeDeclarationGroupSet AddNew()
    {
      // The shared V4xxMain factory creates the item, and Add gives it its parent.
      IIncludedModeDeclarationGroupSet item = V4xxMain.Factory.CreateIncludedModeDeclarationGroupSet();
      Add(item);
      return item;
    }

    /// <summary>
    /// Because this method hides rather than overrides the base Insert, the parent is set only when
    /// the call is made through this collection's own type.
    /// </summary>
    public new void Insert(int index, IIncludedModeDeclarationGroupSet item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
