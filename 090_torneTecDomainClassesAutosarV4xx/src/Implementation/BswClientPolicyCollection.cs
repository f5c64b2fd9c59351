using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Collection class for all instances of <see cref="BswClientPolicy"/>.
   /// </summary>
   public class BswClientPolicyCollection : AutosarObjectCollection<IBswClientPolicy>, IBswClientPolicyCollection
   {
      #region Constructors

      /// <summary>
      /// Default constructor.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
      public BswClientPolicyCollection()
      {
      }


      /// <summary>
      /// Constructor. This constructor is used for creating instances of the class from code.
      /// </summary>
      /// <param name="parent">This element is the parent of the object.</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
      public BswClientPolicyCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      #region IListSupport Members

      /// <summary>
      /// Gets the subelement of a member with the specified short name. If no such subelement exists, <i>null</i> is returned.
      /// </summary>
      /// <param name="shortName">Short name of the requested subelement.</param>
      public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Members are searched in collection order and the first match wins, so a duplicate
            // short name in a later member is never returned.
            foreach (IAutosarObject autosarObject in this)
            {
               IAutosarReferrableObject val = autosarObject[shortName];

               if (val != null) return val;
            }
            return null;
         }
      }

      #endregion

      /// <summary>
      /// Adds the specified element.
      /// </summary>
      /// <param name="item">Element to add.</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
      public new void Add(IBswClientPolicy item)
      {
         // The parent is set after the base add, so the item belongs to this collection rather
         // than to a policy; a null item fails on the assignment after it has been added.
         base.Add(item);

         item.ParentElement = this;
      }


      /// <summary>
      /// Creates a new element and adds it to the collection.
      /// </summary>
      /// <returns>Instance of IBswClientPolicy</returns>
      public IBswClientPolicy AddNew()
      {
         // Created through the factory without a parent; Add assigns the collection as parent.
         IBswClientPolicy newItem = V4xxMain.Factory.CreateBswClientPolicy();

         Add(newItem);

         return newItem;
      }

      /// <summary>
      /// Inserts the specified element at the specified index in the collection.
      /// </summary>
      /// <param name="index">Index to add element to.</param>
      /// <param name="item">Element to add.</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
      public new void Insert(int index, IBswClientPolicy item)
      {
         // As with Add, the parent is assigned only after the base insert succeeds, so an invalid
         // index leaves the item's parent unchanged.
         base.Insert(index, item);

         item.ParentElement = this;
      }
   }
}
