/*
 * Holds the meta-data item sets of one parent and makes each added or inserted set point back to
 * this collection as its parent element. The short-name indexer does not match the sets
 * themselves: it asks each set in turn for a descendant with that name and returns the first hit,
 * or null when no set answers or the collection is empty.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class MetaDataItemSetCollection : Foundation.Implementation.AutosarObjectCollection<IMetaDataItemSet>, IMetaDataItemSetCollection
  {
    public MetaDataItemSetCollection()
    { }

    public MetaDataItemSetCollection(Foundation.IAutosarObjectBase parent)
      : base(parent)
    { }

    public Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        foreach (IMetaDataItemSet collectionItem in this)
        {
          Foundation.IAutosarReferrableObject foundObject = ((Foundation.IAutosarObject)collectionItem)[shortName];
          if (foundObject != null)
            return foundObject;
        }
        return null;
      }
    }

    public void Add(IMetaDataItemSet item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public IMetaDataItemSet AddNew()
    {
      IMetaDataItemSet newObject = V4xxMain.Factory.CreateMetaDataItemSet();
      Add(newObject);
      return newObject;
    }

    public void Insert(int index, IMetaDataItemSet item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
