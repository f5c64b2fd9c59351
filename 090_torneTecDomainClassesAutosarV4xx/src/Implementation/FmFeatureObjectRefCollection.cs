namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
   /// <summary>
   /// The AUTOSAR collection type representing the aggr relationship with lowerMultiplicity=0 and upperMultiplicity=* (many).
   /// </summary>
   public class FmFeatureObjectRefCollection : AutosarObjectCollection<IFmFeatureObjectRef>, IFmFeatureObjectRefCollection
   {
      /// <summary>
      /// Initializes a new instance of the FmFeatureObjectRefCollection class without specifying a parent element.
      /// </summary>
      public FmFeatureObjectRefCollection() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the FmFeatureObjectRefCollection class, sets the parent property to the specified parent object.
      /// </summary>
      public FmFeatureObjectRefCollection(IAutosarObjectBase parent) : base(parent)
      {
      }
      
      /// <summary>
      /// Adds a new IFmFeatureObjectRef to collection.
      /// </summary>
      public new void Add(IFmFeatureObjectRef item) 
      {
         // The parent is set after insertion so the collection, not the caller, becomes the owner;
         // a null item throws on the cast.
         base.Add(item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }

      /// <summary>
      /// Adds a new IFmFeatureObjectRef to collection and returns this object.
      /// </summary>
      /// <returns>The newly added instance of the IFmFeatureObjectRef interface.</returns>
      public IFmFeatureObjectRef AddNew() 
      {
         // New references start with the default Dest value until Target or Dest is set.
         IFmFeatureObjectRef _obj = new FmFeatureObjectRef();
         Add(_obj);
         return _obj;
      }

      /// <summary>
      /// Inserts a new IFmFeatureObjectRef into the collection at the specified index.
      /// </summary>
      /// <param name="index">The zero-based index at which the new item should be inserted.</param>
      /// <param name="item">Reference for a fm feature .</param>
      public new void Insert(int index, IFmFeatureObjectRef item) 
      {
         // Same ownership rule as Add: the inserted item is reparented to this collection.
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
