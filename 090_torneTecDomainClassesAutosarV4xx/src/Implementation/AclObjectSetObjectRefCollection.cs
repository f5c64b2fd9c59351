/*
 * Holds ACL object set references and sets each item's ParentElement to the collection itself
 * whenever it is added or inserted. AddNew creates an empty reference, adds it that way and
 * returns it. Sort is reachable only through ISortableCollection and calls the base class's sort.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class AclObjectSetObjectRefCollection : AutosarObjectCollection<IAclObjectSetObjectRef>, IAclObjectSetObjectRefCollection, ISortableCollection
   {
      #region Constructors
      public AclObjectSetObjectRefCollection()
      {
      }
      public AclObjectSetObjectRefCollection(IAutosarObjectBase parent)
         : base(parent)
      { 
      }
      #endregion

      public void Add(IAclObjectSetObjectRef item)
      {
         base.Add(item);
         item.ParentElement = this;
      }
      public IAclObjectSetObjectRef AddNew()
      {
         var item = new AclObjectSetObjectRef();
         Add(item);
         return item;
      }
      public void Insert(int index, IAclObjectSetObjectRef item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }
      void ISortableCollection.Sort()
      {
         base.Sort();
      }
   }
}
