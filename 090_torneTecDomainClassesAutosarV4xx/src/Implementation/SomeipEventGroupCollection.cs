namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region using directives

   using System;
   using System.Diagnostics.CodeAnalysis;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   #endregion

   ///<summary>
   ///Implements <see cref="ISomeipEventGroupCollection"/>.
   ///</summary>
   public partial class SomeipEventGroupCollection : AutosarObjectCollection<ISomeipEventGroup>, ISomeipEventGroupCollection
   {
      #region constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="SomeipEventGroupCollection"/> class.
      /// </summary>
      public SomeipEventGroupCollection()
      {
      }      

      /// <summary>
      /// Initializes a new instance of the <see cref="SomeipEventGroupCollection"/> class.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public SomeipEventGroupCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      #region methods

      /// <summary>
      /// Gets or sets an item by its short name.
      /// </summary>
      /// <param name="shortName">The short name to be used as key.</param>
      /// <remarks>On setting, if there is already an item having the specified short name, this item is replaced by the new value. Otherwise, the new value is added to the collection.</remarks>
      public ISomeipEventGroup this[string shortName]
      {
         get
         {
            // Returns the first item whose short name matches, compared case-sensitively; null
            // when none matches.
            for (var enumerator = this.GetEnumerator(); enumerator.MoveNext();)
            {
               var item = enumerator.Current;
               if (item.ShortName == shortName)
                  return item;
            }
            return null;
         }
         set
         {
            // Setting a name that already exists replaces the first match in place, and setting
            // null removes it; later duplicates are left untouched.
            for (var i = 0; i < this.Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[i] = value;
                     // The replaced item's parent is not cleared; only the new value is linked to
                     // this collection.
                     value.ParentElement = this;
                  }
                  else this.RemoveAt(i);
                  return;
               }
            }
            // With no match, a null value does nothing, and any other value is appended.
            if (value != null)
            {
               // Add already sets the parent, so setting it again on the next line makes no
               // difference.
               this.Add(value);
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Adds an item.
      /// </summary>
      /// <param name="item">The item.</param>
      public void Add(ISomeipEventGroup item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new item, adds it to this collection and returns it.
      /// </summary>
      /// <param name="shortName">Name of the short (optional).</param>
      /// <returns>The new instance of <see cref="ISomeipEventGroup"/>.</returns>
      public ISomeipEventGroup AddNew(string shortName = null)
      {
         var item = V4xxMain.Factory.CreateSomeipEventGroup();
         this.Add(item);
         // The short name is set after the item is added, so the item already has its parent when
         // the name is assigned.
         if (shortName != null) item.ShortName = shortName;
         return item;
      }

      /// <summary>
      /// Inserts an item at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The item.</param>
      public void Insert(int index, ISomeipEventGroup item)
      {
         // Insert follows the same rule as Add, with the parent set after the base insert.
         base.Insert(index, item);
         item.ParentElement = this;
      }

      void ISortableCollection.Sort()
      {
         this.Sort();
      }

      #endregion

   }

}
