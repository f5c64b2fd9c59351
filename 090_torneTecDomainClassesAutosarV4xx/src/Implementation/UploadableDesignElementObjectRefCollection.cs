/*
 * Typed collection of upload design element object references that sets itself as the parent of
 * each item added through Add, AddNew or Insert.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class UploadableDesignElementObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IUploadableDesignElementObjectRef>, IUploadableDesignElementObjectRefCollection
   {
      public UploadableDesignElementObjectRefCollection()
      {}

      public UploadableDesignElementObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
      {}

      public void Add(IUploadableDesignElementObjectRef item)
      {         
         base.Add(item);
         // The item's parent is this collection, not the parent object passed to the constructor.
         item.ParentElement = this;      
      }
      public IUploadableDesignElementObjectRef AddNew()
      {
         // Goes through Add so the new reference gets the same parent link.
         IUploadableDesignElementObjectRef item = new UploadableDesignElementObjectRef();	   
         this.Add(item);
         return item;
      }

      public void Insert(int index, IUploadableDesignElementObjectRef item)
      {
         base.Insert(index,item);
         item.ParentElement = this;      
      }


      /// <summary>
      /// Explicit implementation, so Sort is only reachable through an ISortableCollection
      /// reference.
      /// </summary>
      void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
      {
         base.Sort();
      }
   }
}
