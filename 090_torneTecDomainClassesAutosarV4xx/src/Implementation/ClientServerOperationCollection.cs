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
   public class ClientServerOperationCollection : AutosarObjectCollection<IClientServerOperation>, IClientServerOperationCollection
   {
      #region Construction and Destruction

      public ClientServerOperationCollection()
      {
      }

      public ClientServerOperationCollection(IAutosarObjectBase parent)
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
      public IClientServerOperation this[string shortName]
      {
         // Linear scan with ordinal string equality; the first operation whose short name matches
         // wins, and a null short name matches only a null query.
         get
         {
            // Searching in the current list.

            IEnumerator<IClientServerOperation> enumerator = this.GetEnumerator() as IEnumerator<IClientServerOperation>;
            while (enumerator.MoveNext())
            {
               IClientServerOperation component = enumerator.Current;
               if (component.ShortName == shortName)
               {
                  return component;
               }
            }
            return null; // Nothing found.
         }

         // Replaces the first match in place, keeping its index; null removes that match; no match
         // appends the value. Null with no match does nothing.
         set
         {
            for (int i = 0; i < this.Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     // The base indexer setter is used so the replacement runs through the
                     // collection's own set handling.
                     this[i] = value; // Used the overridden set functionality in the base class.
                     value.ParentElement = this; // Parent relationship needs updating.
                  }
                  else
                  {
                     this.RemoveAt(i); // In case that null is passed the item is removed.
                  }
                  return;
               }
            }
            // Appends even when the value's own short name differs from the key, so a later lookup
            // by that key may not find it.
            if (value != null)
            {
               this.Add(value as IClientServerOperation);
               value.ParentElement = this; // Parent relationship needs updating.
            }
         }
      }

      public void Add(IClientServerOperation item)
      {
         ((List<IClientServerOperation>)this).Add(item);
         item.ParentElement = this; // Parent relationship needs updating.
      }

      /// <summary>
      /// The short name is set only after Add, so the parent is already assigned when the name
      /// changes; a null name leaves the factory default.
      /// </summary>
      public IClientServerOperation AddNew(string shortName = null)
      {
         var newItem = V4xxMain.Factory.CreateClientServerOperation();
         this.Add(newItem);
         if (shortName != null)
         {
            newItem.ShortName = shortName;
         }

         return newItem;
      }

      /// <summary>
      /// Same index rules as List.Insert; the parent is set only if the insert succeeds.
      /// </summary>
      public void Insert(int index, IClientServerOperation item)
      {
         ((List<IClientServerOperation>)this).Insert(index, item);
         item.ParentElement = this; // Parent relationship needs updating.
      }

      #region ISortableCollection

      void ISortableCollection.Sort()
      {
         this.Sort();
      }

      #endregion ISortableCollection

   }
}
