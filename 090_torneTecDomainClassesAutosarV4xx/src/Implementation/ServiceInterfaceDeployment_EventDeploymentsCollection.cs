using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Collection of event deployments; every item added through this class gets the collection as
   /// its parent element.
   /// </summary>
   public class ServiceInterfaceDeployment_EventDeploymentsCollection : AutosarObjectCollection<IServiceInterfaceDeployment_EventDeployment>, IServiceInterfaceDeployment_EventDeploymentsCollection, ISortableCollection
   {
      public ServiceInterfaceDeployment_EventDeploymentsCollection()
      {
      }

      public ServiceInterfaceDeployment_EventDeploymentsCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Looks an item up by SHORT-NAME with a linear scan; only the first match counts if names
      /// repeat.
      /// </summary>
      public IServiceInterfaceDeployment_EventDeployment this[string shortName]
      {
         // Returns null when no item has the given short name, including on an empty collection.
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
         // Setting replaces the first item with this short name, setting null removes it, and an
         // unknown name with a non-null value appends.
         set
         {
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
                     RemoveAt(i);
                  }
                  // Stops after the first match, so later items with the same name stay untouched.
                  return;
               }
            }
            // A null value for a name that is not present changes nothing.
            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Returns a view of the items of subtype TSub that shares storage with this collection.
      /// </summary>
      public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IServiceInterfaceDeployment_EventDeployment
      {
         return new AutosarObjectChoiceSubcollection<TSub, IServiceInterfaceDeployment_EventDeployment>(this);
      }

      /// <summary>
      /// Adds an item to the collection and makes the collection its parent.
      /// </summary>
      /// <param name="item">The item to be added.</param>
      public void Add(IServiceInterfaceDeployment_EventDeployment item)
      {
         base.Add(item);
        // The parent link is set after the base add, so the item is already in the list when it
        // sees its new parent.
        item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new item and adds it to the collection.
      /// </summary>
      /// <param name="shortName">The SHORT-NAME of the created item, or null,
      /// if the SHORT-NAME should not be set.</param>
      /// <returns>The created item.</returns>
      public TT AddNew<TT>(string shortName = null)  where TT : class, IServiceInterfaceDeployment_EventDeployment
      {
         // The short name is passed to the factory and set again after the add, so the final name
         // is the given one even if the factory applied its own.
         var item = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
         this.Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }

      /// <summary>
      /// Creates and adds a DdsEventDeployment to the current collection.
      /// </summary>
      /// <param name="shortName">An optional parameter to specify the short name of the new element. If short name is null the element will be created with a short name of the current element type.</param>
      /// <returns>The created element</returns>
      public IDdsEventDeployment AddNewDdsEventDeployment(string shortName = null)
      {
            // Created with a null name and named after the add, so a null shortName keeps whatever
            // name the factory gives.
            IDdsEventDeployment newElement = V4xxMain.Factory.CreateDdsEventDeployment(null);
            this.Add(newElement);
            if (shortName != null) newElement.ShortName = shortName;
            return newElement;
      }
      /// <summary>
      /// Creates and adds a SomeipEventDeployment to the current collection.
      /// </summary>
      /// <param name="shortName">An optional parameter to specify the short name of the new element. If short name is null the element will be created with a short name of the current element type.</param>
      /// <returns>The created element</returns>
      public ISomeipEventDeployment AddNewSomeipEventDeployment(string shortName = null)
      {
            ISomeipEventDeployment newElement = V4xxMain.Factory.CreateSomeipEventDeployment(null);
            this.Add(newElement);
            if (shortName != null) newElement.ShortName = shortName;
            return newElement;
      }
      /// <summary>
      /// Creates and adds a UserDefinedEventDeployment to the current collection.
      /// </summary>
      /// <param name="shortName">An optional parameter to specify the short name of the new element. If short name is null the element will be created with a short name of the current element type.</param>
      /// <returns>The created element</returns>
      public IUserDefinedEventDeployment AddNewUserDefinedEventDeployment(string shortName = null)
      {
            IUserDefinedEventDeployment newElement = V4xxMain.Factory.CreateUserDefinedEventDeployment(null);
            this.Add(newElement);
            if (shortName != null) newElement.ShortName = shortName;
            return newElement;
      }

      /// <summary>
      /// Inserts a new item to the collection at the specified index.
      /// </summary>
      /// <param name="index">The position to insert the item, in the range
      /// from <c>0</c> up to <c>Collection.Count</c>.</param>
      /// <param name="item">The item to be inserted.</param>
      public void Insert(int index, IServiceInterfaceDeployment_EventDeployment item)
      {
          // The index may equal Count, which appends at the end.
          base.Insert(index, item);
          item.ParentElement = this;
      }

      /// <summary>
      /// Explicit implementation so sorting can be called through ISortableCollection without
      /// widening the public surface.
      /// </summary>
      void ISortableCollection.Sort()
      {
          Sort();
      }
   }
}
