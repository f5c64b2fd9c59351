using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class TdCpSoftwareClusterMappingCollection : AutosarObjectCollection<ITdCpSoftwareClusterMapping>, ITdCpSoftwareClusterMappingCollection
   {
     #region Constructors.

     public TdCpSoftwareClusterMappingCollection()
      {
       }

     public TdCpSoftwareClusterMappingCollection(IAutosarObjectBase parent)
       : base(parent)
      {
       }

     #endregion

      #region Collection accessors implementation.

     /// <summary>
     /// Lookup by short name returns the first match, or null when nothing matches, including when
     /// the name is null.
     /// </summary>
     public ITdCpSoftwareClusterMapping this[string shortName]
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
              // Only the first entry with that name is replaced or removed. A null value removes
              // it, a null value with no match does nothing, and a non-null value with no match is
              // appended.
              set
        {
        for(int i = 0; i < Count; i++)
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

          // Handle new item.
        if (value != null)
         {
          Add(value);
          value.ParentElement = this;
         }
       }
     }

      /// <summary>
      /// Adds the specify element in the collection.
      /// </summary>
      /// <param name="item">The element to add.</param>
      public void Add(ITdCpSoftwareClusterMapping item)
      {
        // The parent is set after the base add, so every entry added here is owned by this
        // collection.
        base.Add(item);
        item.ParentElement = this;
      }

       /// <summary>
      /// Creates a new element of type ITdCpSoftwareClusterMapping and
      /// adds it to the end of the collection.
       /// </summary>
      /// <param name="shortName">The short name of the new element.</param>
      public ITdCpSoftwareClusterMapping AddNew(string shortName = null)
      {
        ITdCpSoftwareClusterMapping value = V4xxMain.Factory.CreateTdCpSoftwareClusterMapping();
        // Added to the collection before the short name is set, so the element already has its
        // parent when it is named.
        Add(value);
        if (shortName != null)
        {
          value.ShortName = shortName;
        }
         return value;
      }

       /// <summary>
      /// Inserts the specify element in the collection.
      /// </summary>
      /// <param name="index">The index in the collection.</param>
      /// <param name="item">The element to add.</param>
      public void Insert(int index, ITdCpSoftwareClusterMapping item)
      {
        base.Insert(index, item);
        item.ParentElement = this;
      }

      #endregion

      #region ISortableCollection implementation

       void ISortableCollection.Sort()
        {
         Sort();
       }

      #endregion
    }
}
