/*
 * Holds IDataPrototypeTransformationProps items, links each added or inserted item back to this
 * collection as its parent, and searches the items by short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  [NominalType]
  public class DataPrototypeTransformationPropsCollection : AutosarObjectCollection<IDataPrototypeTransformationProps>, IDataPrototypeTransformationPropsCollection
  {
    
    public DataPrototypeTransformationPropsCollection() { }
    
    public DataPrototypeTransformationPropsCollection(IAutosarObjectBase parent) : base(parent) { }

    /// <summary>
    /// Asks each item, in enumeration order, to resolve the short name and returns the first
    /// non-null hit; an empty collection or no match yields null.
    /// </summary>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject autosarObjectFound;
        IDataPrototypeTransformationProps ChildElement;
        System.Collections.IEnumerator ChildEnumerator = this.GetEnumerator();
        while (ChildEnumerator.MoveNext())
        {
          ChildElement = (IDataPrototypeTransformationProps)ChildEnumerator.Current;
          autosarObjectFound = ChildElement[shortName];
          if (autosarObjectFound != null)
            return autosarObjectFound;
        }
        return null;
      }
    }
    #region of IList<IDataPrototypeTransformationProps>

    public new void Add(IDataPrototypeTransformationProps item)
    {
      base.Add(item);
      // The parent is set to this collection itself, not to the collection's own parent, after the
      // base list has taken the item.
      item.ParentElement = this;
    }

    public IDataPrototypeTransformationProps AddNew()
    {
      IDataPrototypeTransformationProps newObject = V4xxMain.Factory.CreateDataPrototypeTransformationProps();
      // Going through Add rather than base.Add gives the factory-made object its parent link.
      Add(newObject);
      return newObject;
    }

    public new void Insert(Int32 index, IDataPrototypeTransformationProps item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion
  }
}
