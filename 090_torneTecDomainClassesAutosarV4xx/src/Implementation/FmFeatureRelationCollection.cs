namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
   /// <summary>
   /// The AUTOSAR collection type representing the aggr relationship with lowerMultiplicity=0 and upperMultiplicity=* (many).
   /// </summary>
   public class FmFeatureRelationCollection : AutosarObjectCollection<IFmFeatureRelation>, IFmFeatureRelationCollection
   {
      /// <summary>
      /// Initializes a new instance of the FmFeatureRelationCollection class without specifying a parent element.
      /// </summary>
      public FmFeatureRelationCollection() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the FmFeatureRelationCollection class, sets the parent property to the specified parent object.
      /// </summary>
      public FmFeatureRelationCollection(IAutosarObjectBase parent) : base(parent)
      {
      }
      
      /// <summary>
      /// Gets a element inside this collection by its short name. If no
      /// element with the given short name exists, null/Nothing is returned.
      /// </summary>
      public IFmFeatureRelation this[string shortName] 
      {
         get
         {
            // A linear search; with duplicate short names the first one is returned.
            foreach (IFmFeatureRelation obj in this)
            {
               if (obj.ShortName == shortName) 
               {
                  return obj;
               }
            }
            return null;
         }
         set 
         {
            // Only the first element with a matching short name is replaced or removed.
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
                     // Assigning null removes the match; with no match, a null assignment does
                     // nothing.
                     RemoveAt(i);
                  }
                  return;
               }
            }
            // When no element has that short name, a non-null value is appended.
            if (value != null) 
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }
      
      /// <summary>
      /// Adds a new IFmFeatureRelation to collection.
      /// </summary>
      public new void Add(IFmFeatureRelation item) 
      {
         base.Add(item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }

      /// <summary>
      /// Adds a new IFmFeatureRelation to collection and returns this object.
      /// </summary>
      /// <returns>The newly added instance of the IFmFeatureRelation interface.</returns>
      public IFmFeatureRelation AddNew(string shortName = null) 
      {
         // The factory is given no name; the short name is set after Add so the relation already
         // has its parent when named.
         IFmFeatureRelation _obj = V4xxMain.Factory.CreateFmFeatureRelation(null);
         Add(_obj);
         if (shortName != null) 
         {
            _obj.ShortName = shortName;
         }
         return _obj;
      }

      /// <summary>
      /// Inserts a new IFmFeatureRelation into the collection at the specified index.
      /// </summary>
      /// <param name="index">The zero-based index at which the new item should be inserted.</param>
      /// <param name="item">FMFeatureRelation .</param>
      public new void Insert(int index, IFmFeatureRelation item) 
      {
         base.Insert(index, item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }

      /// <summary>
      /// Explicit implementation so sorting is only reachable through the ISortableCollection
      /// interface.
      /// </summary>
      void ISortableCollection.Sort()
      {
         base.Sort();
      }
   }
}
