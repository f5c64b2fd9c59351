/*
 * Keeps an ordered list of blueprint object references and makes the collection the parent of each
 * item it takes in. Add and Insert put the item into the underlying List and then set its
 * ParentElement. AddNew builds a fresh AtpBlueprintObjectRef and passes it through Add. This Sort
 * is an explicit ISortableCollection member that defers to List.Sort with the default comparer.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class AtpBlueprintObjectRefCollection : AutosarObjectCollection<IAtpBlueprintObjectRef>, IAtpBlueprintObjectRefCollection
   {
      //---------------------------------------------------------
      // Construction
      //---------------------------------------------------------

      public AtpBlueprintObjectRefCollection()
      {
      }

      public AtpBlueprintObjectRefCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      //---------------------------------------------------------
      // Collection helper functionality
      //---------------------------------------------------------
      public void Add(IAtpBlueprintObjectRef item)
      {
         ((List<IAtpBlueprintObjectRef>)this).Add(item);
         item.ParentElement = this;
      }

      public IAtpBlueprintObjectRef AddNew()
      {
         IAtpBlueprintObjectRef newItem = new AtpBlueprintObjectRef();
         Add(newItem);
         return newItem;
      }

      /// <summary>
      /// index follows List.Insert rules: 0 to Count, where Count appends; outside that range the
      /// list throws before the parent is set.
      /// </summary>
      public void Insert(int index, IAtpBlueprintObjectRef item)
      {
         ((List<IAtpBlueprintObjectRef>)this).Insert(index, item);
         item.ParentElement = this;
      }

      void ISortableCollection.Sort()
      {
         ((List<IAtpBlueprintObjectRef>)this).Sort();
      }
   }

}
