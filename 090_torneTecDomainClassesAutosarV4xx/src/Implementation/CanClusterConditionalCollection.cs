/*
 * Holds CAN cluster conditional items, sets this collection as the parent element of each item
 * added or inserted here, and resolves a short name by asking each item in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class CanClusterConditionalCollection : AutosarObjectCollection<ICanClusterConditional>, ICanClusterConditionalCollection
   {
      #region Constructors

      public CanClusterConditionalCollection()
      {
      }

      public CanClusterConditionalCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion Constructors

      #region Indexer

      public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Items are asked in collection order and the first non-null result wins; an empty
            // collection or no match gives null.
            foreach (var item in this)
            {
               var subItem = item[shortName];
               if (subItem != null)
               {
                  return subItem;
               }
            }
            return null;
         }
      }

      #endregion Indexer

      #region Methods

      public new void Add(ICanClusterConditional item)
      {
         base.Add(item);
         // Because this method hides rather than overrides, a call through a base-class reference
         // skips this step.
         item.ParentElement = this;
      }

      public new ICanClusterConditional AddNew()
      {
         ICanClusterConditional item = V4xxMain.Factory.CreateCanClusterConditional();
         // Goes through Add so the new item also gets its parent element set.
         Add(item);
         return item;
      }

      public new void Insert(int index, ICanClusterConditional item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #endregion Methods
   }
}
