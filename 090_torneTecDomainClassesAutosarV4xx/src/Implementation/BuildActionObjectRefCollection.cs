/*
 * Keeps build action references and makes itself the parent of each item added or inserted through
 * these methods. Because new hides the base members, a call made through a base-typed reference
 * skips the parent assignment.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BuildActionObjectRefCollection : AutosarObjectCollection<IBuildActionObjectRef>, IBuildActionObjectRefCollection
  {
    #region Constructors

    public BuildActionObjectRefCollection()
        : base()
    {
    }

    public BuildActionObjectRefCollection(IAutosarObjectBase parent)
        : base(parent)
    {
    }

    new public void Add(IBuildActionObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    new public IBuildActionObjectRef AddNew()
    {
      // Created with the parameterless constructor, so the element's parent comes only from the
      // ParentElement assignment in Add.
      IBuildActionObjectRef newElement = new BuildActionObjectRef();
      Add(newElement);
      return newElement;
    }

    new public void Insert(int index, IBuildActionObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion

  }
}
