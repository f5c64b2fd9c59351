/*
 * Keeps an ordered list of conditional BSW module entry references, where each item added through
 * Add, Insert or AddNew has this collection set as its parent. Short-name lookup asks each item in
 * turn and returns the first non-null result.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BswModuleEntryRefConditionalCollection : AutosarObjectCollection<IBswModuleEntryRefConditional>, IBswModuleEntryRefConditionalCollection, IAutosarObjectCollection<IBswModuleEntryRefConditional>
  {
    public BswModuleEntryRefConditionalCollection()
    {
    }

    public BswModuleEntryRefConditionalCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Example: if items A and B both resolve the name, A's result is returned; when no item
        // matches, the result is null.
        foreach (IAutosarObject autosarObject in (IEnumerable<IBswModuleEntryRefConditional>) this)
        {
          IAutosarReferrableObject autosarReferrableObject = autosarObject[shortName];
          if (autosarReferrableObject != null)
            return autosarReferrableObject;
        }
        return (IAutosarReferrableObject) null;
      }
    }

    public void Add(IBswModuleEntryRefConditional item)
    {
      base.Add(item);
      // The parent is assigned after the base insertion, which makes the item's parent this
      // collection rather than any previous owner.
      item.ParentElement = (IAutosarObjectBase) this;
    }

    public IBswModuleEntryRefConditional AddNew()
    {
      // The factory creates the item, and Add then makes this collection its parent.
      IBswModuleEntryRefConditional item = V4xxMain.Factory.CreateBswModuleEntryRefConditional();
      Add(item);
      return item;
    }

    public void Insert(int index, IBswModuleEntryRefConditional item)
    {
      base.Insert(index, item);
      item.ParentElement = (IAutosarObjectBase) this;
    }
  }
}
