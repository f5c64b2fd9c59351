using System.Runtime;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Represents a collection of 'ISocketAddressRefConditional' objects.
   /// </summary>
   public partial class SocketAddressRefConditionalCollection : AutosarObjectCollection<ISocketAddressRefConditional>, ISocketAddressRefConditionalCollection
   {
      #region Constructors and Destructor
      //------------------------------------------------

      /// <summary>
      /// Constructor. Creates a new collection of non-owned objects.
      /// </summary>
      public SocketAddressRefConditionalCollection()
         : base()
      {
      }

      /// <summary>
      /// Constructor. Creates a new collection of owned objects.
      /// </summary>
      /// <param name="parent">a collection's owning parent object</param>
      public SocketAddressRefConditionalCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      //------------------------------------------------
      #endregion

      #region public Accessors and Mutators
      //------------------------------------------------

      /// <summary>
      /// Gets the first referrable object with the given short name found within the elements of this collection.
      /// If no matching object exists, null is returned.
      /// </summary>
      /// <param name="shortName">the short name</param>
      /// <returns>an 'IAutosarReferrableObject' object</returns>
      public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Each element's short-name lookup searches its variation point, and the first
            // non-null hit in list order is returned.
            foreach (ISocketAddressRefConditional item in this)
            {
               IAutosarReferrableObject refObj = item[shortName];
               if (refObj != null)
               {
                  return refObj;
               }
            }
            return null;
         }
      }

      /// (override for parent type)
      public new void Add(ISocketAddressRefConditional item)
      {
         base.Add(item);
         // The parent link is set after the base add so each element points back to this
         // collection.
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new 'ISocketAddressRefConditional' object and adds it to this collection.
      /// </summary>
      /// <returns>an 'ISocketAddressRefConditional' object</returns>
      public ISocketAddressRefConditional AddNew()
      {
         ISocketAddressRefConditional item = V4xxMain.Factory.CreateSocketAddressRefConditional();
         // The factory-created item is parented through Add like any other.
         Add(item);
         return item;
      }

      /// (override for parent type)
      public new void Insert(int index, ISocketAddressRefConditional item)
      {
         base.Insert(index, item);
         // Inserted elements are re-parented just as added ones are.
         item.ParentElement = this;
      }

      //------------------------------------------------
      #endregion
   }
}
