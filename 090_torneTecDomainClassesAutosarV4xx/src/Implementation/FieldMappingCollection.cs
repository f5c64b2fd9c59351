/*
 * Holds an ordered list of IFieldMapping items and makes every added, inserted or assigned item
 * point back to this collection through ParentElement. Items are found by position or by short
 * name, AddNew builds one through the V4xxMain factory, and sorting is left to the base
 * collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class FieldMappingCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IFieldMapping>, IFieldMappingCollection
   {
      public FieldMappingCollection()
      {
      }
   
      public FieldMappingCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
         : base(parent)
      {
      }
   
      /// <summary>
      /// The scan runs from the front, so with duplicate short names the first match wins; the
      /// getter gives null when nothing matches.
      /// </summary>
      public IFieldMapping this[string shortName]
      {
         get
         {
            foreach (IFieldMapping item in this)
            {
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }
            return null;
         }
         set
         {
            // The setter replaces the first item with that name in place, or removes it when value
            // is null; with no match a non-null value is appended, and null changes nothing.
            for (int i = 0; i < this.Count; i++)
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
                     this.RemoveAt(i);
                  }
                  return;
               }
            }
            if (value != null)
            {
               this.Add(value);
               value.ParentElement = this;
            }
         }
      }
   
      public void Add(IFieldMapping item)
      {
         base.Add(item);
         item.ParentElement = this;
      }
   
      public IFieldMapping AddNew(string shortName = null)
      {
         // The item is created without a parent, and Add sets ParentElement; the short name is set
         // only afterwards and only when one is given.
         IFieldMapping newValue = V4xxMain.Factory.CreateFieldMapping(null);
         this.Add(newValue);
         if (shortName != null)
         {
            newValue.ShortName = shortName;
         }
         return newValue;
      }
   
      public void Insert(int index, IFieldMapping item)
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
