using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents a collection of IPostBuildVariantCriterionValue, providing additional methods for accessing items.
  /// </summary>
  public class PostBuildVariantCriterionValueCollection : AutosarObjectCollection<IPostBuildVariantCriterionValue>, IPostBuildVariantCriterionValueCollection
  {
    #region constructors
    /// <summary>
    /// Initializes a PostBuildVariantCriterionValueCollection instance.
    /// </summary>
    public PostBuildVariantCriterionValueCollection()
    {
    }

    /// <summary>
    /// Initializes a PostBuildVariantCriterionValueCollection instance.
    /// </summary>
    public PostBuildVariantCriterionValueCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion
    /// <summary>
    /// Gets the IPostBuildVariantCriterionValue instance with the given short name. If the collection does not contain any item with the given short name, null is returned.
    /// </summary>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Each item is asked for the short name in turn; the first non-null match wins, so order
        // decides among duplicates.
        foreach ( IAutosarObject autosarObject in (List<IPostBuildVariantCriterionValue>)this )
        {
          IAutosarReferrableObject autosarReferrableObject = autosarObject[shortName];
          if ( autosarReferrableObject != null )
            return autosarReferrableObject;
        }
        // Null when no item or nested element carries the short name, including on an empty
        // collection.
        return null;
      }
    }
    /// <summary>
    /// Adds an IPostBuildVariantCriterionValue to the end of the collection.
    /// </summary>
    public void Add(IPostBuildVariantCriterionValue item)
    {

      ((List<IPostBuildVariantCriterionValue>)this).Add(item);
      // Ownership is set after insertion; a null item is added to the list and then throws here.
      item.ParentElement = this;
    }
    /// <summary>
    /// Adds a new IPostBuildVariantCriterionValue to the end of the collection.
    /// </summary>
    public IPostBuildVariantCriterionValue AddNew()
    {
      // Created through the factory so the concrete type matches the rest of the model.
      IPostBuildVariantCriterionValue postBuildVariantCriterionValue = V4xxMain.Factory.CreatePostBuildVariantCriterionValue();
      Add(postBuildVariantCriterionValue);
      return postBuildVariantCriterionValue;
    }
    /// <summary>
    /// Inserts an IPostBuildVariantCriterionValue item at the specified index.
    /// </summary>
    public void Insert(int index, IPostBuildVariantCriterionValue item)
    {
      ((List<IPostBuildVariantCriterionValue>)this).Insert(index, item);
      // Same ownership rule as Add; index must lie within 0 to Count or the list throws.
      item.ParentElement = this;
    }

  }
}
