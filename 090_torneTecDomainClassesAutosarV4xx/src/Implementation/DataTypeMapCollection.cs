using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This represents a collection of IDataTypeMaps. This collection is based on the <see cref="List{T}"/> generic collection class. For this reason it provides all 
   /// members of the <see cref="List{T}"/> class.
   /// </summary>
   /// <remarks>
   /// Other than the <see cref="List{T}"/> member there are members to add new IDataTypeMap objects to the
   /// collection.
   /// </remarks>
   public class DataTypeMapCollection : AutosarObjectCollection<IDataTypeMap>, IDataTypeMapCollection
   {
      #region constructors

      /// <summary>
      /// This creates an instance of the <see cref="DataTypeMapCollection"/> collection class.
      /// </summary>
      public DataTypeMapCollection()
      {
      }

      /// <summary>
      /// This creates an instance of the <see cref="DataTypeMapCollection"/> collection class and sets its <paramref name="parent"/> property.
      /// </summary>
      public DataTypeMapCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion constructors

      #region Methods

      /// <summary>
      /// This adds an existing IDataTypeMap object <paramref name="item"/> to this collection.
      /// </summary>
      /// <param name="item">The IDataTypeMap object.</param>
      public new void Add(IDataTypeMap item)
      {
         // Both the List entry and the parent link must be set, or the map would not point back to
         // this collection when the model is walked upward.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// This creates a new IDataTypeMap object and adds it into this collection.
      /// </summary>
      /// <returns>The new IDataTypeMap object.</returns>
      public IDataTypeMap AddNew()
      {
         // The factory creates the map, and it is added through this class's Add so its parent is
         // set like any other item.
         IDataTypeMap result = V4xxMain.Factory.CreateDataTypeMap();
         this.Add(result);
         return result;
      }

      /// <summary>
      /// This inserts an existing IDataTypeMap object <paramref name="item"/> into this collection at the position given by <paramref name="index"/>.
      /// </summary>
      /// <param name="index">The position into which the new element should be inserted. Must pe a valid index into this collection.</param>
      /// <param name="item">The IDataTypeMap object.</param>
      public new void Insert(int index, IDataTypeMap item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #endregion Methods

      #region ISortableCollection methods

      /// <summary>
      /// Explicit interface implementation so that sorting through ISortableCollection goes to the
      /// inherited Sort.
      /// </summary>
      void ISortableCollection.Sort()
      {
         Sort();
      }
      #endregion

   }
}
