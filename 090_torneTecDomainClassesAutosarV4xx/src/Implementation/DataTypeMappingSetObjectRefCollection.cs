/*
 * Holds data type mapping set references and makes itself the ParentElement of each reference
 * added through Add, AddNew or Insert.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   #region Collection of DataTypeMappingSetObjectRefs

   public class DataTypeMappingSetObjectRefCollection : AutosarObjectCollection<IDataTypeMappingSetObjectRef>, IDataTypeMappingSetObjectRefCollection
   {
      public DataTypeMappingSetObjectRefCollection()
      {
      }

      public DataTypeMappingSetObjectRefCollection(IAutosarObjectBase parent):base(parent)
      {
      }
      
      public void Add(IDataTypeMappingSetObjectRef item)
      {
         base.Add(item);
         item.ParentElement = this;
      }
      
      public IDataTypeMappingSetObjectRef AddNew()
      {
         // Created without a parent; the Add call below sets ParentElement to this collection.
         IDataTypeMappingSetObjectRef item = new DataTypeMappingSetObjectRef();
         this.Add(item);
         return item;
      }
      public void Insert(int index, IDataTypeMappingSetObjectRef item)
      {
         base.Insert(index, item);
         // As in Add, the parent link is set only after the base insert has stored the item.
         item.ParentElement = this;
      }
      /// <summary>
      /// Explicit interface implementation, reachable only through ISortableCollection; it
      /// delegates to the base sort.
      /// </summary>
      void ISortableCollection.Sort()
      {
         base.Sort();
      }
   }

   #endregion
}
