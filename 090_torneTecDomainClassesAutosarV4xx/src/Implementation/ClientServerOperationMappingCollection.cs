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
   public class ClientServerOperationMappingCollection : AutosarObjectCollection<IClientServerOperationMapping>, IClientServerOperationMappingCollection
   {
      #region Construction and Destruction

      /// <summary>
      /// Without a parent the collection is detached; items added here still point to it as their
      /// parent.
      /// </summary>
      public ClientServerOperationMappingCollection()
      {
      }

      public ClientServerOperationMappingCollection(IAutosarObjectBase parent)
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
         // Each mapping answers through its own indexer, which searches its argument mappings, so
         // this returns a child of a mapping, never the mapping itself.
         get
         {
            IAutosarReferrableObject returnedElement;

            // Searching in the current list.

            IEnumerator<IClientServerOperationMapping> enumerator = this.GetEnumerator() as IEnumerator<IClientServerOperationMapping>;
            while (enumerator.MoveNext())
            {
               returnedElement = enumerator.Current[shortName];
               if (returnedElement != null)
               {
                  return returnedElement;
               }
            }
            return null; // Nothing found.
         }
      }

      /// <summary>
      /// The parent is set after the insert; adding a null item throws only after null has been
      /// stored in the list.
      /// </summary>
      public void Add(IClientServerOperationMapping item)
      {
         ((List<IClientServerOperationMapping>)this).Add(item);
         item.ParentElement = this; // Parent relationship needs updating.
      }

      /// <summary>
      /// The factory result is attached at once, so the returned mapping already has this
      /// collection as parent.
      /// </summary>
      public IClientServerOperationMapping AddNew()
      {
         var newItem = V4xxMain.Factory.CreateClientServerOperationMapping();
         this.Add(newItem);

         return newItem;
      }

      public void Insert(int index, IClientServerOperationMapping item)
      {
         ((List<IClientServerOperationMapping>)this).Insert(index, item);
         item.ParentElement = this; // Parent relationship needs updating.
      }
   }
}
