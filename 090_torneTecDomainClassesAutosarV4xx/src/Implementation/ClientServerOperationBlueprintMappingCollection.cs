namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System.Collections;
   using System.Collections.Generic;

   /// <summary>
   /// A list of references to things that are referrable in a subordinated way.
   /// </summary>
   /// 
   public class ClientServerOperationBlueprintMappingCollection : AutosarObjectCollection<IClientServerOperationBlueprintMapping>, IClientServerOperationBlueprintMappingCollection
   {
      #region Construction and Destruction

      /// <summary>
      /// Parameterless form leaves the parent unset; use the other constructor when the collection
      /// belongs to a model element.
      /// </summary>
      public ClientServerOperationBlueprintMappingCollection()
      {
      }

      public ClientServerOperationBlueprintMappingCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      /// <summary>
      /// Returns the element based on the short name. Breadth first search
      /// within the collection is performed. In case of a hierachical structure
      /// only the highest level is taken into account.
      /// </summary>
      /// <param name="shortName">short name of element.</param>
      /// <returns>Automotive object.</returns>
      /// 
      public IAutosarReferrableObject this[string shortName]
      {
         // Asks each mapping for a child with the short name and returns the first hit in list
         // order, so an earlier mapping shadows a later one holding the same name.
         get
         {
            IAutosarReferrableObject returnedElement;

            // Searching in the current list.

            IEnumerator<IClientServerOperationBlueprintMapping> enumerator = this.GetEnumerator() as IEnumerator<IClientServerOperationBlueprintMapping>;
            while (enumerator.MoveNext())
            {
               // The mappings are searched through their own indexer, not compared by their own
               // short name.
               returnedElement = enumerator.Current[shortName];
               if (returnedElement != null)
               {
                  return returnedElement;
               }
            }
            return null; // Nothing found.
         }
      }

      public void Add(IClientServerOperationBlueprintMapping item)
      {
         ((List<IClientServerOperationBlueprintMapping>)this).Add(item);
         // Set after the list insert so the item points at this collection; it is set even if the
         // same item is already held, which then appears twice.
         item.ParentElement = this; // Parent relationship needs updating.
      }

      /// <summary>
      /// The new mapping is created by the factory and attached before it is returned, so callers
      /// always get an element with its parent already set.
      /// </summary>
      public IClientServerOperationBlueprintMapping AddNew()
      {
         var newItem = V4xxMain.Factory.CreateClientServerOperationBlueprintMapping();
         this.Add(newItem);

         return newItem;
      }

      /// <summary>
      /// Follows List.Insert rules: an index below zero or above Count throws before the parent is
      /// touched.
      /// </summary>
      public void Insert(int index, IClientServerOperationBlueprintMapping item)
      {
         ((List<IClientServerOperationBlueprintMapping>)this).Insert(index, item);
         item.ParentElement = this; // Parent relationship needs updating.
      }

      #region ISortableCollection

      /// <summary>
      /// Explicit implementation so the interface Sort routes to the list Sort, which uses the
      /// elements' default comparer.
      /// </summary>
      void ISortableCollection.Sort()
      {
         this.Sort();
      }

      #endregion ISortableCollection
   }
}
