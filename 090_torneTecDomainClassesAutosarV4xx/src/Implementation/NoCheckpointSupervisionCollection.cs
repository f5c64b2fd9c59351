/*
 * Holds NoCheckpointSupervision items and sets the ParentElement of each item added, inserted or
 * assigned by name to this collection. Lookup and assignment by short name scan the list and act
 * only on the first match.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class NoCheckpointSupervisionCollection : AutosarObjectCollection<INoCheckpointSupervision>, INoCheckpointSupervisionCollection
   {
      public NoCheckpointSupervisionCollection()
      {
      }

      public NoCheckpointSupervisionCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Gets/sets the item with the specified shortName.
      /// </summary>
      public INoCheckpointSupervision this[string shortName]
      {
         get
         {
            foreach (INoCheckpointSupervision item in this)
            {
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }
            return null;
         }
         // Replaces the first item with a matching short name, removes that item when value is
         // null, or appends value when nothing matches. For example, with items A and B, assigning
         // null to this["B"] removes index 1, and assigning x to this["C"] appends x as the third
         // item.
         set
         {
            for (int i = 0; i < this.Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     this.RemoveAt(i);
                  }
                  return;
               }
            }
            if (value != null)
            {
               this.Add(value);
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Hides the base Add, so any item added through this type gets this collection as its
      /// parent.
      /// </summary>
      public new void Add(INoCheckpointSupervision item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new object and adds it to the tail of the vector.
      /// </summary>
      public INoCheckpointSupervision AddNew(string shortName = null)
      {
         // The element is added before its short name is set, so it already has this collection as
         // its parent when ShortName is assigned.
         INoCheckpointSupervision newElem = V4xxMain.Factory.CreateNoCheckpointSupervision();
         this.Add(newElem);
         if (shortName != null)
         {
            newElem.ShortName = shortName;
         }
         return newElem;
      }

      public new void Insert(int index, INoCheckpointSupervision item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #region ISortableCollection Members
      void ISortableCollection.Sort()
      {
         base.Sort();
      }
      #endregion
   }

}
