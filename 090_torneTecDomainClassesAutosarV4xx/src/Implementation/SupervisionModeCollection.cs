using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Collection of ISupervisionMode objects.
   /// </summary>
   public class SupervisionModeCollection : AutosarObjectCollection<ISupervisionMode>, ISupervisionModeCollection
      {
      // Empty constructor
      public SupervisionModeCollection()
         {
      }

      // Constructor for rebuild
      public SupervisionModeCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #region Properties

      /// <summary>
      /// The collection indexer for string.
      /// </summary>
      public ISupervisionMode this[string shortName]
      {
         get
         {
            foreach (ISupervisionMode obj in this)
            {
               if (obj.ShortName == shortName) { return obj; }
            }
            return null;
         }
         // Replaces the first match, removes it when the value is null, or appends a new item when
         // there is no match. The new item's own ShortName is not checked against the key.
         set
         {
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
      #endregion //Properties

      #region Methods

      /// <summary>Adds an item to the collection.</summary>
      /// <param name="item">The item.</param>
      public new void Add(ISupervisionMode item)
      {
        base.Add(item);
        // The parent is set after insertion, so every item reached through Add, AddNew or Insert
        // ends up owned by this collection.
        item.ParentElement = this;
        return;
      }
      /// <summary>Creates a new object of type ISupervisionMode and appends it to the end of the collection.</summary>
      /// <param name="shortName">The (optional) ShortName of the new object.</param>
      /// <returns>The created object.</returns>
      public ISupervisionMode AddNew(string shortName = null)
      {
         ISupervisionMode newObj = V4xxMain.Factory.CreateSupervisionMode();
         Add(newObj);
         // The name is set after the item is added, so the item already has its parent when its
         // ShortName is assigned.
         if (shortName != null) { newObj.ShortName = shortName; }
         return newObj;
      }
      public new void Insert(int index, ISupervisionMode item)
      {
        base.Insert(index, item);
        item.ParentElement = this;
        return;
      }
      void ISortableCollection.Sort()
      {
        base.Sort();
        return;
      }
      #endregion //Methods
   }
}
