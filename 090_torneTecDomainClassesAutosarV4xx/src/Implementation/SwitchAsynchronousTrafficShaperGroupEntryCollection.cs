namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// Represents a collection of instances of type SwitchAsynchronousTrafficShaperGroupEntry.
   /// </summary>
   public partial class SwitchAsynchronousTrafficShaperGroupEntryCollection : AutosarObjectCollection<ISwitchAsynchronousTrafficShaperGroupEntry>, ISwitchAsynchronousTrafficShaperGroupEntryCollection
   {
      #region Constructor

      /// <summary>
      /// Initializes a new instance of the class <see cref="SwitchAsynchronousTrafficShaperGroupEntryCollection"/>.
      /// </summary>
      public SwitchAsynchronousTrafficShaperGroupEntryCollection()
      {
      }

      /// <summary>
      /// Initializes a new instance of the class <see cref="SwitchAsynchronousTrafficShaperGroupEntryCollection"/>.
      /// </summary>
      /// <param name="parent">The parent of the instance.</param>
      public SwitchAsynchronousTrafficShaperGroupEntryCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion Constructor

      #region Methods

      /// <summary>
      /// Returns the object with the specified short name.
      /// </summary>
      /// <value>The referred object.</value>
      /// <returns>
      /// The <see cref="IReferrable"/> in this collection having its short name equal to the passed value.
      /// If no item in this collection matches, <c>null</c> is returned.
      /// </returns>
      /// <remarks>
      /// If several objects have the same short name, the first object
      /// matching the name is returned.
      /// </remarks>
      public ISwitchAsynchronousTrafficShaperGroupEntry this[string shortName]
      {
         get
         {
            // A linear scan that returns the first match; duplicate short names after it are never
            // reached.
            foreach (ISwitchAsynchronousTrafficShaperGroupEntry __item in this)
            {
               if (__item.ShortName == shortName)
               {
                  return __item;
               }
            }
            return null;
         }

         set
         {
            // The setter replaces or removes only the first entry with a matching short name. Null
            // removes it, and a new short name appends the value to the end.
            for (int __i = 0; __i < Count; __i++)
            {
               if (base[__i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     base[__i] = value;
                     // Reparenting keeps the entry's ParentElement pointing at this collection
                     // after the replacement.
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt(__i);
                  }
                  return;
               }
            }
            // With no match, a null value leaves the collection unchanged.
            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }
      
      /// <summary>
      /// Adds an instance of type SwitchAsynchronousTrafficShaperGroupEntry to the collection.
      /// </summary>
      /// <param name="item">Define the SwitchAsynchronousTrafficShaperGroupEntry to be added.</param>
      public void Add(ISwitchAsynchronousTrafficShaperGroupEntry item)
      {
         base.Add(item);
         // Every insertion path sets ParentElement so entries always point back to the collection
         // that holds them.
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new instance of ISwitchAsynchronousTrafficShaperGroupEntry and add it to the collection.
      /// </summary>
      /// <param name="shortName">Shortname to be assigned to the new element.</param>
      public ISwitchAsynchronousTrafficShaperGroupEntry AddNew(string shortName=null)
      {
         // The item is created without a parent and gets one from Add; the short name is assigned
         // only after the item has been added.
         ISwitchAsynchronousTrafficShaperGroupEntry item = V4xxMain.Factory.CreateSwitchAsynchronousTrafficShaperGroupEntry(null);
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }

      /// <summary>
      /// Inserts an instance of type SwitchAsynchronousTrafficShaperGroupEntry at the given position.
      /// </summary>
      /// <param name="index">The index to insert the object at.</param>
      /// <param name="item">Define the SwitchAsynchronousTrafficShaperGroupEntry to be inserted.</param>
      public void Insert(int index, ISwitchAsynchronousTrafficShaperGroupEntry item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Sorts the the collection based on the element short names.
      /// </summary>
      void ISortableCollection.Sort()
      {
         // Exposed only through the explicit interface, so callers must cast to
         // ISortableCollection to sort.
         base.Sort();
      }

      #endregion Methods

   }
}
