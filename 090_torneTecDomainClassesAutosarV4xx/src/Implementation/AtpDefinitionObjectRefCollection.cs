/*
 * Keeps an ordered list of definition object references and makes the collection the parent of
 * each item it takes in. Add and Insert place the item in the underlying List and then set its
 * ParentElement. AddNew builds an AtpDefinitionObjectRef with the parameterless constructor, so
 * its Dest holds the enum default until a target or Dest is assigned, and passes it through Add.
 * This Sort is an explicit ISortableCollection member that uses the list's default comparer.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class AtpDefinitionObjectRefCollection : AutosarObjectCollection<IAtpDefinitionObjectRef>, IAtpDefinitionObjectRefCollection
   {
      //---------------------------------------------------------
      // Construction
      //---------------------------------------------------------

      public AtpDefinitionObjectRefCollection()
      {
      }

      public AtpDefinitionObjectRefCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      //---------------------------------------------------------
      // Collection helper functionality
      //---------------------------------------------------------
      public void Add(IAtpDefinitionObjectRef item)
      {
         ((List<IAtpDefinitionObjectRef>)this).Add(item);
         item.ParentElement = this;
      }

      public IAtpDefinitionObjectRef AddNew()
      {
         IAtpDefinitionObjectRef newItem = new AtpDefinitionObjectRef();
         Add(newItem);
         return newItem;
      }

      public void Insert(int index, IAtpDefinitionObjectRef item)
      {
         ((List<IAtpDefinitionObjectRef>)this).Insert(index, item);
         item.ParentElement = this;
      }

      void ISortableCollection.Sort()
      {
         ((List<IAtpDefinitionObjectRef>)this).Sort();
      }
   }
}
