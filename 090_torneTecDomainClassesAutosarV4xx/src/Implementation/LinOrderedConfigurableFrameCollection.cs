using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Implementation of 'LinOrderedConfigurableFrame' collection type.
   /// </summary>
   [Serializable]
   public class LinOrderedConfigurableFrameCollection : AutosarObjectCollection<ILinOrderedConfigurableFrame>, ILinOrderedConfigurableFrameCollection
   {
      #region Constructors

      /// <summary>
      /// Constructor.
      /// </summary>
      public LinOrderedConfigurableFrameCollection()
      {
      }

      /// <summary>
      /// Constructor with parent parameter.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public LinOrderedConfigurableFrameCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region Methods

      /// <summary>
      /// Adds the specified item to the collection while setting its parent to match this collection's
      /// parent. This is simply a fast alternative for setting the items parent and adding it to the collection.
      /// </summary>
      /// <param name="item">The item.</param>
      public void Add(ILinOrderedConfigurableFrame item)
      {
         // The item is stored before its parent is set.
         base.Add(item);
         // The item's parent becomes this collection itself, so walking up from the item passes
         // through the collection.
         item.ParentElement = this; // imply same parent
      }

      /// <summary>
      /// Creates new instance of type <see cref="ILinOrderedConfigurableFrame"/>, adds it to the collection
      /// and returns it.
      /// </summary>
      /// <returns>The new added instance.</returns>
      public ILinOrderedConfigurableFrame AddNew()
      {
         // The item is created through the factory, so it is the implementation type that the
         // factory supplies.
         var item = V4xxMain.Factory.CreateLinOrderedConfigurableFrame();
         // Goes through Add so the new item gets the same parent assignment as any other added
         // item.
         this.Add(item);
         return item;
      }

      /// <summary>
      /// Inserts an element into the collection at the specified index while setting its parent to match
      /// this collection's parent. This is simply a fast alternative for setting the items parent and
      /// inserting it to the collection.
      /// </summary>
      /// <param name="index">The zero-based index at which item should be inserted.</param>
      /// <param name="item">The item to insert. The value can be null for reference types.</param>
      public void Insert(int index, ILinOrderedConfigurableFrame item)
      {
         base.Insert(index, item);
         // Like Add, the inserted item's parent is set to this collection after it is placed at
         // the given position.
         item.ParentElement = this; // imply same parent
      }
      #endregion

   } // LinOrderedConfigurableFrameCollection
}
