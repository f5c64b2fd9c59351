using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Represents a non-ordered reference to HwPinGroupConnector.
   /// </summary>
   public class HwPinGroupConnectorCollection : Foundation.Implementation.AutosarObjectCollection<IHwPinGroupConnector>, IHwPinGroupConnectorCollection
   {
      #region Constructors

      /// <summary>
      /// Constructor.
      /// </summary>
      public HwPinGroupConnectorCollection()
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      public HwPinGroupConnectorCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion // Constructors

      #region IHwPinGroupConnectorCollection Members

     /// <summary>
     /// Provides indexed access to named elements.
     /// </summary>
     /// <param name="shortName">The shortName of the requested element.</param>
     /// <returns>The requested element.</returns>
     public IAutosarReferrableObject this[string shortName]
      {
        get
        {
          // Connectors are not matched by their own name. Instead, each connector searches its own
          // children, and the first hit across the connectors in list order is returned.
          IAutosarReferrableObject result = null;
          
          using (IEnumerator<IHwPinGroupConnector> iterator = this.GetEnumerator())
          {
            while (iterator.MoveNext())
            {
              result = iterator.Current[shortName];
              if (result != null)
              {
                return result;
              }
            }
          }

          return null;
      }
      }
      
      /// <summary>
      /// Adds item to list.
      /// </summary>
      /// <param name="item">Item to add.</param>
      public void Add(IHwPinGroupConnector item)
      {
         base.Add(item);
         // The parent is the collection rather than the owning object. The item is stored before
         // its parent link is set.
         item.ParentElement = this;
      }

      /// <summary>
      /// Adds new HwPinGroupConnector.
      /// </summary>
      /// <returns>New HwPinGroupConnector.</returns>
      public IHwPinGroupConnector AddNew()
      {
         // The new item is created through the factory and added through Add, so its parent link
         // is set.
         IHwPinGroupConnector item = V4xxMain.Factory.CreateHwPinGroupConnector();
         Add(item);
         return item;
      }

      /// <summary>
      /// Inserts item into list at given position.
      /// </summary>
      /// <param name="index">Position to insert.</param>
      /// <param name="item">Item to insert.</param>
      public void Insert(int index, IHwPinGroupConnector item)
      {
         base.Insert(index, item);
         // Inserting sets the parent link in the same way Add does.
         item.ParentElement = this;
      }

      #endregion
   }
}
