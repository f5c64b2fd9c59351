using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Autosar 4.0.3: AUTOSAR  PostBuildVariantCriterionValueSetObjectRefCollection 403
    /// </summary>
    public class PostBuildVariantCriterionValueSetObjectRefCollection : AutosarObjectCollection<IPostBuildVariantCriterionValueSetObjectRef>, torneTec.DomainClasses.Autosar.V4xx.IPostBuildVariantCriterionValueSetObjectRefCollection
    {
        #region Constructors
        /// <summary>
        /// Initialize a new instance of the <see cref="PostBuildVariantCriterionValueSetObjectRefCollection"/> class.
        /// </summary>
        public PostBuildVariantCriterionValueSetObjectRefCollection()
        { }

        /// <summary>
        /// Initialize a new instance of the <see cref="PostBuildVariantCriterionValueSetObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public PostBuildVariantCriterionValueSetObjectRefCollection(IAutosarObjectBase parent)
          : base(parent)
        { }
        #endregion
        #region Overrides
        /// <summary>
        /// Appends a new element at the end of the collection and sets its parent to this collection.
        /// </summary>
        public new void Add(IPostBuildVariantCriterionValueSetObjectRef item)
        {
          // The base list adds the item first, and then its parent is set to this collection. A
          // null item gets past the base call and then fails on the parent assignment.
          base.Add(item);
          item.ParentElement = this;
        }
      
        /// <summary>
        /// Create a new collection item from its expected type, and append it to the collection. The
        /// new item’s parent is set to this collection.
        /// </summary>
        /// <returns>The newly created item.</returns>
        public IPostBuildVariantCriterionValueSetObjectRef AddNew()
        {
          // The concrete reference type is created here, so callers only ever work through the
          // interface.
          IPostBuildVariantCriterionValueSetObjectRef newItem = new PostBuildVariantCriterionValueSetObjectRef();
          Add(newItem);
          return newItem;
        }
      
        /// <summary>
        /// Inserts an item into the collection at the specified index and its parent is set to this collection.
        /// </summary>
        public new void Insert(int index, IPostBuildVariantCriterionValueSetObjectRef item)
        {
          // The parent is set after insertion, in the same way as in Add, so both paths leave
          // every item owned by this collection.
          base.Insert(index, item);
          item.ParentElement = this;
        }

        #endregion
        #region ISortableCollection
        void ISortableCollection.Sort()
        {
            // The explicit interface member forwards to the collection's own Sort.
            Sort();
        }
        #endregion
    }
}
