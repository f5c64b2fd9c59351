/*
 * Holds IIncludedDataTypeSet items and sets the ParentElement of each item passed to Add or Insert
 * to this collection, not to the object that owns it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;

  public class IncludedDataTypeSetCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IIncludedDataTypeSet>, IIncludedDataTypeSetCollection
  {
    public IncludedDataTypeSetCollection()
      : base()
    {
    }

    public IncludedDataTypeSetCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public void Add(IIncludedDataTypeSet item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public IIncludedDataTypeSet AddNew()
    {
      // The item comes from the shared V4xxMain factory and is appended through Add, so it gets
      // its parent like any other item.
      IIncludedDataTypeSet item = V4xxMain.Factory.CreateIncludedDataTypeSet();
      Add(item);
      return item;
    }

    public new void Insert(int index, IIncludedDataTypeSet item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
