/*
 * Keeps conditional build action manifest references. It makes itself the parent of each item
 * added or inserted through these methods and searches its items for a short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BuildActionManifestRefConditionalCollection : AutosarObjectCollection<IBuildActionManifestRefConditional>, IBuildActionManifestRefConditionalCollection
  {
    #region Constructors

    public BuildActionManifestRefConditionalCollection()
        : base()
    {
    }

    public BuildActionManifestRefConditionalCollection(IAutosarObjectBase parent)
        : base(parent)
    {
    }

    /// <summary>
    /// Returns the first non-null match in collection order, and each element searches only its own
    /// variation point. An empty collection, or no match, gives null.
    /// </summary>
    public new IAutosarReferrableObject this[string shortName]
    {
      get
      {
        foreach(IBuildActionManifestRefConditional currentElement in this)
        {
          IAutosarReferrableObject result = currentElement[shortName];
          if(result != null)
          {
            return result;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// These members use new instead of override. A call made through a reference typed as the base
    /// collection runs the base version and skips the parent assignment.
    /// </summary>
    new public void Add(IBuildActionManifestRefConditional item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    new public IBuildActionManifestRefConditional AddNew()
    {
      // Created through the V4xxMain factory and parented by Add.
      IBuildActionManifestRefConditional newElement = V4xxMain.Factory.CreateBuildActionManifestRefConditional();
      Add(newElement);
      return newElement;
    }

    new public void Insert(int index, IBuildActionManifestRefConditional item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion

  }
}
