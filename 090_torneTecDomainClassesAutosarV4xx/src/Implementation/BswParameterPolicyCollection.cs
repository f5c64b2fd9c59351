using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This is an ordered list of parameter policies. Each policy added or inserted is reparented to
   /// the collection itself, not to the collection's owner.
   /// </summary>
   public class BswParameterPolicyCollection : AutosarObjectCollection<IBswParameterPolicy>, IBswParameterPolicyCollection
   {
      #region constructors

      /// <summary>
      /// Creates a new instance.
      /// </summary>
      public BswParameterPolicyCollection() : base() { }

      /// <summary>
      /// Creates a new instance.
      /// </summary>
      /// <param name="parent">The new parent element of the collection to be created.</param>
      public BswParameterPolicyCollection(Foundation.IAutosarObjectBase parent) : base(parent) { }

      #endregion

      #region IAutosarObjectCollection Members

      /// <summary>
      /// Returns the part of the sub-tree under this element with the given short name.
      /// </summary>
      /// <param name="shortName">The short name of the sub-tree part to be returned.</param>
      /// <returns>The sub-tree part with the given short name.</returns>
      public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject obj = null;
            // The children are searched in list order, and the first match wins.
            foreach (IBswParameterPolicy child in this)
            {
               obj = child[shortName];
               if (obj != null)
                  return obj;
            }
            return null;
         }
      }

      /// <summary>
      /// Adds a new element to the end of the collection.
      /// </summary>
      /// <param name="item">The object to be added at the end of the collection.</param>
      public new void Add(IBswParameterPolicy item)
      {
         base.Add(item);
         // The parent is set after the base Add, so if Add throws, the item keeps its old parent.
         // A null item gets past the base Add and then throws here.
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new element and add it to the end of the collection.
      /// </summary>
      public IBswParameterPolicy AddNew()
      {
         // The new policy comes from the shared factory, so this collection does not choose its
         // concrete type.
         IBswParameterPolicy child = V4xxMain.Factory.CreateBswParameterPolicy();
         this.Add(child);
         return child;
      }

      /// <summary>
      /// Inserts an element into the collection at the specified index.
      /// </summary>
      /// <param name="index">The zero-based index at which the item should be inserted.</param>
      /// <param name="item">The object to be inserted at the collection.</param>
      public new void Insert(int index, IBswParameterPolicy item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// This explicit interface implementation exposes the base sort only to callers holding
      /// ISortableCollection.
      /// </summary>
      void ISortableCollection.Sort()
      {
         base.Sort();
      }

      #endregion
   }
}
