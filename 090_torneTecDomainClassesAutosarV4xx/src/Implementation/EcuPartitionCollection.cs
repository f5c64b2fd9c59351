/*
 * Holds a list of ECU partitions and makes each added or inserted item point back to the list as
 * its parent. Items can be looked up, replaced, appended or removed by short name, and only the
 * first item with a matching name is ever affected.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class EcuPartitionCollection : AutosarObjectCollection<IEcuPartition>, IEcuPartitionCollection
   {
      public EcuPartitionCollection()
      {
      }

      public EcuPartitionCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public IEcuPartition this[string shortName]
      {
         get
         {
            foreach (var item in this)
            {
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }
            return null;
         }

         // Replaces the first item with this short name, or removes it when the value is null.
         // When no name matches, a non-null value is appended and a null value changes nothing.
         set
         {
            for (int i = 0; i < Count; ++i)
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
      public void Add(IEcuPartition item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      public IEcuPartition AddNew(string shortName = null)
      {
         // The item is created by the factory and added before its short name is assigned, so it
         // already has its parent when the name is set.
         IEcuPartition item = V4xxMain.Factory.CreateEcuPartition();
         Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }

      public new void Insert(int index, IEcuPartition item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      void ISortableCollection.Sort()
      {
         Sort();
      }
   }
}
