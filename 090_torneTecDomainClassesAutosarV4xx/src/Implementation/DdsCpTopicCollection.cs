using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Collection of DDS topics, keyed by short name and sortable through ISortableCollection.
   /// </summary>
   public class DdsCpTopicCollection : AutosarObjectCollection<IDdsCpTopic>, IDdsCpTopicCollection
   {
      public DdsCpTopicCollection()
      {
      }

      public DdsCpTopicCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      public IDdsCpTopic this[string shortName]
      {
         get
         {
            foreach (var child in this)
            {
               // Short names are compared with ordinal, case-sensitive equality and the first
               // match is returned, so a duplicate name later in the list cannot be reached here.
               if (child.ShortName == shortName)
               {
                  return child;
               }
            }
            return null;
         }
         set
         {
            // Setting replaces the first topic with the given short name in place, and null
            // removes it; a name that is not found with a non-null value is appended at the end.
            int i = 0;
            for (; i < this.Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     // The replaced topic is dropped from the list but not marked deleted, and its
                     // parent is not reset.
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt(i);
                  }
                  return;
               }
            }
            // Setting null for a name that is not present does nothing.
            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }

      /// <summary>Add the given value to the collection and set its parent to the collection's parent.</summary>
      /// <param name="item">The item which shall be added to the collection.</param>
      /// <remarks>The item must have a value and must be one of the supported child types of the parent element type.</remarks>
      public void Add(IDdsCpTopic item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>Factory method for the child element type DdsCpTopic.</summary>
      /// <remarks>The created object is added to the collection and returned.</remarks>
      public IDdsCpTopic AddNew(string shortName = null)
      {
         // The topic is added before its short name is set, so a null name leaves it without one.
         var result = V4xxMain.Factory.CreateDdsCpTopic(null);
         Add(result);
         if (shortName != null)
         {
            result.ShortName = shortName;
         }
         return result;
      }

      /// <summary>Insert the given value to the collection at the given index and set its parent to the collection's parent.</summary>
      /// <param name="index">The index where the given child element shall be inserted.</param>
      /// <param name="item">The element which shall be inserted.</param>
      public void Insert(int index, IDdsCpTopic item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #region ISortableCollection Members
#pragma warning disable S2365 // Rename the method/indexer/property/event to not match an existing one
      void ISortableCollection.Sort()
         => base.Sort();
#pragma warning restore S2365 //  Rename the method/indexer/property/event to not match an existing one
      #endregion
   }
}
