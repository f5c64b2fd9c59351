namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;

   using torneTec.DomainClasses.Autosar.Foundation;
   using V4xxIntf = torneTec.DomainClasses.Autosar.V4xx;
   using V4xxImpl = torneTec.DomainClasses.Autosar.V4xx.Implementation;
   using CFImpl = torneTec.DomainClasses.Autosar.Foundation.Implementation;


   /// <summary>
   /// Implements class ModeDeclarationGroupPrototypeCollection
   /// </summary>
   public class ModeDeclarationGroupPrototypeCollection : CFImpl.AutosarObjectCollection<V4xxIntf.IModeDeclarationGroupPrototype>, V4xxIntf.IModeDeclarationGroupPrototypeCollection
   {
      #region "Constructors"

      /// <summary>
      /// Initializes a new instance of the ModeDeclarationGroupPrototypeCollection class.
      /// </summary>
      public ModeDeclarationGroupPrototypeCollection() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the ModeDeclarationGroupPrototypeCollection class that is initialized with the given parent element.
      /// </summary>
      /// <param name="parent">The parent element of this object.</param>
      public ModeDeclarationGroupPrototypeCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      #region "Properties"

      /// <summary>
      /// Indexer property to access the element with the given 'SHORT-NAME'.
      /// </summary>
      /// <param name="shortName">The name of the element to be returned.</param>
      /// <returns>Element with the given 'SHORT-NAME'.</returns>
      public new V4xxIntf.IModeDeclarationGroupPrototype this[string shortName]
      {
         get
         {
            // A linear scan that returns the first match, so with duplicate names the later items
            // are not reached through this indexer.
            foreach (V4xxIntf.IModeDeclarationGroupPrototype _item in this)
            {
               if (_item.ShortName == shortName)
               {
                  return _item;
               }
            }
            return null;
         }
         set
         {
            for (int _i = 0;_i < this.Count;_i++)
            {
               if (base[_i].ShortName == shortName)
               {
                  // Setting by name replaces the first item with that name, and assigning null
                  // removes that item.
                  if (value != null)
                  {
                     base[_i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt(_i);
                  }
                  return;
               }
            }
            // An unknown name with a non-null value appends the item; an unknown name with null
            // does nothing.
            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }
      #endregion

      #region "Methods"

      /// <summary>
      /// Adds an item to this collection.
      /// </summary>
      /// <param name="item">The item to add.</param>
      public void Add(V4xxIntf.IModeDeclarationGroupPrototype item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new item and adds it the this collection.
      /// </summary>
      /// <param name="shortName">Value for mandatory property short name of the referable base.</param>
      public V4xxIntf.IModeDeclarationGroupPrototype AddNew(String shortName = null)
      {
         V4xxIntf.IModeDeclarationGroupPrototype result = V4xxIntf.V4xxMain.Factory.CreateModeDeclarationGroupPrototype();
         // The item is added before its name is set, so the name is assigned while the item
         // already belongs to the collection.
         Add(result);
         // Passing null leaves ShortName as the factory set it.
         if (shortName != null)
         {
            result.ShortName = shortName;
         }
         return result;
      }

      /// <summary>
      /// Inserts an item into this collection at the given index.
      /// </summary>
      /// <param name="index">The insert location of the specified item.</param>
      /// <param name="item">The item to add.</param>
      public void Insert(int index, V4xxIntf.IModeDeclarationGroupPrototype item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Sorting is exposed only through the ISortableCollection interface.
      /// </summary>
      void ISortableCollection.Sort()
      {
         base.Sort();
      }
      #endregion

   } // ModeDeclarationGroupPrototypeCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
