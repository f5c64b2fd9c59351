using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Collection of conditional variants of one function-name definition.
  /// </summary>
  public class EcucFunctionNameDefConditionalCollection : AutosarObjectCollection<IEcucFunctionNameDefConditional>, IEcucFunctionNameDefConditionalCollection
  {
    public EcucFunctionNameDefConditionalCollection()
    {
      // Nothing to do, here.
    }
    public EcucFunctionNameDefConditionalCollection(IAutosarObjectBase parent)
      : base(parent)
    {
      // Nothing to do, here.
    }
    #region IAutosarObjectCollection Members

    /// <summary>
    /// Returns an value-object that has a shortname that matches the given shortName. Special implementation for variant collections.
    /// </summary>
    /// <param name="shortName">The short name of the object that shall be returned.</param>
    /// <returns>The value object or null.</returns>
    public IAutosarReferrableObject this[string shortName]
    {
      // Returns the first match across all variants in collection order, or null when none matches
      // or the collection is empty.
      get 
	  {
        foreach (IEcucFunctionNameDefConditional value in this)
        {
          IAutosarReferrableObject value2 = value[shortName];
          if (value2 != null)
          {
            return value2;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Adds a value-object to the end of the collection
    /// </summary>
    /// <param name="item">instance of type IEcucFunctionNameDefConditional</param>
    public void Add(IEcucFunctionNameDefConditional item)
    {
      base.Add(item);
      // The parent link is set to the collection, not to the element owning it. A null item fails
      // here after base.Add has already run.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new value-object and adds it to the end of the collection.
    /// </summary>
    /// <returns>instance of IEcucFunctionNameDefConditional</returns>
    public IEcucFunctionNameDefConditional AddNew()
    {
      IEcucFunctionNameDefConditional newItem = V4xxMain.Factory.CreateEcucFunctionNameDefConditional();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Adds a value-object to the collection at the specified index
    /// </summary>
    /// <param name="index">index value</param>
    /// <param name="item">instance of type IEcucFunctionNameDefConditional</param>
    public void Insert(int index, IEcucFunctionNameDefConditional item)
    {
      base.Insert(index, item);
      // The parent link is set only after the base insert succeeds, so an index that is out of
      // range leaves the item's parent unchanged.
      item.ParentElement = this;
    }

    #endregion
  }

}
