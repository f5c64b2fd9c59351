using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Collection of service instance operations; adding or inserting an item makes the collection
   /// its parent.
   /// </summary>
   public class DdsCpServiceInstanceOperationCollection : AutosarObjectCollection<IDdsCpServiceInstanceOperation>, IDdsCpServiceInstanceOperationCollection
   {
      public DdsCpServiceInstanceOperationCollection()
      {
      }

      public DdsCpServiceInstanceOperationCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>See <see cref="IAutosarReferrableObject.this[string]"/></summary>
      /// <returns>The child element with the given ShortName. Null if no matching child is found.</returns>
      public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Operations have no short name, so the search asks each child's own indexer and
            // returns the first match found in collection order.
            foreach (IAutosarObject child in this)
            {
               IAutosarReferrableObject result = child[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            return null;
         }
      }

      /// <summary>Add the given value to the collection and set its parent to the collection's parent.</summary>
      /// <param name="item">The item which shall be added to the collection.</param>
      /// <remarks>The item must have a value and must be one of the supported child types of the parent element type.</remarks>
      public void Add(IDdsCpServiceInstanceOperation item)
      {
         // The item is added before its parent is set, so a null item fails on the parent
         // assignment after the base add has been attempted.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>Factory method for the child element type DdsCpServiceInstanceOperation.</summary>
      /// <remarks>The created object is added to the collection and returned.</remarks>
      public IDdsCpServiceInstanceOperation AddNew()
      {
         // The new operation is added straight away, so it is already parented by this collection
         // when returned.
         var result = V4xxMain.Factory.CreateDdsCpServiceInstanceOperation();
         Add(result);
         return result;
      }

      /// <summary>Insert the given value to the collection at the given index and set its parent to the collection's parent.</summary>
      /// <param name="index">The index where the given child element shall be inserted.</param>
      /// <param name="item">The element which shall be inserted.</param>
      public void Insert(int index, IDdsCpServiceInstanceOperation item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

   }
}
