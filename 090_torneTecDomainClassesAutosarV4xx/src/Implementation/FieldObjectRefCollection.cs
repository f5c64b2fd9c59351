/*
 * Holds an ordered list of IFieldObjectRef items and sets each added or inserted item's
 * ParentElement to this collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class FieldObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IFieldObjectRef>, IFieldObjectRefCollection
   {
      public FieldObjectRefCollection()
      {
      }
   
      public FieldObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
         : base(parent)
      {
      }
   
      public void Add(IFieldObjectRef item)
      {
         base.Add(item);
         item.ParentElement = this;
      }
   
      public IFieldObjectRef AddNew()
      {
         // The reference is built without a parent and gets one from Add; it starts with default
         // Dest and a null BlueprintValue.
         IFieldObjectRef newValue = new FieldObjectRef();
         this.Add(newValue);
         return newValue;
      }
   
      public void Insert(int index, IFieldObjectRef item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }
   
      void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
      {
         base.Sort();
      }
   }
}
