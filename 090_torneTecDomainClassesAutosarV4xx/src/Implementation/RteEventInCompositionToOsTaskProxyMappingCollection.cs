using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This is the real implementation of the domain interface
   /// <see cref="IRteEventInCompositionToOsTaskProxyMappingCollection"/>.
   /// </summary>
   public class RteEventInCompositionToOsTaskProxyMappingCollection : AutosarObjectCollection<IRteEventInCompositionToOsTaskProxyMapping>, IRteEventInCompositionToOsTaskProxyMappingCollection
   {
      #region Construction and destruction

      /// <summary>
      /// Initializes a new instance of the type <see cref="RteEventInCompositionToOsTaskProxyMappingCollection"/>.
      /// </summary>
      public RteEventInCompositionToOsTaskProxyMappingCollection()
      {
      }

      /// <summary>
      /// Initializes a new instance of the type <see cref="RteEventInCompositionToOsTaskProxyMappingCollection"/>.
      /// </summary>
      /// <param name="parent">The parent of this collection.</param>
      public RteEventInCompositionToOsTaskProxyMappingCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region IRteEventInCompositionToOsTaskProxyMappingCollection Members

      /// <summary>
      /// Accesses the child with the specified XML node name.
      /// </summary>
      /// <param name="shortName">The short name of the child.</param>
      /// <returns>Child IRteEventInCompositionToOsTaskProxyMapping or null.</returns>
      public IRteEventInCompositionToOsTaskProxyMapping this[string shortName]
      {
         get
         {
            // Linear search by ShortName that returns the first match, or null. Duplicate short
            // names are not prevented.
            foreach (IRteEventInCompositionToOsTaskProxyMapping iRteEventInCompositionToOsTaskProxyMapping in this)
            {
               if (iRteEventInCompositionToOsTaskProxyMapping.ShortName == shortName)
               {
                  return iRteEventInCompositionToOsTaskProxyMapping;
               }
            }
            return null;
         }
         // Replaces the first element with a matching ShortName, removes it when value is null, or
         // appends the value when no element matches. A null value with no match does nothing.
         set
         {
            for (int i = 0; i < Count; i++)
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
                     RemoveAt(i);
                  }
                  return;
               }
            }

            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Adds a IRteEventInCompositionToOsTaskProxyMapping to the collection.
      /// </summary>
      /// <param name="item">IRteEventInCompositionToOsTaskProxyMapping to be added to the collection.</param>
      public void Add(IRteEventInCompositionToOsTaskProxyMapping item)
      {
         // Sets the parent after the base add, so a null item throws NullReferenceException only
         // after base.Add has run.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Adds a default IRteEventInCompositionToOsTaskProxyMapping.
      /// </summary>
      /// <param name=" shortName">short name of IRteEventInCompositionToOsTaskProxyMapping. Can be null.</param>
      /// <returns>Created IRteEventInCompositionToOsTaskProxyMapping.</returns>
      public IRteEventInCompositionToOsTaskProxyMapping AddNew(string shortName=null)
      {
         // Created without a name and added first. The short name is assigned afterwards, while
         // the item already belongs to this collection.
         IRteEventInCompositionToOsTaskProxyMapping iRteEventInCompositionToOsTaskProxyMapping = V4xxMain.Factory.CreateRteEventInCompositionToOsTaskProxyMapping(null);
         Add(iRteEventInCompositionToOsTaskProxyMapping);
         if (shortName != null)
         {
            iRteEventInCompositionToOsTaskProxyMapping.ShortName = shortName;
         }
         return iRteEventInCompositionToOsTaskProxyMapping;
      }

      /// <summary>
      /// Inserts a IRteEventInCompositionToOsTaskProxyMapping to the position <paramref name="index"/>.
      /// </summary>
      /// <param name="index">Index of the position to insert the <paramref name="item"/> at.</param>
      /// <param name="item">IRteEventInCompositionToOsTaskProxyMapping to be added to the collection.</param>
      public void Insert(int index, IRteEventInCompositionToOsTaskProxyMapping item)
      {
         // Same ordering as Add: the parent is set after the base insert.
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Sorts the elements within the collection into alphabetical order.
      /// </summary>
      void ISortableCollection.Sort()
      {
         // Explicit interface member that forwards to the base Sort.
         Sort();
      }
      #endregion
   }
}
